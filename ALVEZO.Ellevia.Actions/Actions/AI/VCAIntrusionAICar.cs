/*
 * Wraps the action named "VCAIntrusionAICar", holding its ten values in the Parameters collection
 * from GngAction rather than in fields. Each value has a typed property and an Exists method, all
 * using one shared string key. VehicleClass, Direction and Color are enums stored as integers,
 * each tagged with its own ParameterFlag. Make, RuleName and ObjectData are strings, and the rest
 * are a media channel, a timestamp and two coordinates. Construction either sets all values,
 * creates the named action empty, or wraps an IGCoreAction.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.AI
{
    public class VCAIntrusionAICar : GngAction
    {
        /// <summary>
        /// Each argument runs through its setter in this order. The three enums are different
        /// types, so mixing them up fails to compile, but Make, RuleName and ObjectData are all
        /// strings and can be swapped silently.
        /// </summary>
        public VCAIntrusionAICar(TPlcMediaChannelID Channel, ALVEZO.Ellevia.PLC.Enums.VcaAiVehicleClass VehicleClass, ALVEZO.Ellevia.PLC.Enums.VcaAiDirection Direction, ALVEZO.Ellevia.PLC.Enums.VcaAiColor Color, string Make, string RuleName, string ObjectData, DateTimeOffset TimeStamp, double PositionX, double PositionY) : 
                base("VCAIntrusionAICar")
        {
            this.Channel = Channel;
            this.VehicleClass = VehicleClass;
            this.Direction = Direction;
            this.Color = Color;
            this.Make = Make;
            this.RuleName = RuleName;
            this.ObjectData = ObjectData;
            this.TimeStamp = TimeStamp;
            this.PositionX = PositionX;
            this.PositionY = PositionY;
        }
        /// <summary>
        /// Only the action name reaches the base here; every value stays unset until a setter runs.
        /// </summary>
        public VCAIntrusionAICar() : 
                base("VCAIntrusionAICar")
        {
        }
        /// <summary>
        /// No name string and no value is passed here, only the native action.
        /// </summary>
        public VCAIntrusionAICar(IGCoreAction nativeAction) : 
                base(nativeAction)
        {
        }
        /// <summary>
        /// The key in ChannelExists must match the one used by the Channel accessors.
        /// </summary>
        public bool ChannelExists()
        {
            return this.Parameters["Channel"].Exists();
        }
        /// <summary>
        /// The getter does not check ChannelExists, so an unset channel is not reported as missing
        /// here.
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
        public bool VehicleClassExists()
        {
            return this.Parameters["VehicleClass"].Exists();
        }
        /// <summary>
        /// VehicleClass is written as (int)value with EnumVcaAiVehicleClass and cast back on read;
        /// for example, underlying value 4 is stored and returned as 4.
        /// </summary>
        public ALVEZO.Ellevia.PLC.Enums.VcaAiVehicleClass VehicleClass
        {
            get
            {
                return (ALVEZO.Ellevia.PLC.Enums.VcaAiVehicleClass)this.Parameters["VehicleClass"].AsEnum();
            }
            set
            {
                this.Parameters["VehicleClass"].SetAsEnum((int)value, ParameterFlag.EnumVcaAiVehicleClass);
            }
        }
        public bool DirectionExists()
        {
            return this.Parameters["Direction"].Exists();
        }
        /// <summary>
        /// Direction is tagged with EnumVcaAiDirection. Its cast back does not reject integers
        /// outside the defined members.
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
        /// Color uses the EnumVcaAiColor flag, and the getter's cast type must match it.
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
        public bool MakeExists()
        {
            return this.Parameters["Make"].Exists();
        }
        /// <summary>
        /// Make is a free string and carries no flag, unlike the enum-valued VehicleClass.
        /// </summary>
        public string Make
        {
            get
            {
                return this.Parameters["Make"].AsString();
            }
            set
            {
                this.Parameters["Make"].SetAsString(value);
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
        /// TimeStamp is a DateTimeOffset on both the set and the get side.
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
        /// PositionX and PositionY are separate keys, so one can exist without the other. Both hold
        /// doubles via the float accessors.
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
