using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace SynoTra.Business.Core.Models;

/// <summary>
/// Represents a model for cursor-based pagination.
/// </summary>
public class CursorPageModel : IValidatableObject
{
  /// <summary>
  /// Gets or sets the cursor for the current page.
  /// </summary>
  public string Cursor { get; set; }

  /// <summary>
  /// Gets or sets the size limit for the page.
  /// </summary>
  /// <remarks>The default size limit is 100.</remarks>
  [Required]
  [DefaultValue(100)]
  public int SizeLimit { get; set; } = 100;
  
  /// <summary>
  /// Gets or sets a value indicating if the reverse direction of the search should be used.
  /// </summary>
   public bool ReverseDirection { get; set; }

  /// <summary>
  /// Validates the object and returns a collection of validation errors.
  /// </summary>
  /// <param name="validationContext">The context in which the validation is performed.</param>
  /// <returns>A collection of validation results.</returns>
  public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
  {
    // Zero and negative sizes both fail, so a size of 1 is the smallest accepted page.
    if (SizeLimit <= 0)
    {
      yield return new ValidationResult("Page size should not be zero or a negative number");
    }
    // A null or empty cursor counts as valid and means no cursor is given.
    bool isCursorValid = true;
    // Only a FormatException marks the cursor invalid; the decoded bytes are discarded and their
    // content is not checked here.
    try { if(!string.IsNullOrEmpty(Cursor)) Convert.FromBase64String(Cursor);}
    catch (FormatException) { isCursorValid = false;}

    // Both results can be yielded together, so a caller may get two errors for one object.
    if (!isCursorValid)
    {
      yield return new ValidationResult("Cursor must be Base64 encoded");
    }
  }
}
