/*
 * Carries one VMX alarm for a channel as an ElleviaAction with the GTectVMXAlarm code and name,
 * 19u and VCA. The constructor stores seven values: the channel, an alarm reason, three integers,
 * an alarm rectangle and an object path string. Each property reads or replaces one field with no
 * validation.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Database;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
	public class SelroLix_Action_GTectVMXAlarm : ElleviaAction
	{
		/// <summary>
		/// None of number, group or trackID is range-checked, so negative or zero values are kept
		/// as passed.
		/// </summary>
		public SelroLix_Action_GTectVMXAlarm(ElleviaMediaChannelID initChannel, ElleviaGTectAlarmReason initGTectVMXAlarmType, int initNumber, int initGroup, int initTrackID, ElleviaRect initAlarmArea, string initObjectPath)
			: base(SelroLixActionCode.ac_GTectVMXAlarm, "GTectVMXAlarm", 19u, "VCA")
		{
			try
			{
				this.channel = initChannel;
				// The alarm-reason argument is stored in alarmType and is exposed through the
				// aGTectVMXAlarmType property.
				this.alarmType = initGTectVMXAlarmType;
				this.number = initNumber;
				this.group = initGroup;
				this.trackID = initTrackID;
				this.alarmArea = initAlarmArea;
				// The object path string is kept as passed, including null or empty.
				this.objectPath = initObjectPath;
			}
			catch (Exception)
			{
				// Any exception here disposes the object before the rethrow.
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
		public ElleviaGTectAlarmReason aGTectVMXAlarmType
		{
			get
			{
				return this.alarmType;
			}
			set
			{
				this.alarmType = value;
			}
		}
		public int aNumber
		{
			get
			{
				return this.number;
			}
			set
			{
				this.number = value;
			}
		}
		public int aGroup
		{
			get
			{
				return this.group;
			}
			set
			{
				this.group = value;
			}
		}
		public int aTrackID
		{
			get
			{
				return this.trackID;
			}
			set
			{
				this.trackID = value;
			}
		}
		public ElleviaRect aAlarmArea
		{
			get
			{
				return this.alarmArea;
			}
			set
			{
				this.alarmArea = value;
			}
		}
		public string aObjectPath
		{
			get
			{
				return this.objectPath;
			}
			set
			{
				this.objectPath = value;
			}
		}
		private ElleviaMediaChannelID channel;
		private ElleviaGTectAlarmReason alarmType;
		private int number;
		private int group;
		private int trackID;
		private ElleviaRect alarmArea;
		private string objectPath;
	}
}
