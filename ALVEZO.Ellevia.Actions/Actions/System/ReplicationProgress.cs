/*
 * Wraps an action named "ReplicationProgress" holding eight keyed entries in the base Parameters
 * collection. These are server identity, current and newest sample id and time, and a
 * read-only-mode flag. Each property reads or writes its entry through the accessor for its C#
 * type. Each value has an Exists method under the same key.
 */
using System;

using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.System
{
	public class ReplicationProgress : GngAction
	{
		/// <summary>
		/// Writes all eight entries through their setters in declaration order. The setters do not
		/// check that CurrentSampleId is at most NewestSampleId, or that the sample times are
		/// ordered.
		/// </summary>
		public ReplicationProgress(String ServerName, Guid ServerGuid, Guid DatabaseGuid, Int64 CurrentSampleId, DateTimeOffset CurrentSampleTime, Boolean ReadOnlyModeActive, Int64 NewestSampleId, DateTimeOffset NewestSampleTime) : base ("ReplicationProgress")
		{
			this.ServerName = ServerName;
			this.ServerGuid = ServerGuid;
			this.DatabaseGuid = DatabaseGuid;
			this.CurrentSampleId = CurrentSampleId;
			this.CurrentSampleTime = CurrentSampleTime;
			this.ReadOnlyModeActive = ReadOnlyModeActive;
			this.NewestSampleId = NewestSampleId;
			this.NewestSampleTime = NewestSampleTime;
		}
		
		public ReplicationProgress() : base ("ReplicationProgress")
		{
		}


		public ReplicationProgress(IGCoreAction nativeAction) : base (nativeAction)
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

		public bool CurrentSampleIdExists()
		{
			return this.Parameters["CurrentSampleId"].Exists();
		}

		/// <summary>
		/// A 64-bit sample id, stored under its own key next to CurrentSampleTime; the two are set
		/// independently.
		/// </summary>
		public Int64 CurrentSampleId
		{
			get
			{
				return this.Parameters["CurrentSampleId"].AsNumeric64Bit();
			}
			set
			{
				this.Parameters["CurrentSampleId"].SetAsNumeric64Bit(value);
			}
		}

		public bool CurrentSampleTimeExists()
		{
			return this.Parameters["CurrentSampleTime"].Exists();
		}

		/// <summary>
		/// Stored through the date-time accessors, so the DateTimeOffset keeps its offset.
		/// </summary>
		public DateTimeOffset CurrentSampleTime
		{
			get
			{
				return this.Parameters["CurrentSampleTime"].AsDateTime();
			}
			set
			{
				this.Parameters["CurrentSampleTime"].SetAsDateTime(value);
			}
		}

		public bool ReadOnlyModeActiveExists()
		{
			return this.Parameters["ReadOnlyModeActive"].Exists();
		}

		/// <summary>
		/// Stored through the Boolean accessors; check ReadOnlyModeActiveExists first to tell an
		/// unset flag apart.
		/// </summary>
		public Boolean ReadOnlyModeActive
		{
			get
			{
				return this.Parameters["ReadOnlyModeActive"].AsBoolean();
			}
			set
			{
				this.Parameters["ReadOnlyModeActive"].SetAsBoolean(value);
			}
		}

		public bool NewestSampleIdExists()
		{
			return this.Parameters["NewestSampleId"].Exists();
		}

		/// <summary>
		/// The newest id has its own key, separate from CurrentSampleId, so the two values never
		/// overwrite each other.
		/// </summary>
		public Int64 NewestSampleId
		{
			get
			{
				return this.Parameters["NewestSampleId"].AsNumeric64Bit();
			}
			set
			{
				this.Parameters["NewestSampleId"].SetAsNumeric64Bit(value);
			}
		}

		public bool NewestSampleTimeExists()
		{
			return this.Parameters["NewestSampleTime"].Exists();
		}

		public DateTimeOffset NewestSampleTime
		{
			get
			{
				return this.Parameters["NewestSampleTime"].AsDateTime();
			}
			set
			{
				this.Parameters["NewestSampleTime"].SetAsDateTime(value);
			}
		}
	}
}
