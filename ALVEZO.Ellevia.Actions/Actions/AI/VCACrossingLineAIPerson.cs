/*
 * Wraps the action named "VCACrossingLineAIPerson" and exposes thirteen values, each as a typed
 * property over one string key in the Parameters collection from GngAction, paired with an Exists
 * method on the same key. Seven of the values are enums stored as integers tagged with a
 * ParameterFlag, two are strings, and the rest are a media channel, a timestamp and two
 * coordinates. As in the other action wrappers here, one constructor sets every value, one creates
 * the named action empty, and one wraps an IGCoreAction. The class keeps no fields, so each getter
 * reads Parameters afresh.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.AI
{
    public class VCACrossingLineAIPerson : GngAction
    {
        /// <summary>
        /// Positional callers must follow this exact order. TopColor, BottomColor and HairColor
        /// share the VcaAiColor type, so swapping any two of them still compiles but stores each
        /// colour under the wrong key. The setters then run in this order.
        /// </summary>
        public VCACrossingLineAIPerson(TPlcMediaChannelID Channel, ALVEZO.Ellevia.PLC.Enums.VcaAiColor TopColor, ALVEZO.Ellevia.PLC.Enums.VcaAiColor BottomColor, ALVEZO.Ellevia.PLC.Enums.VcaAiDirection Direction, ALVEZO.Ellevia.PLC.Enums.VcaAiColor HairColor, ALVEZO.Ellevia.PLC.Enums.VcaAiMask Mask, ALVEZO.Ellevia.PLC.Enums.VcaAiBag Bag, ALVEZO.Ellevia.PLC.Enums.VcaAiGender Gender, string RuleName, string ObjectData, DateTimeOffset TimeStamp, double PositionX, double PositionY) : 
                base("VCACrossingLineAIPerson")
        {
            this.Channel = Channel;
            this.TopColor = TopColor;
            this.BottomColor = BottomColor;
            this.Direction = Direction;
            this.HairColor = HairColor;
            this.Mask = Mask;
            this.Bag = Bag;
            this.Gender = Gender;
            this.RuleName = RuleName;
            this.ObjectData = ObjectData;
            this.TimeStamp = TimeStamp;
            this.PositionX = PositionX;
            this.PositionY = PositionY;
        }
        /// <summary>
        /// Nothing is assigned here, so each value stays unset until its setter runs; use the
        /// Exists methods to see which keys were filled.
        /// </summary>
        public VCACrossingLineAIPerson() : 
                base("VCACrossingLineAIPerson")
        {
        }
        /// <summary>
        /// This constructor passes no action name and assigns no value; the properties only read
        /// through Parameters.
        /// </summary>
        public VCACrossingLineAIPerson(IGCoreAction nativeAction) : 
                base(nativeAction)
        {
        }
        /// <summary>
        /// Exists and the property share the literal key "Channel", and both must change together
        /// if the key is renamed.
        /// </summary>
        public bool ChannelExists()
        {
            return this.Parameters["Channel"].Exists();
        }
        /// <summary>
        /// The getter does not consult ChannelExists first, so an absent channel is not
        /// distinguished here from a stored one.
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
        public bool TopColorExists()
        {
            return this.Parameters["TopColor"].Exists();
        }
        /// <summary>
        /// TopColor and BottomColor use the same enum type and the same EnumVcaAiColor flag but
        /// different keys, so one can be present while the other is absent.
        /// </summary>
        public ALVEZO.Ellevia.PLC.Enums.VcaAiColor TopColor
        {
            get
            {
                return (ALVEZO.Ellevia.PLC.Enums.VcaAiColor)this.Parameters["TopColor"].AsEnum();
            }
            set
            {
                this.Parameters["TopColor"].SetAsEnum((int)value, ParameterFlag.EnumVcaAiColor);
            }
        }
        public bool BottomColorExists()
        {
            return this.Parameters["BottomColor"].Exists();
        }
        public ALVEZO.Ellevia.PLC.Enums.VcaAiColor BottomColor
        {
            get
            {
                return (ALVEZO.Ellevia.PLC.Enums.VcaAiColor)this.Parameters["BottomColor"].AsEnum();
            }
            set
            {
                this.Parameters["BottomColor"].SetAsEnum((int)value, ParameterFlag.EnumVcaAiColor);
            }
        }
        public bool DirectionExists()
        {
            return this.Parameters["Direction"].Exists();
        }
        /// <summary>
        /// Direction is stored as its integer value with EnumVcaAiDirection and cast back on read.
        /// The cast does not validate, so an undefined integer is returned as is.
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
        public bool HairColorExists()
        {
            return this.Parameters["HairColor"].Exists();
        }
        /// <summary>
        /// HairColor is the third use of VcaAiColor in this class. Its own key "HairColor" keeps it
        /// independent of TopColor and BottomColor, even though all three are tagged with
        /// EnumVcaAiColor.
        /// </summary>
        public ALVEZO.Ellevia.PLC.Enums.VcaAiColor HairColor
        {
            get
            {
                return (ALVEZO.Ellevia.PLC.Enums.VcaAiColor)this.Parameters["HairColor"].AsEnum();
            }
            set
            {
                this.Parameters["HairColor"].SetAsEnum((int)value, ParameterFlag.EnumVcaAiColor);
            }
        }
        public bool MaskExists()
        {
            return this.Parameters["Mask"].Exists();
        }
        /// <summary>
        /// Mask uses the EnumVcaAiMask flag. For example, a member with underlying value 1 is
        /// written as 1, and reading casts that 1 back to VcaAiMask.
        /// </summary>
        public ALVEZO.Ellevia.PLC.Enums.VcaAiMask Mask
        {
            get
            {
                return (ALVEZO.Ellevia.PLC.Enums.VcaAiMask)this.Parameters["Mask"].AsEnum();
            }
            set
            {
                this.Parameters["Mask"].SetAsEnum((int)value, ParameterFlag.EnumVcaAiMask);
            }
        }
        public bool BagExists()
        {
            return this.Parameters["Bag"].Exists();
        }
        /// <summary>
        /// Bag follows the same int-and-flag pattern with EnumVcaAiBag; the flag passed must match
        /// the enum cast in the getter.
        /// </summary>
        public ALVEZO.Ellevia.PLC.Enums.VcaAiBag Bag
        {
            get
            {
                return (ALVEZO.Ellevia.PLC.Enums.VcaAiBag)this.Parameters["Bag"].AsEnum();
            }
            set
            {
                this.Parameters["Bag"].SetAsEnum((int)value, ParameterFlag.EnumVcaAiBag);
            }
        }
        public bool GenderExists()
        {
            return this.Parameters["Gender"].Exists();
        }
        /// <summary>
        /// Gender is tagged with EnumVcaAiGender; the getter casts whatever integer AsEnum returns,
        /// without a range check.
        /// </summary>
        public ALVEZO.Ellevia.PLC.Enums.VcaAiGender Gender
        {
            get
            {
                return (ALVEZO.Ellevia.PLC.Enums.VcaAiGender)this.Parameters["Gender"].AsEnum();
            }
            set
            {
                this.Parameters["Gender"].SetAsEnum((int)value, ParameterFlag.EnumVcaAiGender);
            }
        }
        public bool RuleNameExists()
        {
            return this.Parameters["RuleName"].Exists();
        }
        /// <summary>
        /// RuleName and ObjectData are plain strings with no flag, and their getters read them
        /// without checking Exists.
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
        /// TimeStamp is carried as a DateTimeOffset both into SetAsDateTime and out of AsDateTime.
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
        /// PositionX and PositionY are independent keys with their own Exists checks, each holding
        /// a double through the float accessors.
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
