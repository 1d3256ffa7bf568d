/*
 * Notifies a change in a viewer's alarm state, as an ElleviaAction coded
 * ac_VCAlarmQueueNotification with 10 and "ViewerNotification". The constructor stores the viewer,
 * notification state, alarm ID and event type, plus the client host, type and account. Each
 * property reads or writes its field as is.
 */
using System;

using ALVEZO.Ellevia.Wrapper.Core;
using ALVEZO.Ellevia.Wrapper.Workspaces;
using ALVEZO.Ellevia.Wrapper.Actions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions
{
	/// <summary>
	/// Action object representing "SelroLix_Action_VCAlarmQueueNotification"
	/// VCAlarmStateChaged
	/// </summary>
	public class SelroLix_Action_VCAlarmQueueNotification:ElleviaAction
	{
		public SelroLix_Action_VCAlarmQueueNotification(
			ElleviaMediaChannelID initViewer,
			ElleviaPlcViewerAlarmState initNotification,
			Int64 initAlarmID,
			ElleviaEventTypeID initTypeID,
			string initClientHost,
			ElleviaPlcClientType? initClientType,
			string initClientAccount)
			:base(
				SelroLixActionCode.ac_VCAlarmQueueNotification,
				"VCAlarmQueueNotification",
				10,
				"ViewerNotification")
		{
			try
			{
				this.viewer = initViewer;
				this.notification = initNotification;
				this.alarmID = initAlarmID;
				this.typeID = initTypeID;
				this.clientHost = initClientHost;
				this.clientType = initClientType;
				this.clientAccount = initClientAccount;
			} catch {
				// On failure, the object is disposed and the exception rethrown, so callers see no
				// partial notification.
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

		ElleviaPlcViewerAlarmState notification;
		public ElleviaPlcViewerAlarmState aNotification
		{
			get { return notification; }
			set
			{
				notification = value;
			}
		}

		/// <summary>
		/// The alarm ID is a required Int64, while the client type is nullable and both client
		/// strings may be null.
		/// </summary>
		Int64 alarmID;
		public Int64 aAlarmID
		{
			get { return alarmID; }
			set
			{
				alarmID = value;
			}
		}

		ElleviaEventTypeID typeID;
		public ElleviaEventTypeID aTypeID
		{
			get { return typeID; }
			set
			{
				typeID = value;
			}
		}

		/// <summary>
		/// The client host, type and account trio appears in the other viewer notifications too, so
		/// handlers can read them by the same property names.
		/// </summary>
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
