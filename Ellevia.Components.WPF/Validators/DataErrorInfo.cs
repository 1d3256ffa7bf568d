using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Reflection;

namespace Ellevia.Components.WPF.Validators
{
    /// <summary>
    /// Error Information that can be implemented by a control class and then used with GUI controls.
    /// Provides extremely basic formatting for error output. Derived classes can provide their own
    /// class specific formatting.
    /// </summary>
    public class DataErrorInfo : IDataErrorInfo
    {
        protected static T GetPropertyValue<T>(string PropertyName, object Instance)
        {
            // GetProperty throws AmbiguousMatchException when a name matches more than one
            // property, such as a hidden base member.
            PropertyInfo propertyInfo = Instance.GetType().GetProperty(PropertyName);
            if (propertyInfo != null)
            {
                return (T)propertyInfo.GetValue(Instance, null);
            }

            // A missing property yields default(T), so callers cannot tell it apart from a
            // property holding null or zero.
            return default(T);
        }

        protected static bool HasProperty(string PropertyName, object Instance)
        {
            try
            {
                return Instance.GetType().GetProperty(PropertyName) != null;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
            }

            return false;
        }

        public static string GetPropertyErrorString(string PropertyName, IDataErrorInfo Instance)
        {
            if (HasProperty(PropertyName, Instance))
            {
                var valueResults = new List<ValidationResult>();
                // TryValidateProperty checks only the attributes on this one member, and the
                // context's MemberName must name it or no attribute is found.
                Validator.TryValidateProperty(GetPropertyValue<object>(PropertyName, Instance), new ValidationContext(Instance) { MemberName = PropertyName }, valueResults);
                if (valueResults.Count > 0)
                {
                    // Only the first failing attribute's message is reported, so one property
                    // never yields more than one line of text.
                    return valueResults[0].ErrorMessage;
                }
            }
            else
            {
                // A missing property is written to debug output and reported as having no error,
                // not as a failure.
                Debug.WriteLine($"{Instance.GetType().Name} has no property '{PropertyName}'", "Error");
            }

            return null;
        }

        /// <summary>
        /// Returns the first found error in the object as a string
        /// </summary>
        public static string GetErrorString(IDataErrorInfo Instance)
        {
            PropertyInfo[] properties = Instance.GetType().GetProperties();
            if (properties != null)
            {
                foreach (PropertyInfo property in properties)
                {
                    // Indexers are skipped because they cannot be read by name, and Error is
                    // skipped because its getter calls this method, which would recurse without
                    // end.
                    if (property.GetIndexParameters().Length == 0 && property.Name != nameof(Error))
                    {
                        // Going through the indexer rather than the static helper lets a derived
                        // class's override of this[] supply its own text here.
                        string error = Instance[property.Name];
                        if (!string.IsNullOrEmpty(error))
                        {
                            return error;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the first error found in the object as a string
        /// </summary>
        public virtual string Error => GetErrorString(this);

        /// <summary>
        /// Retrieves the error text for the given property. Indexer-style access
        /// </summary>
        public virtual string this[string PropertyName] => GetPropertyErrorString(PropertyName, this);
    }
}
