/*
 * Wraps an action named "ReplicationStarted" holding a server name, a server GUID and a database
 * GUID in the base Parameters collection. Each value pairs a typed property with an Exists check
 * under one shared key.
 */
using System;

using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.System
{
	public class ReplicationStarted : GngAction
	{
		/// <summary>
		/// Sets all three entries through the setters; the default constructor below sets none.
		/// </summary>
		public ReplicationStarted(String ServerName, Guid ServerGuid, Guid DatabaseGuid) : base ("ReplicationStarted")
		{
			this.ServerName = ServerName;
			this.ServerGuid = ServerGuid;
			this.DatabaseGuid = DatabaseGuid;
		}
		
		public ReplicationStarted() : base ("ReplicationStarted")
		{
		}


		public ReplicationStarted(IGCoreAction nativeAction) : base (nativeAction)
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
		/// Test before reading ServerGuid, since the getter itself performs no presence check.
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
