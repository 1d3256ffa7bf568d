/*
 * Wraps the action named "VCAIntrusionAIObject". It exposes the same nine keys as the
 * crossing-line object wrapper here, but the action is created under its own name. Each value is
 * read and written by a typed property over one string key in the Parameters collection inherited
 * from GngAction and is checked by an Exists method on that key. Direction and Color are enums
 * stored as integers with a ParameterFlag. The constructors set everything, set nothing, or wrap
 * an IGCoreAction.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.AI
{
    public class VCAIntrusionAIObject : GngAction
    {
        /// <summary>
        /// Values pass through the setters in this order, so each is stored with the same
        /// conversion as a later property assignment, with the enums written as integers.
        /// </summary>
        public VCAIntrusionAIObject(TPlcMediaChannelID Channel, ALVEZO.Ellevia.PLC.Enums.VcaAiDirection Direction, ALVEZO.Ellevia.PLC.Enums.VcaAiColor Color, string ObjectClass, string RuleName, string ObjectData, DateTimeOffset TimeStamp, double PositionX, double PositionY) : 
                base("VCAIntrusionAIObject")
        {
            this.Channel = Channel;
            this.Direction = Direction;
            this.Color = Color;
            this.ObjectClass = ObjectClass;
            this.RuleName = RuleName;
            this.ObjectData = ObjectData;
            this.TimeStamp = TimeStamp;
            this.PositionX = PositionX;
            this.PositionY = PositionY;
        }
        /// <summary>
        /// With no setter run, every key may be missing; the Exists methods tell which have been
        /// filled.
        /// </summary>
        public VCAIntrusionAIObject() : 
                base("VCAIntrusionAIObject")
        {
        }
        /// <summary>
        /// Only the native action is passed to the base; no action name is given and no value is
        /// written.
        /// </summary>
        public VCAIntrusionAIObject(IGCoreAction nativeAction) : 
                base(nativeAction)
        {
        }
        /// <summary>
        /// ChannelExists and the Channel accessors repeat the literal "Channel" and must be kept in
        /// step.
        /// </summary>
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
        public bool DirectionExists()
        {
            return this.Parameters["Direction"].Exists();
        }
        /// <summary>
        /// Direction is stored as (int)value with EnumVcaAiDirection and cast back on read. For
        /// example, underlying value 2 is written as 2 and returned as that member, while an
        /// undefined integer passes through unchecked.
        /// </summary>
        public ALVEZO.Ellevia.PLC.Enums.VcaAiDirection Direction
        {
            get
            {
                return (ALVEZO.Ellevia.PLC.Enums.VcaAiDirection)this.Parameters["Direction"].AsEnum();
            }
            set
            {
                this.Parameters["Direction"].SetAsEnum((int)value, ParameterFlag.EnumVcaAiDirection);
            }
        }
        public bool ColorExists()
        {
            return this.Parameters["Color"].Exists();
        }
        /// <summary>
        /// Color uses EnumVcaAiColor, and the getter's cast type must match that flag.
        /// </summary>
        public ALVEZO.Ellevia.PLC.Enums.VcaAiColor Color
        {
            get
            {
                return (ALVEZO.Ellevia.PLC.Enums.VcaAiColor)this.Parameters["Color"].AsEnum();
            }
            set
            {
                this.Parameters["Color"].SetAsEnum((int)value, ParameterFlag.EnumVcaAiColor);
            }
        }
        public bool ObjectClassExists()
        {
            return this.Parameters["ObjectClass"].Exists();
        }
        /// <summary>
        /// ObjectClass is held as a plain string, not an enum, so no flag is passed with it.
        /// </summary>
        public string ObjectClass
        {
            get
            {
                return this.Parameters["ObjectClass"].AsString();
            }
            set
            {
                this.Parameters["ObjectClass"].SetAsString(value);
            }
        }
        public bool RuleNameExists()
        {
            return this.Parameters["RuleName"].Exists();
        }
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
        /// The getter does not check TimeStampExists, so a caller must check it to know whether a
        /// timestamp was stored.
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
        /// PositionX and PositionY use independent keys and Exists checks, each holding a double
        /// through the float accessors.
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
