/*
 * Exposes a detected-person event as typed properties over the named Parameters store inherited
 * from GngAction, following the same pattern as the object detection action but adding clothing,
 * hair, mask, bag and gender attributes. Each property reads and writes the entry whose key
 * matches its name. Enum values are stored as integers together with a ParameterFlag for their
 * enum type, while strings, the timestamp and positions use their own conversions. Every property
 * has an Exists method reporting whether its entry is present. Instances are built by name,
 * optionally filling all thirteen values, or by wrapping an existing IGCoreAction.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.AI
{
    public class VCAObjectDetectionAIPerson : GngAction
    {
        /// <summary>
        /// Writes all thirteen values through the property setters in the order given, so each
        /// lands in its keyed parameter with the right conversion; the three colour arguments share
        /// VcaAiColor but go to separate keys.
        /// </summary>
        public VCAObjectDetectionAIPerson(TPlcMediaChannelID Channel, VcaAiColor TopColor, VcaAiColor BottomColor, VcaAiDirection Direction, VcaAiColor HairColor, VcaAiMask Mask, VcaAiBag Bag, VcaAiGender Gender, string RuleName, string ObjectData, DateTimeOffset TimeStamp, double PositionX, double PositionY)
            : base("VCAObjectDetectionAIPerson")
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
        /// Creates the named action without writing any parameter.
        /// </summary>
        public VCAObjectDetectionAIPerson() 
            : base("VCAObjectDetectionAIPerson")
        {
        }

        /// <summary>
        /// Wraps an existing native action, whose parameters then back every property.
        /// </summary>
        public VCAObjectDetectionAIPerson(IGCoreAction nativeAction) 
            : base(nativeAction)
        {
        }

        public bool ChannelExists()
        {
            return Parameters["Channel"].Exists();
        }

        public TPlcMediaChannelID Channel
        {
            get { return Parameters["Channel"].AsMediaChannel(); }
            set { Parameters["Channel"].SetAsMediaChannel(value); }
        }

        public bool TopColorExists()
        {
            return Parameters["TopColor"].Exists();
        }

        public VcaAiColor TopColor
        {
            // TopColor, BottomColor and HairColor all pass the same VcaAiColor flag, so the key
            // string is the only thing linking each of these properties to its own value.
            get { return (VcaAiColor)Parameters["TopColor"].AsEnum(); }
            set { Parameters["TopColor"].SetAsEnum((int)value, ParameterFlag.EnumVcaAiColor); }
        }

        public bool BottomColorExists()
        {
            return Parameters["BottomColor"].Exists();
        }

        public VcaAiColor BottomColor
        {
            get { return (VcaAiColor)Parameters["BottomColor"].AsEnum(); }
            set { Parameters["BottomColor"].SetAsEnum((int)value, ParameterFlag.EnumVcaAiColor); }
        }

        public bool DirectionExists()
        {
            return Parameters["Direction"].Exists();
        }

        public VcaAiDirection Direction
        {
            get { return (VcaAiDirection)Parameters["Direction"].AsEnum(); }
            set { Parameters["Direction"].SetAsEnum((int)value, ParameterFlag.EnumVcaAiDirection); }
        }

        public bool HairColorExists()
        {
            return Parameters["HairColor"].Exists();
        }

        public VcaAiColor HairColor
        {
            get { return (VcaAiColor)Parameters["HairColor"].AsEnum(); }
            set { Parameters["HairColor"].SetAsEnum((int)value, ParameterFlag.EnumVcaAiColor); }
        }

        public bool MaskExists()
        {
            return Parameters["Mask"].Exists();
        }

        public VcaAiMask Mask
        {
            // Mask and Bag store 0 for Undetermined, 1 for True and 2 for False, so the integer
            // cannot be read as a plain boolean.
            get { return (VcaAiMask)Parameters["Mask"].AsEnum(); }
            set { Parameters["Mask"].SetAsEnum((int)value, ParameterFlag.EnumVcaAiMask); }
        }

        public bool BagExists()
        {
            return Parameters["Bag"].Exists();
        }

        public VcaAiBag Bag
        {
            get { return (VcaAiBag)Parameters["Bag"].AsEnum(); }
            set { Parameters["Bag"].SetAsEnum((int)value, ParameterFlag.EnumVcaAiBag); }
        }

        public bool GenderExists()
        {
            return Parameters["Gender"].Exists();
        }

        public VcaAiGender Gender
        {
            // Gender includes Child besides Male and Female; as with the other enums, the cast
            // back from the stored integer does not check that the number is a defined member.
            get { return (VcaAiGender)Parameters["Gender"].AsEnum(); }
            set { Parameters["Gender"].SetAsEnum((int)value, ParameterFlag.EnumVcaAiGender); }
        }

        public bool RuleNameExists()
        {
            return Parameters["RuleName"].Exists();
        }

        public string RuleName
        {
            get { return Parameters["RuleName"].AsString(); }
            set { Parameters["RuleName"].SetAsString(value); }
        }

        public bool ObjectDataExists()
        {
            return Parameters["ObjectData"].Exists();
        }

        public string ObjectData
        {
            get { return Parameters["ObjectData"].AsString(); }
            set { Parameters["ObjectData"].SetAsString(value); }
        }

        public bool TimeStampExists()
        {
            return Parameters["TimeStamp"].Exists();
        }

        public DateTimeOffset TimeStamp
        {
            get { return Parameters["TimeStamp"].AsDateTime(); }
            set { Parameters["TimeStamp"].SetAsDateTime(value); }
        }

        public bool PositionXExists()
        {
            return Parameters["PositionX"].Exists();
        }

        public double PositionX
        {
            get { return Parameters["PositionX"].AsNumericFloat(); }
            set { Parameters["PositionX"].SetAsNumericFloat(value); }
        }

        public bool PositionYExists()
        {
            return Parameters["PositionY"].Exists();
        }

        public double PositionY
        {
            get { return Parameters["PositionY"].AsNumericFloat(); }
            set { Parameters["PositionY"].SetAsNumericFloat(value); }
        }

        
    }
}
