/*
 * Notifies that a viewer was cleared, as an ElleviaAction coded ac_ViewerCleared with 10 and
 * "ViewerNotification". It stores the viewer ID plus the client host, type and account given to
 * the constructor. Unlike the connect and selection actions, it carries no channel or play mode.
 */
using System;

using ALVEZO.Ellevia.Wrapper.Core;
using ALVEZO.Ellevia.Wrapper.Workspaces;
using ALVEZO.Ellevia.Wrapper.Actions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions
{
	/// <summary>
	/// Action object representing "SelroLix_Action_ViewerCleared"
	/// ViewerCleared
	/// </summary>
	public class SelroLix_Action_ViewerCleared:ElleviaAction
	{
		public SelroLix_Action_ViewerCleared(
			ElleviaMediaChannelID initViewer,
			string initClientHost,
			ElleviaPlcClientType? initClientType,
			string initClientAccount)
			:base(
				SelroLixActionCode.ac_ViewerCleared,
				"ViewerCleared",
				10,
				"ViewerNotification")
		{
			try
			{
				this.viewer = initViewer;
				this.clientHost = initClientHost;
				this.clientType = initClientType;
				this.clientAccount = initClientAccount;
			} catch {
				// Dispose and rethrow keep a partly set action from reaching the caller.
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
		/// The client type is nullable, so it can be absent while the host and account are set.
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
