/*
 * Raises an object-in-field alarm for a channel as an ElleviaAction with the VCAAlarmObjectInField
 * code and name, 19u and VCA. It holds the channel, a VCA type, a trigger name and object info,
 * each exposed through its own unchecked property.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Database;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
	public class SelroLix_Action_VCAAlarmObjectInField : ElleviaAction
	{
		public SelroLix_Action_VCAAlarmObjectInField(ElleviaMediaChannelID initChannel, ElleviaVCAType initType, string initTriggerName, string initObjectInfo)
			: base(SelroLixActionCode.ac_VCAAlarmObjectInField, "VCAAlarmObjectInField", 19u, "VCA")
		{
			try
			{
				this.channel = initChannel;
				this.type = initType;
				this.triggerName = initTriggerName;
				// Trigger name and object info pass through unchanged, with no null or format
				// check.
				this.objectInfo = initObjectInfo;
			}
			catch (Exception)
			{
				// On any exception the half-built object is disposed, then the exception is
				// rethrown.
				Dispose(true);
				throw;
			}
		}
		public ElleviaMediaChannelID aChannel
		{
			get
			{
				return this.channel;
			}
			set
			{
				this.channel = value;
			}
		}
		public ElleviaVCAType aType
		{
			get
			{
				return this.type;
			}
			set
			{
				this.type = value;
			}
		}
		public string aTriggerName
		{
			get
			{
				return this.triggerName;
			}
			set
			{
				this.triggerName = value;
			}
		}
		public string aObjectInfo
		{
			get
			{
				return this.objectInfo;
			}
			set
			{
				this.objectInfo = value;
			}
		}
		private ElleviaMediaChannelID channel;
		private ElleviaVCAType type;
		private string triggerName;
		private string objectInfo;
	}
}
