/*
 * Exposes a detected-object event as typed properties over the named Parameters store it inherits
 * from GngAction. Each property reads and writes the entry whose key equals the property name,
 * converting through the matching As/SetAs pair: media channel, enum as integer, string, date-time
 * or floating number. A matching Exists method reports whether that entry is present, so a caller
 * can check it before using the getter. Instances are built either by the action name, optionally
 * filling all nine values, or by wrapping an existing IGCoreAction.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.AI
{
    public class VCAObjectDetectionAIObject : GngAction
    {
        /// <summary>
        /// Assigns every value through its property setter rather than the store directly, so each
        /// one is written under its own key with the conversion and enum flag that setter uses; the
        /// name passed to the base is the class name.
        /// </summary>
        public VCAObjectDetectionAIObject(TPlcMediaChannelID Channel, VcaAiDirection Direction, VcaAiColor Color, string ObjectClass, string RuleName, string ObjectData, DateTimeOffset TimeStamp, double PositionX, double PositionY)
            : base("VCAObjectDetectionAIObject")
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

        public VCAObjectDetectionAIObject() 
            : base("VCAObjectDetectionAIObject")
        {
        }

        /// <summary>
        /// Wraps an existing native action instead of creating one by name, so every property reads
        /// and writes that action's parameters.
        /// </summary>
        public VCAObjectDetectionAIObject(IGCoreAction nativeAction) 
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

        public bool DirectionExists()
        {
            return Parameters["Direction"].Exists();
        }

        public VcaAiDirection Direction
        {
            // The stored integer is cast back to VcaAiDirection; a C# enum cast does not check
            // that the number is a defined member, so an unknown value comes through unchanged.
            get { return (VcaAiDirection)Parameters["Direction"].AsEnum(); }
            // The integer is written together with ParameterFlag.EnumVcaAiDirection, a flag that
            // differs per enum type, as Color below passes its own colour flag.
            set { Parameters["Direction"].SetAsEnum((int)value, ParameterFlag.EnumVcaAiDirection); }
        }

        public bool ColorExists()
        {
            return Parameters["Color"].Exists();
        }

        public VcaAiColor Color
        {
            get { return (VcaAiColor)Parameters["Color"].AsEnum(); }
            set { Parameters["Color"].SetAsEnum((int)value, ParameterFlag.EnumVcaAiColor); }
        }

        public bool ObjectClassExists()
        {
            return Parameters["ObjectClass"].Exists();
        }

        public string ObjectClass
        {
            get { return Parameters["ObjectClass"].AsString(); }
            set { Parameters["ObjectClass"].SetAsString(value); }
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
