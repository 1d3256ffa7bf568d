/*
 * Wraps the action named "VCAFaceDetectionAIPerson". Each of its ten values is held in the
 * Parameters collection inherited from GngAction under a string key, read and written by a typed
 * property and checked by a matching Exists method. Three values are enums kept as integers with a
 * ParameterFlag, three are strings, and the rest are a media channel, a timestamp and two
 * coordinates. One constructor fills every key, one creates the named action with nothing set, and
 * one wraps an IGCoreAction.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.AI
{
    public class VCAFaceDetectionAIPerson : GngAction
    {
        /// <summary>
        /// Values are assigned through the setters in argument order. PersonName, RuleName and
        /// ObjectData are adjacent strings, so a positional call that swaps two of them still
        /// compiles but stores each under the wrong key.
        /// </summary>
        public VCAFaceDetectionAIPerson(TPlcMediaChannelID Channel, ALVEZO.Ellevia.PLC.Enums.VcaAiColor EyeColor, ALVEZO.Ellevia.PLC.Enums.VcaAiGender Gender, ALVEZO.Ellevia.PLC.Enums.VcaAiMask Mask, string PersonName, string RuleName, string ObjectData, DateTimeOffset TimeStamp, double PositionX, double PositionY) : 
                base("VCAFaceDetectionAIPerson")
        {
            this.Channel = Channel;
            this.EyeColor = EyeColor;
            this.Gender = Gender;
            this.Mask = Mask;
            this.PersonName = PersonName;
            this.RuleName = RuleName;
            this.ObjectData = ObjectData;
            this.TimeStamp = TimeStamp;
            this.PositionX = PositionX;
            this.PositionY = PositionY;
        }
        /// <summary>
        /// No setter is called, so every key may be absent until assigned.
        /// </summary>
        public VCAFaceDetectionAIPerson() : 
                base("VCAFaceDetectionAIPerson")
        {
        }
        /// <summary>
        /// The native action is handed to the base on its own, with no action name and no values
        /// written here.
        /// </summary>
        public VCAFaceDetectionAIPerson(IGCoreAction nativeAction) : 
                base(nativeAction)
        {
        }
        /// <summary>
        /// ChannelExists and Channel share the key "Channel"; renaming one without the other splits
        /// the check from the value.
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
        public bool EyeColorExists()
        {
            return this.Parameters["EyeColor"].Exists();
        }
        /// <summary>
        /// EyeColor is written as its integer with EnumVcaAiColor and cast back on read. The cast
        /// accepts any integer, defined member or not.
        /// </summary>
        public ALVEZO.Ellevia.PLC.Enums.VcaAiColor EyeColor
        {
            get
            {
                return (ALVEZO.Ellevia.PLC.Enums.VcaAiColor)this.Parameters["EyeColor"].AsEnum();
            }
            set
            {
                this.Parameters["EyeColor"].SetAsEnum((int)value, ParameterFlag.EnumVcaAiColor);
            }
        }
        public bool GenderExists()
        {
            return this.Parameters["Gender"].Exists();
        }
        /// <summary>
        /// Gender uses EnumVcaAiGender. For example, a member with underlying value 2 is stored as
        /// 2 and read back as that member.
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
        public bool MaskExists()
        {
            return this.Parameters["Mask"].Exists();
        }
        /// <summary>
        /// Mask is tagged with EnumVcaAiMask, and the getter's cast type must match that flag.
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
        public bool PersonNameExists()
        {
            return this.Parameters["PersonName"].Exists();
        }
        /// <summary>
        /// PersonName is a plain string with no flag, and its getter does not check
        /// PersonNameExists first.
        /// </summary>
        public string PersonName
        {
            get
            {
                return this.Parameters["PersonName"].AsString();
            }
            set
            {
                this.Parameters["PersonName"].SetAsString(value);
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
        /// TimeStamp passes a DateTimeOffset into SetAsDateTime and returns what AsDateTime gives
        /// back.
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
        /// PositionX and PositionY have independent keys and Exists checks, each carrying a double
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
