/*
 * Reports a removed object on a channel as an ElleviaAction with the RemovedObject code and name,
 * 19u and VCA. The constructor stores the channel, VCA type, trigger name and object-info string,
 * and the properties read or replace each one independently.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Database;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
	public class SelroLix_Action_RemovedObject : ElleviaAction
	{
		public SelroLix_Action_RemovedObject(ElleviaMediaChannelID initChannel, ElleviaVCAType initType, string initTriggerName, string initObjectInfo)
			: base(SelroLixActionCode.ac_RemovedObject, "RemovedObject", 19u, "VCA")
		{
			try
			{
				this.channel = initChannel;
				this.type = initType;
				this.triggerName = initTriggerName;
				// The object info is kept as an opaque string, with no parsing or null check.
				this.objectInfo = initObjectInfo;
			}
			catch (Exception)
			{
				// An exception during assignment disposes the object before the rethrow.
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
