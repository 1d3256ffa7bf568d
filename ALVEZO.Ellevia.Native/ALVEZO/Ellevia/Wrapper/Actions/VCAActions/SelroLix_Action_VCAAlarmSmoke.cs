/*
 * Raises a smoke alarm for a channel as an ElleviaAction with the VCAAlarmSmoke code and name, 19u
 * and VCA. The constructor stores the channel, VCA type, trigger name and object info, and the
 * properties read or replace each value independently.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Database;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
	public class SelroLix_Action_VCAAlarmSmoke : ElleviaAction
	{
		public SelroLix_Action_VCAAlarmSmoke(ElleviaMediaChannelID initChannel, ElleviaVCAType initType, string initTriggerName, string initObjectInfo)
			: base(SelroLixActionCode.ac_VCAAlarmSmoke, "VCAAlarmSmoke", 19u, "VCA")
		{
			try
			{
				this.channel = initChannel;
				this.type = initType;
				this.triggerName = initTriggerName;
				// Both strings are kept as given, including null or empty.
				this.objectInfo = initObjectInfo;
			}
			catch (Exception)
			{
				// Disposes the partly built action if an assignment throws, then rethrows.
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
