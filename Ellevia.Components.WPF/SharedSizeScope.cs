/*
 * Tracks widths for named groups. SharedSizeScope creates a SharedSizeState for each group key on
 * first request. Each state keeps the largest and smallest width passed to SetMaxWidth, and
 * returns true whenever either bound moves. Whenever the Parent changes size, every state is reset
 * so widths are gathered again.
 */
using System.Collections.Generic;
using System.Windows;
namespace Ellevia.Components.WPF
{
	internal class SharedSizeState
	{
		private double maxWidth = 0.0d;
		/// <summary>
		/// The minimum starts at 0, so before the first reset no non-negative width lowers it.
		/// ResetMaxWidth sets it to double.MaxValue, so the first width after a reset always
		/// returns true.
		/// </summary>
		private double minWidth = 0.0d;

		public SharedSizeState()
		{

		}

		public void ResetMaxWidth()
		{
			maxWidth = 0;
			minWidth = double.MaxValue;
		}

		public bool SetMaxWidth(double width)
		{
			// Example after a reset: 50 returns true (both bounds move), 40 returns true (new
			// minimum), 45 returns false.
			bool bNeedsForceUpdate = false;

			if (width > maxWidth)
			{
				maxWidth = width;
				bNeedsForceUpdate = true;
			}
			if (width < minWidth)
			{
				minWidth = width;
				bNeedsForceUpdate = true;
			}

			return bNeedsForceUpdate;
		}

		public double MaxWidth => maxWidth;
	}

	internal class SharedSizeScope
	{
		private FrameworkElement parent = null;

		private Dictionary<string, SharedSizeState> sharedSizeStates;

		public FrameworkElement Parent
		{
			set
			{
				// Each assignment subscribes to the new element's SizeChanged.
				parent = value;
				parent.SizeChanged += new SizeChangedEventHandler(parent_SizeChanged);
			}
			get
			{
				return parent;
			}
		}

		private void parent_SizeChanged(object sender, SizeChangedEventArgs e)
		{
			AllResetMaxWidth();
		}

		public void ResetMaxWidth(string group)
		{
			GetValidSharedState(group).ResetMaxWidth();
		}

		public void AllResetMaxWidth()
		{
			if (sharedSizeStates == null)
				sharedSizeStates = new Dictionary<string, SharedSizeState>();
			foreach (SharedSizeState state in sharedSizeStates.Values)
			{
				state.ResetMaxWidth();
			}
		}

		public SharedSizeState GetValidSharedState(string group)
		{
			if (sharedSizeStates == null)
				sharedSizeStates = new Dictionary<string, SharedSizeState>();
			// Unknown groups get a fresh state with zero bounds, which is stored and returned.
			if (sharedSizeStates.ContainsKey(group))
			{
				return sharedSizeStates[group];
			}
			else
			{
				SharedSizeState state = new SharedSizeState();
				sharedSizeStates.Add(group, state);
				return state;
			}
		}
	}
}
