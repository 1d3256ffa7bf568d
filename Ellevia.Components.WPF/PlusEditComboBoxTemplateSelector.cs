/*
 * A template selector that gives the Collasped template to content shown by a PlusEditComboBox's
 * own template and gives the Expanded template to every other container.
 */
using System.Windows;
using System.Windows.Controls;

namespace Ellevia.Components.WPF
{
    public class PlusEditComboBoxTemplateSelector : DataTemplateSelector
    {
        public DataTemplate Collasped { get; set; }
        public DataTemplate Expanded { get; set; }

        public override DataTemplate SelectTemplate(object Item, DependencyObject Container)
        {
            // The container must be a ContentPresenter; any other type leaves presenter null, and
            // the next line throws NullReferenceException.
            ContentPresenter presenter = Container as ContentPresenter;
            // The templated parent is the combo box only for a presenter in its own template, such
            // as the selection box. A presenter inside a drop-down ComboBoxItem has that item as
            // its parent instead.
            return presenter.TemplatedParent is PlusEditComboBox ? Collasped : Expanded;
        }
    }
}
