/*
 * Wraps an action named "KillEvent" that carries one event-type entry, TypeID, in the base
 * Parameters collection.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.System
{
	public class KillEvent : GngAction
	{
		/// <summary>
		/// Stores the type through the event-type accessor, the same one used for EventStopped's
		/// TypeID.
		/// </summary>
		public KillEvent(TPlcEventTypeID TypeID) : base ("KillEvent")
		{
			this.TypeID = TypeID;
		}
		
		public KillEvent() : base ("KillEvent")
		{
		}


		public KillEvent(IGCoreAction nativeAction) : base (nativeAction)
		{
		}

		public bool TypeIDExists()
		{
			return this.Parameters["TypeID"].Exists();
		}

		public TPlcEventTypeID TypeID
		{
			get
			{
				return this.Parameters["TypeID"].AsEventType();
			}
			set
			{
				this.Parameters["TypeID"].SetAsEventType(value);
			}
		}
	}
}
