/*
 * Reports an object leaving the field on a channel as an ElleviaAction with the LeaveField code
 * and name, 19u and VCA. It keeps the channel, a VCA type, a trigger name and object info, each
 * behind a read-write property with no checks.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Database;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
	public class SelroLix_Action_LeaveField : ElleviaAction
	{
		public SelroLix_Action_LeaveField(ElleviaMediaChannelID initChannel, ElleviaVCAType initType, string initTriggerName, string initObjectInfo)
			: base(SelroLixActionCode.ac_LeaveField, "LeaveField", 19u, "VCA")
		{
			try
			{
				this.channel = initChannel;
				this.type = initType;
				this.triggerName = initTriggerName;
				// The strings are stored unchanged, null or empty included.
				this.objectInfo = initObjectInfo;
			}
			catch (Exception)
			{
				// Disposes the half-built object on failure, then rethrows.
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
