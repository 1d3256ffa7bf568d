/*
 * Declares a plain collection of FilterTarget objects, each a dependency object carrying one
 * untyped Binding value.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace Ellevia.Components.WPF
{
    public class FilterTargetCollection : Collection<FilterTarget>
    {
    }

    public class FilterTarget : DependencyObject
    {
        /// <summary>
        /// Registered as a dependency property so bindings can supply the value; it defaults to
        /// null.
        /// </summary>
        public static readonly DependencyProperty BindingProperty = DependencyProperty.Register("Binding", typeof(object), typeof(FilterTarget), new PropertyMetadata(null));
        public object Binding
        {
            get => GetValue(BindingProperty);
            set => SetValue(BindingProperty, value);
        }
    }

}
