/*
 * Presents the parameters of the "VCAObjectDetectionAICar" action as typed properties, each
 * reading and writing one named entry of the Parameters collection inherited from ElleviaAction.
 * Each property has an Exists method for presence checks. The ten-argument constructor fills all
 * entries through the setters, the parameterless constructor leaves them unset under the action
 * name, and the third constructor wraps an existing native action. It holds the vehicle attributes
 * of the loitering car action plus Direction, without a Since timestamp.
 */
namespace ALVEZO.Ellevia.Actions.AI {

using System;
using ALVEZO.Ellevia.PLC.Enums ;


public class VCAObjectDetectionAICar : ElleviaAction
{ public VCAObjectDetectionAICar ( ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel, ALVEZO.Ellevia.PLC.Enums.VcaAiVehicleClass VehicleClass, ALVEZO.Ellevia.PLC.Enums.VcaAiDirection Direction, ALVEZO.Ellevia.PLC.Enums.VcaAiColor Color, string Make, string RuleName, string ObjectData, DateTimeOffset TimeStamp, double PositionX, double PositionY ) : base( "VCAObjectDetectionAICar" )
{ this.Channel = Channel;
  // VehicleClass, Direction and Color are stored as ints tagged with EnumVcaAiVehicleClass,
  // EnumVcaAiDirection and EnumVcaAiColor respectively.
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
/// Leaves all parameters unset; the Exists methods report which ones are assigned later.
/// </summary>
public VCAObjectDetectionAICar() : base("VCAObjectDetectionAICar") { }
public VCAObjectDetectionAICar( ALVEZO.Ellevia.PLC.IGCoreAction nativeAction ) : base( nativeAction ) { }

        public bool ChannelExists () { return Parameters [ "Channel" ] .Exists () ; }
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel
        { get { return Parameters [ "Channel" ] .AsMediaChannel () ; }
          set { Parameters [ "Channel" ] .SetAsMediaChannel ( value ) ; }
        }
        public bool VehicleClassExists () { return Parameters [ "VehicleClass" ] .Exists () ; }
        public ALVEZO.Ellevia.PLC.Enums.VcaAiVehicleClass VehicleClass
        { get { return ( ALVEZO.Ellevia.PLC.Enums.VcaAiVehicleClass ) Parameters [ "VehicleClass" ] .AsEnum () ; }
          // The flag travels with the int so that the stored entry records which enum it belongs
          // to; keep it matched to the cast in the getter.
          set { Parameters [ "VehicleClass" ] .SetAsEnum ( (int) value , ALVEZO.Ellevia.PLC.ParameterFlag.EnumVcaAiVehicleClass   ); }
        }
        public bool DirectionExists () { return Parameters [ "Direction" ] .Exists () ; }
        public ALVEZO.Ellevia.PLC.Enums.VcaAiDirection Direction
        { get { return ( ALVEZO.Ellevia.PLC.Enums.VcaAiDirection ) Parameters [ "Direction" ] .AsEnum () ; }
          set { Parameters [ "Direction" ] .SetAsEnum ( (int) value , ALVEZO.Ellevia.PLC.ParameterFlag.EnumVcaAiDirection   ); }
        }
        public bool ColorExists () { return Parameters [ "Color" ] .Exists () ; }
        public ALVEZO.Ellevia.PLC.Enums.VcaAiColor Color
        { get { return ( ALVEZO.Ellevia.PLC.Enums.VcaAiColor ) Parameters [ "Color" ] .AsEnum () ; }
          set { Parameters [ "Color" ] .SetAsEnum ( (int) value , ALVEZO.Ellevia.PLC.ParameterFlag.EnumVcaAiColor   ); }
        }
        public bool MakeExists () { return Parameters [ "Make" ] .Exists () ; }
        /// <summary>
        /// Make is a plain string with no flag, so any text is stored as given.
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
        public bool TimeStampExists () { return Parameters [ "TimeStamp" ] .Exists () ; }
        /// <summary>
        /// TimeStamp is the only time entry here, read and written through the AsDateTime and
        /// SetAsDateTime pair.
        /// </summary>
        public DateTimeOffset TimeStamp
        { get { return Parameters [ "TimeStamp" ] .AsDateTime () ; }
          set { Parameters [ "TimeStamp" ] .SetAsDateTime ( value  ); }
        }
        public bool PositionXExists () { return Parameters [ "PositionX" ] .Exists () ; }
        public double PositionX
        { get { return Parameters [ "PositionX" ] .AsNumericFloat () ; }
          set { Parameters [ "PositionX" ] .SetAsNumericFloat ( value ) ; }
        }
        public bool PositionYExists () { return Parameters [ "PositionY" ] .Exists () ; }
        /// <summary>
        /// PositionX and PositionY each have their own key and Exists method, so one may be present
        /// without the other.
        /// </summary>
        public double PositionY
        { get { return Parameters [ "PositionY" ] .AsNumericFloat () ; }
          set { Parameters [ "PositionY" ] .SetAsNumericFloat ( value ) ; }
        }
}

} // end of namespace ALVEZO.Ellevia.Actions.AI
