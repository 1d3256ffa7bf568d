/*
 * A watermark text box that shows suggestions from a pluggable IAutoCompletionBehavior in a popup
 * list. The template must supply a Popup named PART_POPUP and a ListBox named PART_LISTBOX. Both
 * are looked up on every access, and most members do nothing while either is missing. Typing
 * non-empty text hides the watermark and refills the list through ShowPopup, and gaining focus
 * does the same. Losing focus closes the popup and hands the text to Behavior.AcceptString. Arrow
 * keys, Return, Escape or a click on an item pick a suggestion through
 * Behavior.AcceptAutoCompletionObject. The popup also closes when the application is deactivated
 * and reopens on activation if the box has focus.
 */
using GLibNET.Utils;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Ellevia.Components.WPF
{
	public class AutoCompletionTextBox : WatermarkTextBox
	{
		public static readonly DependencyProperty BehaviorProperty = DependencyProperty.Register("Behavior", typeof(IAutoCompletionBehavior), typeof(AutoCompletionTextBox), new PropertyMetadata(null));

		public static readonly DependencyProperty MaxDropDownHeightProperty = DependencyProperty.Register("MaxDropDownHeight", typeof(int), typeof(AutoCompletionTextBox), new PropertyMetadata(200));


		static AutoCompletionTextBox()
		{
			DefaultStyleKeyProperty.OverrideMetadata(typeof(AutoCompletionTextBox), new FrameworkPropertyMetadata(typeof(AutoCompletionTextBox)));
			TextProperty.OverrideMetadata(typeof(AutoCompletionTextBox), new FrameworkPropertyMetadata(TextPropertyChanged));
		}

		public AutoCompletionTextBox()
		{
			// Each handler is removed before it is added, so repeated Loaded events do not
			// subscribe twice. Application events keep a reference to this control, which is why
			// Unloaded removes them.
			Loaded += (s, e) =>
			{
				if (Application.Current != null)
				{
					Application.Current.Activated -= Current_Activated;
					Application.Current.Deactivated -= Current_Deactivated;
					Application.Current.Activated += Current_Activated;
					Application.Current.Deactivated += Current_Deactivated;
				}
			};
			Unloaded += (s, e) =>
			{
				if (Application.Current != null)
				{
					Application.Current.Activated -= Current_Activated;
					Application.Current.Deactivated -= Current_Deactivated;
				}
			};
		}

		~AutoCompletionTextBox()
		{
			if (Application.Current != null)
			{
				Application.Current.Activated -= Current_Activated;
				Application.Current.Deactivated -= Current_Deactivated;
			}
		}

		private void Current_Activated(object sender, EventArgs e)
		{
			if (IsFocused)
				if (PART_POPUP != null)
					PART_POPUP.IsOpen = true;
		}

		private void Current_Deactivated(object sender, EventArgs e)
		{
			if (PART_POPUP != null)
				PART_POPUP.IsOpen = false;
		}

		/// <summary>
		/// Returns null both when no part has that name and when the part has another type.
		/// </summary>
		protected Type GetTemplatedChild<Type>(string name) where Type : class
		{
			DependencyObject obj = GetTemplateChild(name);

			if (obj != null)
				return obj as Type;
			else
				return null;
		}

		/// <summary>
		/// ShowPopup opens the popup only if the behavior returned at least one item. A null result
		/// clears the list and closes the popup.
		/// </summary>
		protected void ShowPopup()
		{
			if (PART_POPUP != null && PART_LISTBOX != null && Behavior != null && IsFocused)
			{
				PART_LISTBOX.ItemsSource = Behavior.GetAutoCompletionObjects(Text);
				PART_POPUP.IsOpen = PART_LISTBOX.Items.Count > 0;
			}
		}


		/// <summary>
		/// Before the template is applied, this property and PART_POPUP return null.
		/// </summary>
		public System.Windows.Controls.ListBox PART_LISTBOX
		{
			get { return GetTemplatedChild<ListBox>("PART_LISTBOX"); }
		}
		public Popup PART_POPUP
		{
			get { return GetTemplatedChild<Popup>("PART_POPUP"); }
		}

		public IAutoCompletionBehavior Behavior
		{
			get { return (IAutoCompletionBehavior)GetValue(BehaviorProperty); }
			set { SetValue(BehaviorProperty, value); }
		}

		public int MaxDropDownHeight
		{
			get { return (int)GetValue(MaxDropDownHeightProperty); }
			set { SetValue(MaxDropDownHeightProperty, value); }
		}

		/// <summary>
		/// Hooking PreviewMouseDown lets a click choose an item before the ListBox handles the
		/// click itself.
		/// </summary>
		public override void OnApplyTemplate()
		{
			if (PART_LISTBOX != null)
			{
				PART_LISTBOX.PreviewMouseDown += PART_LISTBOX_PreviewMouseDown;
			}

			base.OnApplyTemplate();
		}

		/// <summary>
		/// Non-empty text hides the watermark and refreshes suggestions. Empty text shows the
		/// watermark without touching the popup, and a null value changes nothing.
		/// </summary>
		private static void TextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			if (d != null)
			{
				if (d is AutoCompletionTextBox tb)
				{
					var value = d.GetValue(e.Property);
					if (value != null)
					{
						if (value is string stringValue)
						{
							if (stringValue.Length > 0)
							{
								tb.SetValue(ShowWatermarkTextProperty, false);
								tb.SetValue(ShowWatermarkTextVisibilityProperty, Visibility.Collapsed);
								// ShowPopup also requires IsFocused, so text set from code while
								// the box is unfocused only hides the watermark.
								tb.ShowPopup();
							}
							else
							{
								tb.SetValue(ShowWatermarkTextProperty, true);
								tb.SetValue(ShowWatermarkTextVisibilityProperty, Visibility.Visible);
							}
						}
					}
				}
			}
		}

		protected override void OnGotFocus(RoutedEventArgs e)
		{
			ShowPopup();

			base.OnGotFocus(e);
		}

		protected override void OnLostFocus(RoutedEventArgs e)
		{
			if (PART_POPUP != null)
			{
				PART_POPUP.IsOpen = false;
			}

			if (Behavior != null)
			{
				// This lets a behavior, for example a history, record whatever text was typed.
				Behavior.AcceptString(Text);
			}

			base.OnLostFocus(e);
		}

		protected override void OnPreviewKeyDown(KeyEventArgs e)
		{
			try
			{
				if (PART_LISTBOX != null && PART_POPUP != null && Behavior != null)
				{

					// The key event is never marked handled, so the text box's own key handling
					// still runs after these cases.
					switch (e.Key)
					{
						case Key.Down:
							/// Select the next or the first
							PART_LISTBOX.SelectedIndex += 1;
							break;
						case Key.Up:
							/// Select the previous or stop at first
							if (PART_LISTBOX.SelectedIndex > -1)
								PART_LISTBOX.SelectedIndex -= 1;
							break;
						case Key.Return:
							/// Pass the selection to the textbox and compltete
							if (PART_LISTBOX.SelectedIndex >= 0)
							{
								// The chosen item replaces the text and the caret moves to the
								// end. AcceptString then gets the text whether or not an item was
								// selected.
								Text = Behavior.AcceptAutoCompletionObject(PART_LISTBOX.SelectedItem);
								CaretIndex = Text.Length;
								Focus();
							}
							Behavior.AcceptString(Text);
							PART_POPUP.IsOpen = false;
							break;
						case Key.Escape:
							/// Close popup
							PART_POPUP.IsOpen = false;
							break;
					}
				}

			}
			catch (Exception) { }
			// Any exception from the key handling is swallowed, so this base call always runs.
			base.OnPreviewKeyDown(e);
		}

		private void PART_LISTBOX_PreviewMouseDown(object sender, MouseButtonEventArgs e)
		{
			if (PART_LISTBOX != null && PART_POPUP != null && Behavior != null)
			{
				// ContainerFromElement climbs from the clicked element to its ListBoxItem. Clicks
				// outside any item give null and do nothing. DataContext holds the data item
				// behind the container.
				if (ItemsControl.ContainerFromElement(PART_LISTBOX, e.OriginalSource as DependencyObject) is ListBoxItem item)
				{
					Text = Behavior.AcceptAutoCompletionObject(item.DataContext);
					CaretIndex = Text.Length;

					PART_POPUP.IsOpen = false;
				}
			}
		}
	}
}
