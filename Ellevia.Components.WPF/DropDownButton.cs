using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Ellevia.Components.WPF
{
    /// <summary>
    /// A Button that has a drop down menu.
    /// </summary>
    [TemplatePart(Name = "PART_ToggleButton", Type = typeof (ToggleButton))]
    [TemplatePart(Name = "PART_ToggleButtonColumn", Type = typeof (ColumnDefinition))]
    [TemplatePart(Name = "PART_IconPresenter", Type = typeof (ContentPresenter))]
    [TemplatePart(Name = "PART_IconPresenterColumn", Type = typeof (ColumnDefinition))]
    [TemplatePart(Name = "PART_ContentPresenter", Type = typeof (ContentPresenter))]
    [TemplatePart(Name = "PART_ContentPresenterColumn", Type = typeof (ColumnDefinition))]
    [TemplatePart(Name = "PART_Separator", Type = typeof (Border))]
    [TemplatePart(Name = "PART_SeparatorColumn", Type = typeof (ColumnDefinition))]
    public class DropDownButton : ContentControl
    {

        #region Fields and Init4
        // Dependency Properties
        public static readonly DependencyProperty EnabledIconProperty =
            DependencyProperty.Register("EnabledIcon", typeof(object), typeof(DropDownButton),
            new PropertyMetadata(null));
        public static readonly DependencyProperty DisabledIconProperty =
            DependencyProperty.Register("DisabledIcon", typeof(object), typeof(DropDownButton),
            new PropertyMetadata(null));
        public static readonly DependencyProperty PressedIconProperty =
            DependencyProperty.Register("PressedIcon", typeof(object), typeof(DropDownButton),
            new PropertyMetadata(null));
        public static readonly DependencyProperty ShowExpanderProperty =
            DependencyProperty.Register("ShowExpander", typeof(bool), typeof(DropDownButton),
            new PropertyMetadata(true));
        public static readonly DependencyProperty SplitClickablePartsProperty =
            DependencyProperty.Register("SplitClickableParts", typeof(bool), typeof(DropDownButton),
            new PropertyMetadata(false));


        // Fields
        private ToggleButton _PartToggleButton;
        private ContextMenu _DropDownMenu;
        private Popup _DropDownPopup;
        #endregion


        #region Template init
        /// <summary>
        /// In the designer no parts are looked up and no handlers attached. Outside it, a template
        /// without PART_ToggleButton throws when Checked is hooked.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Get Template Parts
            if (System.ComponentModel.DesignerProperties.GetIsInDesignMode(this)) return;
            _PartToggleButton = GetTemplateChild("PART_ToggleButton") as ToggleButton;

            Debug.Assert(_PartToggleButton != null, "_PartToggleButton != null");

            _PartToggleButton.Checked += ToggleButton_Checked;


            // Read once when the template is applied; changing it later does not move the click
            // handler.
            if (SplitClickableParts)
            {
                // Subscribe to click event because there will be two clickable parts:
                // The Icon/Content part, completely separate from the dropdown part.
                Border partContentIconContainer = GetTemplateChild("PART_ContentIconContainer") as Border;

                Debug.Assert(partContentIconContainer != null, "partContentIconContainer != null");

                // MouseDown raises Click for any mouse button, and no handler is removed when the
                // template is applied again.
                partContentIconContainer.MouseDown += (s, e) => OnClick();
            }
            else
            {
                _PartToggleButton.Click += (s, e) => OnClick();
            }
        }

        #endregion


        #region Properties
        /// <summary>
        /// The Image to be shown in the ControlDisplayAraea when the control is enabled.
        /// </summary>
        [System.ComponentModel.Category("DropDownButton")]
        public Object EnabledIcon
        {
            get => GetValue(EnabledIconProperty);
            set => SetValue(EnabledIconProperty, value);
        }

        /// <summary>
        /// The Image to be shown in the ControlDisplayAraea when the control is disabled.
        /// </summary>
        [System.ComponentModel.Category("DropDownButton")]
        public Object DisabledIcon
        {
            get => GetValue(DisabledIconProperty);
            set => SetValue(DisabledIconProperty, value);
        }

        /// <summary>
        /// The Image to be shown in the ControlDisplayAraea when the control is pressed.
        /// </summary>
        [System.ComponentModel.Category("DropDownButton")]
        public Object PressedIcon
        {
            get => GetValue(PressedIconProperty);
            set => SetValue(PressedIconProperty, value);
        }

        /// <summary>
        /// Indicates whether the drop down expander should be visible or not.
        /// </summary>
        [System.ComponentModel.Category("DropDownButton")]
        public Boolean ShowExpander
        {
            get => (Boolean)GetValue(ShowExpanderProperty);
            set => SetValue(ShowExpanderProperty, value);
        }

        /// <summary>
        /// Indicates whether the icon + contents is a separate clickable item from the drop down button.
        /// If this is true, clicking the drop down button only displays the drop down, not calling the click event.
        /// </summary>
        [System.ComponentModel.Category("DropDownButton")]
        public Boolean SplitClickableParts
        {
            get => (Boolean)GetValue(SplitClickablePartsProperty);
            set => SetValue(SplitClickablePartsProperty, value);
        }


        /// <summary>
        /// Maximum drop down menu height.
        /// </summary>
        public Int32 MaxDropDownHeight { get; set; } = 200;
        #endregion


        #region Events

        /// <summary>
        /// Occurs when the button is clicked.
        /// </summary>
        [System.ComponentModel.Category("DropDownButton")]
        public event RoutedEventHandler Click
        {
            add => AddHandler(ClickEvent, value);
            remove => RemoveHandler(ClickEvent, value);
        }

        public static readonly RoutedEvent ClickEvent =
            EventManager.RegisterRoutedEvent("Click", RoutingStrategy.Bubble, typeof(RoutedEventHandler),
                typeof(DropDownButton));

        private void RaiseClickEvent()
        {
            RaiseEvent(new RoutedEventArgs(ClickEvent));
        }

        private void OnClick()
        {
            RaiseClickEvent();
        }
        #endregion

        #region Dropdown
        /// <summary>
        /// Gets/sets the drop down as a <see cref="ContextMenu"/>.
        /// </summary>
        public ContextMenu DropDownMenu
        {
            get => _DropDownMenu;
            set
            {
                // The Closed handler is attached each time a menu is assigned and is never removed
                // from a previous one.
                _DropDownMenu = value;
                if (_DropDownMenu == null) return;
                _DropDownMenu.Closed += DropDown_Closed;

                // IsChecked always returns false, so assigning a menu never opens it.
                if (IsChecked)
                {
                    OpenDropDownMenu(GetToggleButton());
                }
            }
        }

        private ToggleButton GetToggleButton()
        {
            return _PartToggleButton;
        }

        /// <summary>
        /// Always false; it does not read the toggle button state.
        /// </summary>
        private Boolean IsChecked { get { return false; } }

        /// <summary>
        /// Gets/sets the drop down as a <see cref="Popup"/>.
        /// </summary>
        public Popup DropDownPopup
        {
            get => _DropDownPopup;
            set
            {
                _DropDownPopup = value;
                if (_DropDownPopup == null) return;
                _DropDownPopup.Closed += DropDown_Closed;

                if (IsChecked)
                {
                    OpenDropDownMenu(GetToggleButton());
                }
            }
        }

        // Make sure the ToggleButton is unchecked when closing the drop-down.
        private void DropDown_Closed(object sender, EventArgs e)
        {
            // Unchecking lets the next Checked event reopen the drop-down.
            _PartToggleButton.IsChecked = false;
        }

        private void ToggleButton_Checked(object sender, RoutedEventArgs e)
        {
            OpenDropDownMenu(sender as ToggleButton);
        }

        // Open either the ContextMenu or the Popup.
        private void OpenDropDownMenu(ToggleButton toggleBtn)
        {
            // A ContextMenu takes priority; the Popup is used only when no menu is set.
            if (_DropDownMenu != null)
            {
                _DropDownMenu.PlacementTarget = this;
                _DropDownMenu.Placement = PlacementMode.Bottom;
                _DropDownMenu.IsOpen = true;
                // MaxHeight is applied after IsOpen is set.
                _DropDownMenu.MaxHeight = MaxDropDownHeight;
            }
            else if (_DropDownPopup != null)
            {
                _DropDownPopup.PlacementTarget = this;
                _DropDownPopup.Placement = PlacementMode.Bottom;
                _DropDownPopup.IsOpen = true;
                _DropDownPopup.MaxHeight = MaxDropDownHeight;
            }
        }
        #endregion


        // Manually close the Drop Down Menu or Popup.
        public void CloseDropDownMenu()
        {
            // Same priority as opening: only the menu is closed when both are set.
            if (_DropDownMenu != null)
            {
                _DropDownMenu.IsOpen = false;
            }

            else if (_DropDownPopup != null)
            {
                _DropDownPopup.IsOpen = false;
            }
        }
    }
}
