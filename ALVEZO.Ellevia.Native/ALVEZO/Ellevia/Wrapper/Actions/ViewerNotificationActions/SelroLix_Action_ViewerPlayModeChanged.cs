/*
 * Notifies a play mode change in a viewer, as an ElleviaAction coded ac_ViewerPlayModeChanged
 * under "ViewerNotification". It holds the same viewer, channel, play mode and client fields as
 * the connect action, plus a nullable channel time. The constructor stores all seven arguments,
 * and the properties read or write them unchanged.
 */
using System;

using ALVEZO.Ellevia.Wrapper.Core;
using ALVEZO.Ellevia.Wrapper.Workspaces;
using ALVEZO.Ellevia.Wrapper.Actions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions
{
	/// <summary>
	/// Action object representing "SelroLix_Action_ViewerPlayModeChanged"
	/// ViewerPlayModeChanged
	/// </summary>
	public class SelroLix_Action_ViewerPlayModeChanged:ElleviaAction
	{
		public SelroLix_Action_ViewerPlayModeChanged(
			ElleviaMediaChannelID initViewer,
			ElleviaMediaChannelID initChannel,
			ElleviaPlcViewerPlayMode initPlayMode,
			DateTimeOffset? initChannelTime,
			string initClientHost,
			ElleviaPlcClientType? initClientType,
			string initClientAccount)
			:base(
				SelroLixActionCode.ac_ViewerPlayModeChanged,
				"ViewerPlayModeChanged",
				10,
				"ViewerNotification")
		{
			try
			{
				this.viewer = initViewer;
				// Viewer and channel have the same type, so the compiler will not catch them being
				// given in the wrong order.
				this.channel = initChannel;
				this.playMode = initPlayMode;
				this.channelTime = initChannelTime;
				this.clientHost = initClientHost;
				this.clientType = initClientType;
				this.clientAccount = initClientAccount;
			} catch {
				// Disposing before the rethrow means a failed construction hands nothing back.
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

		/// <summary>
		/// The channel time is nullable, so a change may carry no time; check HasValue before
		/// reading it.
		/// </summary>
		DateTimeOffset? channelTime;
		public DateTimeOffset? aChannelTime
		{
			get { return channelTime; }
			set
			{
				channelTime = value;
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
