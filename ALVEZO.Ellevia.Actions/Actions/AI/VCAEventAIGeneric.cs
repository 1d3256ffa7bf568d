/*
 * Wraps the action named "VCAEventAIGeneric", exposing seven values as typed properties, each
 * bound to one string key in the Parameters collection from GngAction, plus an Exists check per
 * key. Only EventName is an enum, stored as an integer tagged with EnumVcaAiEventName. The
 * remaining values are a media channel, two strings, a timestamp and two coordinates. The
 * constructors either set all seven values, create the named action empty, or wrap an IGCoreAction
 * without naming it.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.AI
{
    public class VCAEventAIGeneric : GngAction
    {
        /// <summary>
        /// Each argument is written through its property setter in the order listed, so EventName
        /// is converted to its integer here just as a later assignment would do.
        /// </summary>
        public VCAEventAIGeneric(TPlcMediaChannelID Channel, ALVEZO.Ellevia.PLC.Enums.VcaAiEventName EventName, string RuleName, string ObjectData, DateTimeOffset TimeStamp, double PositionX, double PositionY) : 
                base("VCAEventAIGeneric")
        {
            this.Channel = Channel;
            this.EventName = EventName;
            this.RuleName = RuleName;
            this.ObjectData = ObjectData;
            this.TimeStamp = TimeStamp;
            this.PositionX = PositionX;
            this.PositionY = PositionY;
        }
        /// <summary>
        /// No value is set, so the Exists methods are the way to see which keys hold data before
        /// reading.
        /// </summary>
        public VCAEventAIGeneric() : 
                base("VCAEventAIGeneric")
        {
        }
        /// <summary>
        /// No name string and no values are passed on here; only the native action reaches the
        /// base.
        /// </summary>
        public VCAEventAIGeneric(IGCoreAction nativeAction) : 
                base(nativeAction)
        {
        }
        public bool ChannelExists()
        {
            return this.Parameters["Channel"].Exists();
        }
        public TPlcMediaChannelID Channel
        {
            get
            {
                return this.Parameters["Channel"].AsMediaChannel();
            }
            set
            {
                this.Parameters["Channel"].SetAsMediaChannel(value);
            }
        }
        public bool EventNameExists()
        {
            return this.Parameters["EventName"].Exists();
        }
        /// <summary>
        /// The setter stores (int)value with EnumVcaAiEventName, and the getter casts the AsEnum
        /// result back. An integer that matches no member comes back as that same number.
        /// </summary>
        public ALVEZO.Ellevia.PLC.Enums.VcaAiEventName EventName
        {
            get
            {
                return (ALVEZO.Ellevia.PLC.Enums.VcaAiEventName)this.Parameters["EventName"].AsEnum();
            }
            set
            {
                this.Parameters["EventName"].SetAsEnum((int)value, ParameterFlag.EnumVcaAiEventName);
            }
        }
        public bool RuleNameExists()
        {
            return this.Parameters["RuleName"].Exists();
        }
        /// <summary>
        /// RuleName's key string appears in both accessors and in RuleNameExists, and all three
        /// must stay identical.
        /// </summary>
        public string RuleName
        {
            get
            {
                return this.Parameters["RuleName"].AsString();
            }
            set
            {
                this.Parameters["RuleName"].SetAsString(value);
            }
        }
        public bool ObjectDataExists()
        {
            return this.Parameters["ObjectData"].Exists();
        }
        public string ObjectData
        {
            get
            {
                return this.Parameters["ObjectData"].AsString();
            }
            set
            {
                this.Parameters["ObjectData"].SetAsString(value);
            }
        }
        public bool TimeStampExists()
        {
            return this.Parameters["TimeStamp"].Exists();
        }
        /// <summary>
        /// The getter does not check TimeStampExists, so callers needing to know whether a
        /// timestamp was set should ask first.
        /// </summary>
        public DateTimeOffset TimeStamp
        {
            get
            {
                return this.Parameters["TimeStamp"].AsDateTime();
            }
            set
            {
                this.Parameters["TimeStamp"].SetAsDateTime(value);
            }
        }
        public bool PositionXExists()
        {
            return this.Parameters["PositionX"].Exists();
        }
        /// <summary>
        /// PositionX and PositionY are stored under separate keys, so either can exist alone. Each
        /// holds a double via the float accessors.
        /// </summary>
        public double PositionX
        {
            get
            {
                return this.Parameters["PositionX"].AsNumericFloat();
            }
            set
            {
                this.Parameters["PositionX"].SetAsNumericFloat(value);
            }
        }
        public bool PositionYExists()
        {
            return this.Parameters["PositionY"].Exists();
        }
        public double PositionY
        {
            get
            {
                return this.Parameters["PositionY"].AsNumericFloat();
            }
            set
            {
                this.Parameters["PositionY"].SetAsNumericFloat(value);
            }
        }
    }
}
