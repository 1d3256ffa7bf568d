/*
 * Suggests previously accepted strings, with no filtering. Every history entry is returned,
 * ordered by Levenshtein distance to the current text, closest first. Entries are added through
 * AcceptString, which the text box calls on focus loss and Return, and also when a suggestion is
 * chosen. The HashSet drops duplicates.
 */
using GLibNET.Utils;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Ellevia.Components.WPF
{
	public class HistoryAutoComplectionBehavior : IAutoCompletionBehavior
	{
		public IEnumerable GetAutoCompletionObjects(string Text)
		{
			// The history is copied into a list before ordering. OrderBy is deferred, so the sort
			// runs when the ListBox enumerates.
			var MatchingsList = new List<string>(_History);
			return MatchingsList.OrderBy(x => LevenshteinDistance.Compute(x, Text));
		}

		public string AcceptAutoCompletionObject(object AutoCompletionObject)
		{
			if (AutoCompletionObject is string)
			{
				AcceptString(AutoCompletionObject as string);
			}
			return AutoCompletionObject as string;
		}

		protected HashSet<string> _History = new HashSet<string>();

		/// <summary>
		/// Nimmt den Text ins History auf
		/// </summary>
		/// <param name="Text">Der Text für das History</param>
		public void AcceptString(string Text)
		{
			// Null, empty and whitespace-only text is not recorded.
			if (!string.IsNullOrEmpty(Text) && !string.IsNullOrWhiteSpace(Text))
			{
				_History.Add(Text);
			}
		}
	}
}
