/*
 * Raises a loitering alarm for a channel as an ElleviaAction with the VCAAlarmLoitering code and
 * name, 19u and VCA. The constructor stores the channel, VCA type, trigger name and object info,
 * and each has a read-write property with no checks.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Database;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
	public class SelroLix_Action_VCAAlarmLoitering : ElleviaAction
	{
		public SelroLix_Action_VCAAlarmLoitering(ElleviaMediaChannelID initChannel, ElleviaVCAType initType, string initTriggerName, string initObjectInfo)
			: base(SelroLixActionCode.ac_VCAAlarmLoitering, "VCAAlarmLoitering", 19u, "VCA")
		{
			try
			{
				this.channel = initChannel;
				this.type = initType;
				this.triggerName = initTriggerName;
				// The strings are stored exactly as given, null or empty included.
				this.objectInfo = initObjectInfo;
			}
			catch (Exception)
			{
				// A throwing assignment disposes the object, then rethrows.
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
