/*
 * Wraps an action named "ReplicationFinished" holding a server name, a server GUID and a database
 * GUID in the base Parameters collection. It uses the same keys and accessors as the
 * ReplicationStarted and ReplicationStopped wrappers, so these three differ only in the action
 * name passed to the base.
 */
using System;

using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.System
{
	public class ReplicationFinished : GngAction
	{
		/// <summary>
		/// Sets all three entries through the setters, so each has an entry after construction.
		/// </summary>
		public ReplicationFinished(String ServerName, Guid ServerGuid, Guid DatabaseGuid) : base ("ReplicationFinished")
		{
			this.ServerName = ServerName;
			this.ServerGuid = ServerGuid;
			this.DatabaseGuid = DatabaseGuid;
		}
		
		public ReplicationFinished() : base ("ReplicationFinished")
		{
		}


		public ReplicationFinished(IGCoreAction nativeAction) : base (nativeAction)
		{
		}

		public bool ServerNameExists()
		{
			return this.Parameters["ServerName"].Exists();
		}

		public String ServerName
		{
			get
			{
				return this.Parameters["ServerName"].AsString();
			}
			set
			{
				this.Parameters["ServerName"].SetAsString(value);
			}
		}

		/// <summary>
		/// The two Guid values use separate keys, so mixing up ServerGuid and DatabaseGuid only
		/// shows in the data.
		/// </summary>
		public bool ServerGuidExists()
		{
			return this.Parameters["ServerGuid"].Exists();
		}

		public Guid ServerGuid
		{
			get
			{
				return this.Parameters["ServerGuid"].AsGuid();
			}
			set
			{
				this.Parameters["ServerGuid"].SetAsGuid(value);
			}
		}

		public bool DatabaseGuidExists()
		{
			return this.Parameters["DatabaseGuid"].Exists();
		}

		public Guid DatabaseGuid
		{
			get
			{
				return this.Parameters["DatabaseGuid"].AsGuid();
			}
			set
			{
				this.Parameters["DatabaseGuid"].SetAsGuid(value);
			}
		}
	}
}
