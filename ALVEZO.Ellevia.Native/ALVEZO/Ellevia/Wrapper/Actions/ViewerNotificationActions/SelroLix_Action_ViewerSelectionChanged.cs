/*
 * Notifies that the selection in a viewer changed, as an ElleviaAction coded
 * ac_ViewerSelectionChanged with 10 and "ViewerNotification". The constructor stores the viewer
 * and channel IDs, the play mode and the client host, type and account. The properties expose
 * these values without checks, and the member list matches the connect action's exactly.
 */
using System;

using ALVEZO.Ellevia.Wrapper.Core;
using ALVEZO.Ellevia.Wrapper.Workspaces;
using ALVEZO.Ellevia.Wrapper.Actions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions
{
	/// <summary>
	/// Action object representing "SelroLix_Action_ViewerSelectionChanged"
	/// ViewerSelectionChanged
	/// </summary>
	public class SelroLix_Action_ViewerSelectionChanged:ElleviaAction
	{
		public SelroLix_Action_ViewerSelectionChanged(
			ElleviaMediaChannelID initViewer,
			ElleviaMediaChannelID initChannel,
			ElleviaPlcViewerPlayMode initPlayMode,
			string initClientHost,
			ElleviaPlcClientType? initClientType,
			string initClientAccount)
			:base(
				SelroLixActionCode.ac_ViewerSelectionChanged,
				"ViewerSelectionChanged",
				10,
				"ViewerNotification")
		{
			try
			{
				this.viewer = initViewer;
				this.channel = initChannel;
				this.playMode = initPlayMode;
				this.clientHost = initClientHost;
				this.clientType = initClientType;
				this.clientAccount = initClientAccount;
			} catch {
				// A failing assignment disposes the object, then rethrows the same exception.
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
		/// Channel and viewer are both ElleviaMediaChannelID, so the compiler does not catch a
		/// mix-up between them.
		/// </summary>
		ElleviaMediaChannelID channel;
		public ElleviaMediaChannelID aChannel
		{
			get { return channel; }
			set
			{
				channel = value;
			}
		}

		ElleviaPlcViewerPlayMode playMode;
		public ElleviaPlcViewerPlayMode aPlayMode
		{
			get { return playMode; }
			set
			{
				playMode = value;
			}
		}

		string clientHost;
		public string aClientHost
		{
			get { return clientHost; }
			set
			{
				clientHost = value;
			}
		}

		/// <summary>
		/// The client type is nullable, while the play mode is required.
		/// </summary>
		ElleviaPlcClientType? clientType;
		public ElleviaPlcClientType? aClientType
		{
			get { return clientType; }
			set
			{
				clientType = value;
			}
		}

		string clientAccount;
		public string aClientAccount
		{
			get { return clientAccount; }
			set
			{
				clientAccount = value;
			}
		}

	}

}
