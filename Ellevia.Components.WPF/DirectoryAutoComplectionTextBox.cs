/*
 * An auto-completion box bound to a DirectoryAutoComplectionBehavior created in the constructor.
 * The control's DirectoryRootPath is forwarded to that behavior by the property-changed callback.
 */
using GLibNET.Utils;
using System.Windows;

namespace Ellevia.Components.WPF
{
	public class DirectoryAutoComplectionTextBox : AutoCompletionTextBox
	{
		public static readonly DependencyProperty DirectoryRootPathProperty = DependencyProperty.Register("DirectoryRootPath", typeof(string),
			typeof(DirectoryAutoComplectionTextBox), new PropertyMetadata(string.Empty, (s, e) =>
			{
				if (s is DirectoryAutoComplectionTextBox directoryAutoCompletionTextBox)
				{
					if (directoryAutoCompletionTextBox.Behavior is DirectoryAutoComplectionBehavior directoryAutoCompletionTextBoxBehavior)
					{
						directoryAutoCompletionTextBoxBehavior.DirectoryRootPath = e.NewValue as string;
					}
				}
			}));

		static DirectoryAutoComplectionTextBox()
		{
			DefaultStyleKeyProperty.OverrideMetadata(typeof(DirectoryAutoComplectionTextBox), new FrameworkPropertyMetadata(typeof(DirectoryAutoComplectionTextBox)));
		}

		public DirectoryAutoComplectionTextBox()
		{
			Behavior = new DirectoryAutoComplectionBehavior();
		}

		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
			// StaysOpen keeps the popup open on outside clicks, leaving focus loss, Return, Escape
			// or deactivation to close it. The template must contain PART_POPUP, because it is
			// used here without a check.
			PART_POPUP.StaysOpen = true;
		}

		public string DirectoryRootPath
		{
			get { return (string)GetValue(DirectoryRootPathProperty); }
			set { SetValue(DirectoryRootPathProperty, value); }
		}
	}
}
