using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace Ellevia.Components.WPF
{
    /// <summary>
    /// Basis for classes that need to notify for changed properties
    /// </summary>
    public class NotifyPropertyChangedBase : INotifyPropertyChanged
    {
        /// <summary>
        /// Called internal to set the value - notify only if value differs
        /// </summary> 
        /// <typeparam name="T">Type of the property</typeparam>
        /// <param name="field">Reference to the field</param>
        /// <param name="value">The new value</param>
        /// <param name="name">Name of the property</param>
        /// <returns>True if notify happened, else False</returns>
        protected bool InternalSetProperty<T>(ref T field, T value, [CallerMemberName] string name = "")
        {
            // EqualityComparer<T>.Default treats equal values, including two nulls, as no change,
            // so nothing is raised and false is returned.
            if (!EqualityComparer<T>.Default.Equals(field,value))
            {
                field = value;
                // The field is always assigned, but the result reports only whether a
                // PropertyChanged handler was attached.
                return ExecuteNotifyChanged(name);
            }
            return false;
        }

        #region INotifyPropertyChanged
        /// <summary>
        /// Event for Notify change
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notify a change manually
        /// </summary>
        /// <param name="name">Name of the property</param>
        /// <param name="sender">Sender default is the object itself</param>
        /// <returns>True if event was called, else False</returns>
        public bool ExecuteNotifyChanged(string name, object sender = null)
        {
            PropertyChangedEventHandler propertyChangedEventHandler = PropertyChanged;
            if (propertyChangedEventHandler != null)
            {
                // The sender defaults to this instance.
                propertyChangedEventHandler(sender ?? this, new PropertyChangedEventArgs(name));
                return true;
            }
            return false;
        }

        #endregion

        /// <summary>
        /// Gets the name of a property via lambda
        /// </summary>
        /// <typeparam name="T">Type of the actual object</typeparam>
        /// <param name="PropertyLambda">Lambda expression "() => Object.Property"</param>
        /// <returns>Name of property</returns>
        public static string GetPropertyName<T>(Expression<Func<T>> PropertyLambda)
        {
            // Only a plain member access body is accepted. For example, () => obj.Width gives
            // "Width".
            MemberExpression memberExpression = PropertyLambda.Body as MemberExpression;
            if (memberExpression == null)
            {
                throw new ArgumentException("You must pass a lambda of the form: '() => Class.Property' or '() => object.Property'");
            }
            return memberExpression.Member.Name;
        }
    }
}
