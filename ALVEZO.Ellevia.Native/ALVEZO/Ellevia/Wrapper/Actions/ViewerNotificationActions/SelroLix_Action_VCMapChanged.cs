/*
 * Reports that a viewer switched to a new map, as an ElleviaAction coded ac_VCMapChanged under
 * "ViewerNotification". It carries the viewer ID and the map name, both set in the constructor.
 */
using System;

using ALVEZO.Ellevia.Wrapper.Core;
using ALVEZO.Ellevia.Wrapper.Workspaces;
using ALVEZO.Ellevia.Wrapper.Actions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions
{
	/// <summary>
	/// Action object representing "SelroLix_Action_VCMapChanged"
	/// A new map has been selected in the viewer.
	/// </summary>
	public class SelroLix_Action_VCMapChanged:ElleviaAction
	{
		public SelroLix_Action_VCMapChanged(
			ElleviaMediaChannelID initViewer,
			string initMap)
			:base(
				SelroLixActionCode.ac_VCMapChanged,
				"VCMapChanged",
				10,
				"ViewerNotification")
		{
			try
			{
				this.viewer = initViewer;
				this.map = initMap;
			} catch {
				// If either assignment fails, the object is disposed and the exception rethrown.
				this.Dispose( true );
				throw;
			}
		}

		ElleviaMediaChannelID viewer;
		public ElleviaMediaChannelID aViewer
		{
			get { return viewer; }
			set
			{
				viewer = value;
			}
		}

		/// <summary>
		/// The map is a plain string, with no lookup or check.
		/// </summary>
		string map;
		public string aMap
		{
			get { return map; }
			set
			{
				map = value;
			}
		}

	}

}
