/*
 * Compares the input with EqualsTo using object.Equals, optionally inverted, and reports
 * ErrorContent when the comparison fails.
 */
using System;
using System.Globalization;
using System.Windows.Controls;

namespace Ellevia.Components.WPF.Validators
{
    /// <summary>
    /// Validation Rule to verify if an input value equals another object.
    /// </summary>
    public class EqualsValidator : ValidationRule
    {
        public object EqualsTo { get; set; }
        public bool Invert { get; set; }
        public string ErrorContent { get; set; }
        public bool IsEnabled { get; set; }

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            // IsEnabled defaults to false, so every value passes until it is switched on; with
            // Invert set, a value equal to EqualsTo fails.
            return IsEnabled ? new ValidationResult(Invert ? !object.Equals(value, EqualsTo) : object.Equals(value, EqualsTo), ErrorContent) : new ValidationResult(true, null);
        }
    }
}
