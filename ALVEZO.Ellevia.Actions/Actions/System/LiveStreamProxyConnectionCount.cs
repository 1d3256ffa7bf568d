/*
 * Wraps an action named "LiveStreamProxyConnectionCount" that holds a time, a GUID, a stream count
 * and a warning level as keyed entries in the base Parameters collection. Each property reads or
 * writes its entry through the typed accessor for its C# type. A matching Exists method reports
 * whether that entry is present.
 */
using System;

using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.System
{
	public class LiveStreamProxyConnectionCount : GngAction
	{
		/// <summary>
		/// Fills all four entries through the property setters; no relation between LiveStreamCount
		/// and WarningLevel is checked.
		/// </summary>
		public LiveStreamProxyConnectionCount(DateTimeOffset Time, Guid NVRGUID, Int32 LiveStreamCount, Int32 WarningLevel) : base ("LiveStreamProxyConnectionCount")
		{
			this.Time = Time;
			this.NVRGUID = NVRGUID;
			this.LiveStreamCount = LiveStreamCount;
			this.WarningLevel = WarningLevel;
		}
		
		public LiveStreamProxyConnectionCount() : base ("LiveStreamProxyConnectionCount")
		{
		}


		public LiveStreamProxyConnectionCount(IGCoreAction nativeAction) : base (nativeAction)
		{
		}

		public bool TimeExists()
		{
			return this.Parameters["Time"].Exists();
		}

		public DateTimeOffset Time
		{
			get
			{
				return this.Parameters["Time"].AsDateTime();
			}
			set
			{
				this.Parameters["Time"].SetAsDateTime(value);
			}
		}

		public bool NVRGUIDExists()
		{
			return this.Parameters["NVRGUID"].Exists();
		}

		/// <summary>
		/// Stored through the Guid accessors under the key "NVRGUID".
		/// </summary>
		public Guid NVRGUID
		{
			get
			{
				return this.Parameters["NVRGUID"].AsGuid();
			}
			set
			{
				this.Parameters["NVRGUID"].SetAsGuid(value);
			}
		}

		public bool LiveStreamCountExists()
		{
			return this.Parameters["LiveStreamCount"].Exists();
		}

		public Int32 LiveStreamCount
		{
			get
			{
				return this.Parameters["LiveStreamCount"].AsNumeric32Bit();
			}
			set
			{
				this.Parameters["LiveStreamCount"].SetAsNumeric32Bit(value);
			}
		}

		public bool WarningLevelExists()
		{
			return this.Parameters["WarningLevel"].Exists();
		}

		/// <summary>
		/// Kept as a separate 32-bit entry; any comparison with LiveStreamCount is left to the
		/// receiver.
		/// </summary>
		public Int32 WarningLevel
		{
			get
			{
				return this.Parameters["WarningLevel"].AsNumeric32Bit();
			}
			set
			{
				this.Parameters["WarningLevel"].SetAsNumeric32Bit(value);
			}
		}
	}
}
