/*
 * Carries a general VCA alarm for a channel as an ElleviaAction with the VCAAlarm code and name,
 * 19u and VCA. Besides the channel, VCA type, trigger name and object info stored by the simpler
 * VCA actions, it also keeps a trigger type and a trigger string. All six values are exposed
 * through independent read-write properties.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Database;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
	public class SelroLix_Action_VCAAlarm : ElleviaAction
	{
		/// <summary>
		/// The trigger string comes before the trigger name, and both are strings, so swapping them
		/// compiles without error and stores the wrong values.
		/// </summary>
		public SelroLix_Action_VCAAlarm(ElleviaMediaChannelID initChannel, ElleviaVCAType initType, ElleviaVCATriggerType initTriggerType, string initTriggerString, string initTriggerName, string initObjectInfo)
			: base(SelroLixActionCode.ac_VCAAlarm, "VCAAlarm", 19u, "VCA")
		{
			try
			{
				this.channel = initChannel;
				this.type = initType;
				this.triggerType = initTriggerType;
				this.triggerString = initTriggerString;
				this.triggerName = initTriggerName;
				// All three strings are stored as passed, null or empty included.
				this.objectInfo = initObjectInfo;
			}
			catch (Exception)
			{
				// On failure the object is disposed, then the exception is rethrown.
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
		public ElleviaVCATriggerType aTriggerType
		{
			get
			{
				return this.triggerType;
			}
			set
			{
				this.triggerType = value;
			}
		}
		public string aTriggerString
		{
			get
			{
				return this.triggerString;
			}
			set
			{
				this.triggerString = value;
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
		private ElleviaVCATriggerType triggerType;
		private string triggerString;
		private string triggerName;
		private string objectInfo;
	}
}
