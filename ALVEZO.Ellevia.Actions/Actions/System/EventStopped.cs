/*
 * Wraps an action named "EventStopped" whose event number and event type are stored as entries of
 * the base class's Parameters collection. Each entry is keyed by the string literal used in its
 * accessors, so the Exists method, getter and setter for one value must all use the same key.
 */
using System;

using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.System
{
	public class EventStopped : GngAction
	{
		public EventStopped(Int64 EventID, TPlcEventTypeID TypeID) : base ("EventStopped")
		{
			this.EventID = EventID;
			this.TypeID = TypeID;
		}
		
		public EventStopped() : base ("EventStopped")
		{
		}


		public EventStopped(IGCoreAction nativeAction) : base (nativeAction)
		{
		}

		/// <summary>
		/// The getters read the entry without checking it, so call this first when a wrapped action
		/// may lack the entry.
		/// </summary>
		public bool EventIDExists()
		{
			return this.Parameters["EventID"].Exists();
		}

		public Int64 EventID
		{
			get
			{
				return this.Parameters["EventID"].AsNumeric64Bit();
			}
			set
			{
				this.Parameters["EventID"].SetAsNumeric64Bit(value);
			}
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
