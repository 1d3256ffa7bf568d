/*
 * Gives typed access to the parameters of the "VCALoiteringAICar" action, with each property
 * reading and writing one named entry of the inherited Parameters collection. Besides the vehicle
 * attributes, it carries two timestamps, Since and TimeStamp, and a position. The full constructor
 * assigns all ten values through the setters. The parameterless constructor sets only the action
 * name. The native-action constructor wraps an existing action whose entries the same properties
 * then expose.
 */
namespace ALVEZO.Ellevia.Actions.AI {

using System;
using ALVEZO.Ellevia.PLC.Enums ;


public class VCALoiteringAICar : ElleviaAction
{ public VCALoiteringAICar ( ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel, ALVEZO.Ellevia.PLC.Enums.VcaAiVehicleClass VehicleClass, ALVEZO.Ellevia.PLC.Enums.VcaAiColor Color, string Make, string RuleName, string ObjectData, DateTimeOffset Since, DateTimeOffset TimeStamp, double PositionX, double PositionY ) : base( "VCALoiteringAICar" )
{ this.Channel = Channel;
  // VehicleClass and Color go through SetAsEnum with their own flags, EnumVcaAiVehicleClass and
  // EnumVcaAiColor, so each stored int is tagged with its enum type.
  this.VehicleClass = VehicleClass;
  this.Color = Color;
  this.Make = Make;
  this.RuleName = RuleName;
  this.ObjectData = ObjectData;
  // Since and TimeStamp are separate entries; nothing here checks how the two relate, so a caller
  // may set them in either order and with any values.
  this.Since = Since;
  this.TimeStamp = TimeStamp;
  this.PositionX = PositionX;
  this.PositionY = PositionY;
} 


public VCALoiteringAICar() : base("VCALoiteringAICar") { }
public VCALoiteringAICar( ALVEZO.Ellevia.PLC.IGCoreAction nativeAction ) : base( nativeAction ) { }

        public bool ChannelExists () { return Parameters [ "Channel" ] .Exists () ; }
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel
        { get { return Parameters [ "Channel" ] .AsMediaChannel () ; }
          set { Parameters [ "Channel" ] .SetAsMediaChannel ( value ) ; }
        }
        public bool VehicleClassExists () { return Parameters [ "VehicleClass" ] .Exists () ; }
        public ALVEZO.Ellevia.PLC.Enums.VcaAiVehicleClass VehicleClass
        { get { return ( ALVEZO.Ellevia.PLC.Enums.VcaAiVehicleClass ) Parameters [ "VehicleClass" ] .AsEnum () ; }
          set { Parameters [ "VehicleClass" ] .SetAsEnum ( (int) value , ALVEZO.Ellevia.PLC.ParameterFlag.EnumVcaAiVehicleClass   ); }
        }
        public bool ColorExists () { return Parameters [ "Color" ] .Exists () ; }
        public ALVEZO.Ellevia.PLC.Enums.VcaAiColor Color
        { get { return ( ALVEZO.Ellevia.PLC.Enums.VcaAiColor ) Parameters [ "Color" ] .AsEnum () ; }
          set { Parameters [ "Color" ] .SetAsEnum ( (int) value , ALVEZO.Ellevia.PLC.ParameterFlag.EnumVcaAiColor   ); }
        }
        public bool MakeExists () { return Parameters [ "Make" ] .Exists () ; }
        /// <summary>
        /// Make is a free string, unlike Color and VehicleClass, so no flag is attached when it is
        /// stored.
        /// </summary>
        public string Make
        { get { return Parameters [ "Make" ] .AsString () ; }
          set { Parameters [ "Make" ] .SetAsString ( value ) ; }
        }
        public bool RuleNameExists () { return Parameters [ "RuleName" ] .Exists () ; }
        public string RuleName
        { get { return Parameters [ "RuleName" ] .AsString () ; }
          set { Parameters [ "RuleName" ] .SetAsString ( value ) ; }
        }
        public bool ObjectDataExists () { return Parameters [ "ObjectData" ] .Exists () ; }
        public string ObjectData
        { get { return Parameters [ "ObjectData" ] .AsString () ; }
          set { Parameters [ "ObjectData" ] .SetAsString ( value ) ; }
        }
        /// <summary>
        /// SinceExists lets a reader tell apart an action built with the parameterless constructor,
        /// where Since was never assigned, from one that carries it.
        /// </summary>
        public bool SinceExists () { return Parameters [ "Since" ] .Exists () ; }
        public DateTimeOffset Since
        { get { return Parameters [ "Since" ] .AsDateTime () ; }
          set { Parameters [ "Since" ] .SetAsDateTime ( value  ); }
        }
        public bool TimeStampExists () { return Parameters [ "TimeStamp" ] .Exists () ; }
        public DateTimeOffset TimeStamp
        { get { return Parameters [ "TimeStamp" ] .AsDateTime () ; }
          set { Parameters [ "TimeStamp" ] .SetAsDateTime ( value  ); }
        }
        public bool PositionXExists () { return Parameters [ "PositionX" ] .Exists () ; }
        public double PositionX
        { get { return Parameters [ "PositionX" ] .AsNumericFloat () ; }
          // Position coordinates are stored as floating-point values without range checks in this
          // class.
          set { Parameters [ "PositionX" ] .SetAsNumericFloat ( value ) ; }
        }
        public bool PositionYExists () { return Parameters [ "PositionY" ] .Exists () ; }
        public double PositionY
        { get { return Parameters [ "PositionY" ] .AsNumericFloat () ; }
          set { Parameters [ "PositionY" ] .SetAsNumericFloat ( value ) ; }
        }
}

} // end of namespace ALVEZO.Ellevia.Actions.AI
