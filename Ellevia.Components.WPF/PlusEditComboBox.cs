/*
 * A combo box with a plus button that switches it into editable mode so a new entry can be typed,
 * an abort button that leaves that mode, and an optional item that selects null. OnApplyTemplate
 * wires each named template part through CallTemplatedChild, which skips a part that is absent or
 * of another type. Key presses and focus loss in the edit box are raised again as bubbling routed
 * events. If a listener marks one handled, the box stays editable; otherwise Enter, Escape or
 * losing focus ends editing. A stored flag tracks whether the watermark should show, based on the
 * selection.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Ellevia.Components.WPF
{
    public class PlusEditComboBox : ComboBox
    {
        public static readonly RoutedEvent EditPreviewKeyDownEvent;
        public static readonly RoutedEvent EditFocusLostEvent;
        public static readonly DependencyProperty WatermarkTextVisibleProperty;
        public static DependencyProperty WatermarkTextProperty;
        public static DependencyProperty EncloseInBracketsProperty;
        public static DependencyProperty PlusToggleButtonEnabledProperty;
        public static readonly DependencyProperty NullValueItemEnabledProperty;
        public static readonly DependencyProperty NullValueItemTemplateProperty;
        public static readonly DependencyProperty CustomSelectItemTemplateProperty;

        static PlusEditComboBox()
        {
            EditPreviewKeyDownEvent = EventManager.RegisterRoutedEvent("EditPreviewKeyDown", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(PlusEditComboBox));
            EditFocusLostEvent = EventManager.RegisterRoutedEvent("EditFocusLost", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(PlusEditComboBox));
            WatermarkTextVisibleProperty = DependencyProperty.Register("WatermarkTextVisible", typeof(bool), typeof(PlusEditComboBox), new FrameworkPropertyMetadata(true));
            // AffectsMeasure and AffectsArrange make a new watermark string trigger a layout pass,
            // because its length can change the control's size.
            WatermarkTextProperty = DependencyProperty.Register("WatermarkText", typeof(string), typeof(PlusEditComboBox), new FrameworkPropertyMetadata(string.Empty,
                                                                FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange));
            EncloseInBracketsProperty = DependencyProperty.Register("EncloseInBrackets", typeof(bool), typeof(PlusEditComboBox), new FrameworkPropertyMetadata(true));
            PlusToggleButtonEnabledProperty = DependencyProperty.Register("PlusToggleButtonEnabled", typeof(bool), typeof(PlusEditComboBox), new FrameworkPropertyMetadata(true));
            NullValueItemEnabledProperty = DependencyProperty.Register("NullValueItemEnabled", typeof(bool), typeof(PlusEditComboBox), new PropertyMetadata(false));
            NullValueItemTemplateProperty = DependencyProperty.Register("NullValueItemTemplate", typeof(DataTemplate), typeof(PlusEditComboBox));
            CustomSelectItemTemplateProperty = DependencyProperty.Register("CustomSelectItemTemplate", typeof(DataTemplate), typeof(PlusEditComboBox));

            DefaultStyleKeyProperty.OverrideMetadata(typeof(PlusEditComboBox), new FrameworkPropertyMetadata(typeof(PlusEditComboBox)));
        }

        public PlusEditComboBox()
        {
        }

        /// <summary>
        /// GetTemplateChild only finds named elements in the currently applied template, so the
        /// action runs only after a template is applied and only when the found element casts to
        /// the requested type. The type parameter is named Type, which hides System.Type inside
        /// this method.
        /// </summary>
        private void CallTemplatedChild<Type>(string name, Action<Type> method) where Type : class
        {
            var data = GetTemplateChild(name);
            if (data != null)
            {
                var instance = data as Type;
                if (instance != null)
                {
                    method(instance);
                }
            }
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);

            // SelectedIndex is -1 when nothing is selected, which is when the watermark should
            // show.
            if (SelectedIndex != -1)
                SetValue(WatermarkTextVisibleProperty, false);
            else
                SetValue(WatermarkTextVisibleProperty, true);
        }

        public override void OnApplyTemplate()
        {
            CallTemplatedChild("PART_ToggleButtonPlus", (ToggleButton button) =>
            {
                button.Click += PlusToggleButton_Click;
            });

            CallTemplatedChild("PART_ToggleButtonAbort", (ToggleButton button) =>
            {
                button.Click += AbortToggleButton_Click;
            });

            CallTemplatedChild("PART_EditableTextBox", (TextBox editBox) =>
            {
                editBox.PreviewKeyDown += editBox_PreviewKeyDown;
                // Focus is requested as soon as the template is applied, before any plus-button
                // click.
                editBox.Focus();
            });

            // The same part is looked up a second time to attach the focus-loss handler.
            CallTemplatedChild("PART_EditableTextBox", (TextBox editBox) =>
            {
                editBox.LostFocus += editBox_LostFocus;
            });

            CallTemplatedChild("PART_NullValue", (ComboBoxItem Item) =>
            {
                // The final true makes the handler run even after the item has marked the
                // mouse-down event handled. Selecting null drives SelectedIndex to -1, so
                // OnSelectionChanged shows the watermark again.
                Item.AddHandler(MouseLeftButtonDownEvent, new MouseButtonEventHandler((object s, MouseButtonEventArgs e) =>
                {
                    SelectedItem = null;
                    IsDropDownOpen = false;
                }), true);
            });

            base.OnApplyTemplate();
        }

        private void editBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if (EditFocusLostEvent != null)
            {
                // The original event args are passed as source; Handled on the raised args reflects
                // whatever the listeners did.
                var args = new RoutedEventArgs(EditFocusLostEvent, e);
                this.RaiseEvent(args);

                // A listener, or an earlier handler of the original event, can keep the box in
                // edit mode by marking the event handled.
                if (args.Handled || e.Handled)
                {
                    return;
                }

                IsEditable = false;
            }
        }

        private void editBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (EditPreviewKeyDownEvent != null)
            {
                var args = new RoutedEventArgs(EditPreviewKeyDownEvent, e);
                this.RaiseEvent(args);
                // Copying Handled back stops the text box from processing a key that a listener
                // already consumed, and also skips the Enter and Escape handling below.
                if (args.Handled)
                    e.Handled = true;
                if (e.Handled)
                    return;
            }

            // Enter and Escape both only leave edit mode. Unlike the abort button, they leave Text
            // unchanged.
            switch (e.Key)
            {
                case Key.Escape:
                    IsEditable = false;
                    break;
                case Key.Enter:
                    IsEditable = false;
                    break;

            }
        }

        #region custom routed events
        public event RoutedEventHandler EditPreviewKeyDown
        {
            add { AddHandler(EditPreviewKeyDownEvent, value); }
            remove { RemoveHandler(EditPreviewKeyDownEvent, value); }
        }

        public event RoutedEventHandler EditFocusLost
        {
            add { AddHandler(EditFocusLostEvent, value); }
            remove { RemoveHandler(EditFocusLostEvent, value); }
        }

        /// <summary>
        /// A helper in the attached-event style, so handlers can be added from any UIElement;
        /// objects that are not UIElements are ignored.
        /// </summary>
        public static void AddEditPreviewKeyDownEventHandler(DependencyObject d, RoutedEventHandler handler)
        {
            UIElement uie = d as UIElement;

            if (uie == null)
            {
                return;
            }

            uie.AddHandler(PlusEditComboBox.EditPreviewKeyDownEvent, handler);
        }

        public static void RemoveEditPreviewKeyDownEventHandler(DependencyObject d, RoutedEventHandler handler)
        {
            UIElement uie = d as UIElement;

            if (uie == null)
            {
                return;
            }

            uie.RemoveHandler(PlusEditComboBox.EditPreviewKeyDownEvent, handler);
        }
        #endregion

        private void PlusToggleButton_Click(object sender, RoutedEventArgs e)
        {
            // Clearing Text after switching to editable starts the user on an empty edit box.
            IsEditable = true;
            Text = "";
        }

        private void AbortToggleButton_Click(object sender, RoutedEventArgs e)
        {
            IsEditable = false;
            Text = "";
        }

        public string WatermarkText
        {
            get => (string)GetValue(WatermarkTextProperty);
            set
            {
                SetValue(WatermarkTextProperty, value);
                // Shows the watermark only for a non-empty string: "Choose" gives true and ""
                // gives false. A null value throws NullReferenceException on ToString.
                WatermarkTextVisible = (value.ToString().Length > 0);
            }
        }

        public bool WatermarkTextVisible
        {
            get 
            {
                // A selection hides the watermark whatever is stored. Bindings read the dependency
                // property directly, so this check applies only to code that reads this property;
                // OnSelectionChanged keeps the stored flag in step.
                if (SelectedIndex != -1)
                    return false;

                return (bool)GetValue(WatermarkTextVisibleProperty); 
            }
            set => SetValue(WatermarkTextVisibleProperty, value);
        }

        public bool EncloseInBrackets
        {
            get => (bool)GetValue(EncloseInBracketsProperty);
            set => SetValue(EncloseInBracketsProperty, value);
        }

        public bool PlusToggleButtonEnabled
        {
            get => (bool)GetValue(PlusToggleButtonEnabledProperty);
            set => SetValue(PlusToggleButtonEnabledProperty, value);
        }

        public bool NullValueItemEnabled
        {
            get => (bool)GetValue(NullValueItemEnabledProperty);
            set => SetValue(NullValueItemEnabledProperty, value);
        }

        public DataTemplate NullValueItemTemplate
        {
            get => (DataTemplate)GetValue(NullValueItemTemplateProperty);
            set => SetValue(NullValueItemTemplateProperty, value);
        }

        public DataTemplate CustomSelectItemTemplate
        {
            get => (DataTemplate)GetValue(CustomSelectItemTemplateProperty);
            set => SetValue(CustomSelectItemTemplateProperty, value);
        }
    }
}
