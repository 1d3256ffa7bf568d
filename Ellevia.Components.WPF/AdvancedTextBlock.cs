/*
 * A TextBlock that keeps a suffix, AppendText (default ":"), on the end of its Text. Every Text
 * change runs TextPropertyChanged, which hands the text to Do_AppendText to add the suffix.
 * Changing AppendText runs EndingTextPropertyChanged, which strips the old suffix before
 * Do_AppendText adds the new one. Both paths write with SetCurrentValue, so a binding or local
 * value on Text stays in place while the shown value changes.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace Ellevia.Components.WPF
{
	public class AdvancedTextBlock : TextBlock
	{
		/// <summary>
		/// Because the default is ":", a block whose Text is "Name" shows "Name:" even if
		/// AppendText is never set.
		/// </summary>
		public static readonly DependencyProperty AppendTextProperty = DependencyProperty.Register("AppendText", typeof(string), typeof(AdvancedTextBlock), new PropertyMetadata(":", EndingTextPropertyChanged));

		[Category("AdvancedTextBlock")]
		public string AppendText
		{
			get { return (string)GetValue(AppendTextProperty); }
			set { SetValue(AppendTextProperty, value); }
		}


		/// <summary>
		/// Wird verwendet, wenn vor dem Setzen des Textes was Rangehängt werden soll
		/// </summary>
		private static void EndingTextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			if (d != null)
			{
				if (d is AdvancedTextBlock block)
				{
					// With no old suffix (null or empty), nothing is stripped, and the else branch
					// only appends the new suffix.
					if (e.OldValue is string oldValue && oldValue.Length > 0)
					{
						if (block.GetValue(TextProperty) is string blockValue && blockValue.Length > 0)
						{
							if (blockValue.EndsWith(oldValue))
							{
								// Example: Text "Name:", old ":" and new " -". LastIndexOf gives
								// 4, Remove(4) leaves "Name", and Do_AppendText then writes "Name
								// -".
								int lastIndex = blockValue.LastIndexOf(oldValue);
								string txtValue = blockValue.Remove(lastIndex);
								if (e.NewValue is string newValue && newValue.Length > 0)
								{
									Do_AppendText(block, txtValue);
								}
								else
								{
									// The new suffix is empty, so the stripped text is written
									// back as it is.
									block.SetCurrentValue(TextProperty, txtValue);
								}
							}
						}
					}
					else
					{
						if (block.GetValue(TextProperty) is string blockValue && blockValue.Length > 0)
						{
							Do_AppendText(block, blockValue);
						}
					}
				}
			}
		}

		/// <summary>
		/// Überschreiben von OnTextPropertyChange
		/// </summary>
		private static void TextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			if (d != null)
			{
				if (d is AdvancedTextBlock block)
				{
					var value = d.GetValue(e.Property);
					if (value != null)
					{
						if (value is string stringValue)
						{
							if (stringValue.Length > 0)
							{
								Do_AppendText(block, stringValue);
							}
						}
					}
				}
			}
		}

		private static void Do_AppendText(AdvancedTextBlock block, string stringValue)
		{
			if (block.GetValue(AppendTextProperty) is string AppendStringValue && AppendStringValue.Length > 0)
			{
				// SetCurrentValue below fires TextPropertyChanged again, which comes back here,
				// finds the suffix and returns, so the write does not repeat. Text that already
				// ends with the suffix is also left alone: "Total:" stays "Total:".
				if (stringValue.EndsWith(AppendStringValue))
				{
					return;
				}
				block.SetCurrentValue(TextProperty, stringValue + AppendStringValue);
			}
		}

		static AdvancedTextBlock()
		{
			DefaultStyleKeyProperty.OverrideMetadata(typeof(AdvancedTextBlock), new FrameworkPropertyMetadata(typeof(AdvancedTextBlock)));
			TextProperty.OverrideMetadata(typeof(AdvancedTextBlock), new FrameworkPropertyMetadata(TextPropertyChanged));
		}

		public AdvancedTextBlock()
		{

		}
	}
}
