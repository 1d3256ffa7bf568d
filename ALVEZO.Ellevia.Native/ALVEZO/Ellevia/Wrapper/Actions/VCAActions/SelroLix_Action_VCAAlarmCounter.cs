/*
 * Carries a VCA counter alarm for a channel as an ElleviaAction with the VCAAlarmCounter code and
 * name, 19u and VCA. It stores the channel, a VCA type, a counter id and name, the counter value
 * and object info. Each value has its own unchecked property.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Database;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
	public class SelroLix_Action_VCAAlarmCounter : ElleviaAction
	{
		public SelroLix_Action_VCAAlarmCounter(ElleviaMediaChannelID initChannel, ElleviaVCAType initType, int initID, string initName, int initValue, string initObjectInfo)
			: base(SelroLixActionCode.ac_VCAAlarmCounter, "VCAAlarmCounter", 19u, "VCA")
		{
			try
			{
				this.channel = initChannel;
				this.type = initType;
				this.id = initID;
				this.name = initName;
				// The initValue argument is stored in counterValue and read back through aValue.
				// Zero or negative counts are kept as given.
				this.counterValue = initValue;
				this.objectInfo = initObjectInfo;
			}
			catch (Exception)
			{
				// If an assignment throws, the object is disposed before the rethrow.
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
		public int aID
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}
		public string aName
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}
		public int aValue
		{
			get
			{
				return this.counterValue;
			}
			set
			{
				this.counterValue = value;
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
		private int id;
		private string name;
		private int counterValue;
		private string objectInfo;
	}
}
