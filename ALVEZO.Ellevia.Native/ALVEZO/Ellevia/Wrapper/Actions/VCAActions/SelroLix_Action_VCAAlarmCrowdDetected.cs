/*
 * Reports a detected crowd on a channel as an ElleviaAction with the VCAAlarmCrowdDetected code
 * and name, 19u and VCA. It keeps the channel, a VCA type, a trigger name and an object-info
 * string, each readable and writable without validation.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Database;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
	public class SelroLix_Action_VCAAlarmCrowdDetected : ElleviaAction
	{
		public SelroLix_Action_VCAAlarmCrowdDetected(ElleviaMediaChannelID initChannel, ElleviaVCAType initType, string initTriggerName, string initObjectInfo)
			: base(SelroLixActionCode.ac_VCAAlarmCrowdDetected, "VCAAlarmCrowdDetected", 19u, "VCA")
		{
			try
			{
				this.channel = initChannel;
				this.type = initType;
				this.triggerName = initTriggerName;
				// Trigger name and object info are stored as passed, null or empty included.
				this.objectInfo = initObjectInfo;
			}
			catch (Exception)
			{
				// Any exception disposes the partly built action before being rethrown.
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
