/*
 * An auto-completion box bound to a DirectoryFilesAutoCompletionBehavior. The control's
 * DirectoryRootPath and FileSearchPattern are forwarded to the behavior by their property-changed
 * callbacks.
 */
using GLibNET.Utils;
using System.Windows;

namespace Ellevia.Components.WPF
{
	public class DirectoryFilesAutoCompletionTextBox : AutoCompletionTextBox
	{
		public static readonly DependencyProperty DirectoryRootPathProperty = DependencyProperty.Register("DirectoryRootPath", typeof(string),
			typeof(DirectoryFilesAutoCompletionTextBox), new PropertyMetadata(string.Empty, (s, e) =>
			{
				if (s is DirectoryFilesAutoCompletionTextBox directoryFilesAutoCompletionTextBox)
				{
					if (directoryFilesAutoCompletionTextBox.Behavior is DirectoryFilesAutoCompletionBehavior directoryFilesAutoCompletionTextBoxBehavior)
					{
						directoryFilesAutoCompletionTextBoxBehavior.DirectoryRootPath = e.NewValue as string;
					}
				}
			}));

		public static readonly DependencyProperty FileSearchPatternProperty = DependencyProperty.Register("FileSearchPattern", typeof(string),
			typeof(DirectoryFilesAutoCompletionTextBox), new PropertyMetadata("*.*", (s, e) =>
			{
				if (s is DirectoryFilesAutoCompletionTextBox directoryFilesAutoCompletionTextBox)
				{
					if (directoryFilesAutoCompletionTextBox.Behavior is DirectoryFilesAutoCompletionBehavior directoryFilesAutoCompletionTextBoxBehavior)
					{
						directoryFilesAutoCompletionTextBoxBehavior.FileSearchPattern = e.NewValue as string;
					}
				}
			}));

			static DirectoryFilesAutoCompletionTextBox()
		{
			DefaultStyleKeyProperty.OverrideMetadata(typeof(DirectoryFilesAutoCompletionTextBox), new FrameworkPropertyMetadata(typeof(DirectoryFilesAutoCompletionTextBox)));
		}

		public DirectoryFilesAutoCompletionTextBox()
		{
			// The callback only runs on a change, so a pattern left at its default "*.*" would
			// never reach the behavior. The constructor therefore copies it in. Without it, the
			// behavior's pattern stays null and GetFiles throws.
			Behavior = new DirectoryFilesAutoCompletionBehavior { FileSearchPattern = FileSearchPattern };
		}

		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
			// StaysOpen keeps the list open on outside clicks. PART_POPUP must exist in the
			// template.
			PART_POPUP.StaysOpen = true;
		}

		public string DirectoryRootPath
		{
			get { return (string)GetValue(DirectoryRootPathProperty); }
			set { SetValue(DirectoryRootPathProperty, value); }
		}

		public string FileSearchPattern
		{
			get { return (string)GetValue(FileSearchPatternProperty); }
			set { SetValue(FileSearchPatternProperty, value); }
		}
	}
}
