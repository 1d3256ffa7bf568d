/*
 * Wraps one action created under the name "VCACrossingLineAIObject", keeping none of its values in
 * fields and instead reading and writing each one through a string key in the Parameters
 * collection inherited from GngAction. Every value has a typed property whose getter and setter
 * use the same key, plus an Exists method that checks that key. The first constructor fills all
 * nine keys, the parameterless one creates the named action with nothing set, and the third wraps
 * an existing IGCoreAction. Because the getters never cache, each read goes back to Parameters.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.AI
{
    public class VCACrossingLineAIObject : GngAction
    {
        /// <summary>
        /// Each argument goes through its property setter in declaration order, so it is stored
        /// with the same conversion a later assignment would use. The two enums are written as
        /// integers with their ParameterFlag.
        /// </summary>
        public VCACrossingLineAIObject(TPlcMediaChannelID Channel, ALVEZO.Ellevia.PLC.Enums.VcaAiDirection Direction, ALVEZO.Ellevia.PLC.Enums.VcaAiColor Color, string ObjectClass, string RuleName, string ObjectData, DateTimeOffset TimeStamp, double PositionX, double PositionY) : 
                base("VCACrossingLineAIObject")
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
        /// No setter runs here, so a caller should check the matching Exists method before trusting
        /// what a getter returns.
        /// </summary>
        public VCACrossingLineAIObject() : 
                base("VCACrossingLineAIObject")
        {
        }
        /// <summary>
        /// Unlike the other two constructors, this one passes no action name to the base and writes
        /// no parameter itself.
        /// </summary>
        public VCACrossingLineAIObject(IGCoreAction nativeAction) : 
                base(nativeAction)
        {
        }
        /// <summary>
        /// Each Exists method repeats the literal key of its property, so a key renamed in only one
        /// of the two places makes the check and the value refer to different parameters.
        /// </summary>
        public bool ChannelExists()
        {
            return this.Parameters["Channel"].Exists();
        }
        /// <summary>
        /// The getter does not call ChannelExists, so code that must tell a missing channel from a
        /// stored one has to check first.
        /// </summary>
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
        /// The setter casts the enum to int and tags it with EnumVcaAiDirection, and the getter
        /// casts AsEnum's result back. A C# enum cast does not check for a defined member, so an
        /// integer with no named member passes through unchanged.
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
        /// Same integer round trip as Direction, but with the EnumVcaAiColor flag. For example, a
        /// member whose underlying value is 3 is written as 3 and read back as that member.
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
        /// ObjectClass is held as a plain string rather than an enum, so no ParameterFlag
        /// accompanies it.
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
        /// PositionX and PositionY use separate keys and separate Exists checks, so one coordinate
        /// can be stored without the other. Both pass a double through the float accessors.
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
