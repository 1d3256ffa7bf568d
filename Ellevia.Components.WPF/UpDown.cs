/*
 * A templated control whose up and down buttons come from its template by name and whose clicks
 * and mouse releases it re-raises as its own bubbling routed events, with the UpDown as source.
 * Handlers attach to UpClicked, DownClicked, UpPreviewMouseUp or DownPreviewMouseUp on the control
 * itself, without reaching into the template.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Ellevia.Components.WPF
{
    public class UpDown : Control
    {
        static UpDown()
        {
            // Points the default style key at this type so a style keyed by UpDown supplies the
            // template holding the named parts.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(UpDown), new FrameworkPropertyMetadata(typeof(UpDown)));
        }

        public static readonly RoutedEvent UpClickedEvent = EventManager.RegisterRoutedEvent("UpClicked", RoutingStrategy.Bubble,
            typeof(RoutedEventHandler), typeof(UpDown));
        public event RoutedEventHandler UpClicked
        {
            add { AddHandler(UpClickedEvent, value); }
            remove { RemoveHandler(UpClickedEvent, value); }
        }

        public static readonly RoutedEvent DownClickedEvent = EventManager.RegisterRoutedEvent("DownClicked", RoutingStrategy.Bubble,
            typeof(RoutedEventHandler), typeof(UpDown));
        public event RoutedEventHandler DownClicked
        {
            add { AddHandler(DownClickedEvent, value); }
            remove { RemoveHandler(DownClickedEvent, value); }
        }

        public static readonly RoutedEvent UpPreviewMouseUpEvent = EventManager.RegisterRoutedEvent("UpPreviewMouseUp", RoutingStrategy.Bubble,
            typeof(RoutedEventHandler), typeof(UpDown));
        public event RoutedEventHandler UpPreviewMouseUp
        {
            add { AddHandler(UpPreviewMouseUpEvent, value); }
            remove { RemoveHandler(UpPreviewMouseUpEvent, value); }
        }

        public static readonly RoutedEvent DownPreviewMouseUpEvent = EventManager.RegisterRoutedEvent("DownPreviewMouseUp", RoutingStrategy.Bubble,
            typeof(RoutedEventHandler), typeof(UpDown));
        public event RoutedEventHandler DownPreviewMouseUp
        {
            add { AddHandler(DownPreviewMouseUpEvent, value); }
            remove { RemoveHandler(DownPreviewMouseUpEvent, value); }
        }

        /// <summary>
        /// Both enabled flags default to false; this class stores them but reads neither.
        /// </summary>
        public static readonly DependencyProperty IsUpButtonEnabledProperty = DependencyProperty.Register("IsUpButtonEnabled",
             typeof(bool), typeof(UpDown), new PropertyMetadata(false)
             );
        public bool IsUpButtonEnabled
        {
            get { return (bool)GetValue(IsUpButtonEnabledProperty); }
            set { SetValue(IsUpButtonEnabledProperty, value); }
        }

        public static readonly DependencyProperty IsDownButtonEnabledProperty = DependencyProperty.Register("IsDownButtonEnabled",
          typeof(bool), typeof(UpDown), new PropertyMetadata(false)
          );
        public bool IsDownButtonEnabled
        {
            get { return (bool)GetValue(IsDownButtonEnabledProperty); }
            set { SetValue(IsDownButtonEnabledProperty, value); }
        }

        /// <summary>
        /// Looks up the parts named PART_BUTTON_UP and PART_BUTTON_DOWN as RepeatButtons; a missing
        /// part, or one of another type, is skipped and this class then raises none of its events.
        /// A RepeatButton raises Click repeatedly while held, so UpClicked and DownClicked repeat
        /// too, and the PreviewMouseUp events mark the release.
        /// </summary>
        public override void OnApplyTemplate()
        {
            RepeatButton upButton = GetTemplateChild("PART_BUTTON_UP") as RepeatButton;
            RepeatButton downButton = GetTemplateChild("PART_BUTTON_DOWN") as RepeatButton;
            if (upButton != null)
            {
                upButton.Click += (s, e) => { RaiseEvent(new RoutedEventArgs(UpClickedEvent, this)); };
                upButton.PreviewMouseUp += (s, e) => { RaiseEvent(new RoutedEventArgs(UpPreviewMouseUpEvent, this)); };
            }
            if (downButton != null)
            {
                downButton.Click += (s, e) => { RaiseEvent(new RoutedEventArgs(DownClickedEvent, this)); };
                downButton.PreviewMouseUp += (s, e) => { RaiseEvent(new RoutedEventArgs(DownPreviewMouseUpEvent, this)); };
            }

            base.OnApplyTemplate();
        }
    }
}
