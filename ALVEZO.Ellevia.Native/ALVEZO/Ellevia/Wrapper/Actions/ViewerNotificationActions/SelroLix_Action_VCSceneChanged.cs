/*
 * Reports a new scene selected in a viewer, as an ElleviaAction coded ac_VCSceneChanged in the
 * "ViewerNotification" group. It holds the viewer ID and the scene name, and its shape matches the
 * map-change action.
 */
using System;

using ALVEZO.Ellevia.Wrapper.Core;
using ALVEZO.Ellevia.Wrapper.Workspaces;
using ALVEZO.Ellevia.Wrapper.Actions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions
{
	/// <summary>
	/// Action object representing "SelroLix_Action_VCSceneChanged"
	/// A new scene has been selected in the viewer.
	/// </summary>
	public class SelroLix_Action_VCSceneChanged:ElleviaAction
	{
		public SelroLix_Action_VCSceneChanged(
			ElleviaMediaChannelID initViewer,
			string initScene)
			:base(
				SelroLixActionCode.ac_VCSceneChanged,
				"VCSceneChanged",
				10,
				"ViewerNotification")
		{
			try
			{
				this.viewer = initViewer;
				this.scene = initScene;
			} catch {
				// A failed assignment disposes the object before the exception is rethrown.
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
		/// The scene is stored as passed, null included.
		/// </summary>
		string scene;
		public string aScene
		{
			get { return scene; }
			set
			{
				scene = value;
			}
		}

	}

}
