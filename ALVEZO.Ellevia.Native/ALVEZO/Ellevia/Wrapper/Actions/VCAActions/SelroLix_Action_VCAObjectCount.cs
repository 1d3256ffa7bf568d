/*
 * Reports an object count for a channel as an ElleviaAction with the VCAObjectCount code and name,
 * 19u and VCA. Besides the channel, VCA type, trigger name and object info, it stores a count-info
 * string. All five values have independent read-write properties with no checks.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Database;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
	public class SelroLix_Action_VCAObjectCount : ElleviaAction
	{
		/// <summary>
		/// Count info and object info are both strings and sit next to each other in the parameter
		/// list, so swapping them compiles but stores them in the wrong fields.
		/// </summary>
		public SelroLix_Action_VCAObjectCount(ElleviaMediaChannelID initChannel, ElleviaVCAType initType, string initTriggerName, string initCountInfo, string initObjectInfo)
			: base(SelroLixActionCode.ac_VCAObjectCount, "VCAObjectCount", 19u, "VCA")
		{
			try
			{
				this.channel = initChannel;
				this.type = initType;
				this.triggerName = initTriggerName;
				// The count is kept as text, not a number, so any parsing is left to whoever reads
				// aCountInfo.
				this.countInfo = initCountInfo;
				this.objectInfo = initObjectInfo;
			}
			catch (Exception)
			{
				// An exception during assignment disposes the object, then the exception is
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
		public string aCountInfo
		{
			get
			{
				return this.countInfo;
			}
			set
			{
				this.countInfo = value;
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
		private string countInfo;
		private string objectInfo;
	}
}
