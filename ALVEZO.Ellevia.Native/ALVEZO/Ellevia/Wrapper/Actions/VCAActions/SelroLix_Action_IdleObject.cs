/*
 * Reports an idle object on a channel as an ElleviaAction with the IdleObject code and name, 19u
 * and VCA. It stores the channel, a VCA type, a trigger name and an object-info string. Each has
 * an independent property with no validation.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Database;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
	public class SelroLix_Action_IdleObject : ElleviaAction
	{
		public SelroLix_Action_IdleObject(ElleviaMediaChannelID initChannel, ElleviaVCAType initType, string initTriggerName, string initObjectInfo)
			: base(SelroLixActionCode.ac_IdleObject, "IdleObject", 19u, "VCA")
		{
			try
			{
				this.channel = initChannel;
				this.type = initType;
				// Both strings are stored as given, null or empty included, with no parsing of the
				// object info.
				this.triggerName = initTriggerName;
				this.objectInfo = initObjectInfo;
			}
			catch (Exception)
			{
				// On any exception the action is disposed, then the exception is rethrown
				// unchanged.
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
