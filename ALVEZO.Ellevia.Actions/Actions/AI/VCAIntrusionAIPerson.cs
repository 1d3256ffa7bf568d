/*
 * Wraps the "VCAIntrusionAIPerson" action, whose values live in the Parameters collection
 * inherited from ElleviaAction rather than in fields of this class. Each property reads and writes
 * one entry by its string key through a typed accessor, and a matching Exists method reports
 * whether that entry is present. The full constructor fills every entry by assigning the
 * properties in turn. The parameterless constructor starts with only the action name. The third
 * constructor wraps an existing native action, so the same properties read that action's
 * parameters.
 */
namespace ALVEZO.Ellevia.Actions.AI {

using System;
using ALVEZO.Ellevia.PLC.Enums ;


public class VCAIntrusionAIPerson : ElleviaAction
{ public VCAIntrusionAIPerson ( ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel, ALVEZO.Ellevia.PLC.Enums.VcaAiColor TopColor, ALVEZO.Ellevia.PLC.Enums.VcaAiColor BottomColor, ALVEZO.Ellevia.PLC.Enums.VcaAiDirection Direction, ALVEZO.Ellevia.PLC.Enums.VcaAiColor HairColor, ALVEZO.Ellevia.PLC.Enums.VcaAiMask Mask, ALVEZO.Ellevia.PLC.Enums.VcaAiBag Bag, ALVEZO.Ellevia.PLC.Enums.VcaAiGender Gender, string RuleName, string ObjectData, DateTimeOffset TimeStamp, double PositionX, double PositionY ) : base( "VCAIntrusionAIPerson" )
{ this.Channel = Channel;
  // Each assignment goes through the property setter, so the constructor writes one parameter
  // entry per argument; enum arguments are stored as their int values.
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
/// Leaves every parameter unset; callers then assign only the properties they need, and the Exists
/// methods report which ones were given.
/// </summary>
public VCAIntrusionAIPerson() : base("VCAIntrusionAIPerson") { }
/// <summary>
/// Takes its parameters from the given native action instead of a name; the properties below then
/// expose whatever entries that action carries.
/// </summary>
public VCAIntrusionAIPerson( ALVEZO.Ellevia.PLC.IGCoreAction nativeAction ) : base( nativeAction ) { }

        /// <summary>
        /// The getters do no presence check of their own, so test with the matching Exists method
        /// before reading an entry that may not have been set.
        /// </summary>
        public bool ChannelExists () { return Parameters [ "Channel" ] .Exists () ; }
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel
        { get { return Parameters [ "Channel" ] .AsMediaChannel () ; }
          set { Parameters [ "Channel" ] .SetAsMediaChannel ( value ) ; }
        }
        public bool TopColorExists () { return Parameters [ "TopColor" ] .Exists () ; }
        public ALVEZO.Ellevia.PLC.Enums.VcaAiColor TopColor
        { get { return ( ALVEZO.Ellevia.PLC.Enums.VcaAiColor ) Parameters [ "TopColor" ] .AsEnum () ; }
          // The enum is stored as its underlying int along with a flag naming its enum type, and
          // the getter casts that int back. A member with value 3 is written as 3 and read as
          // (VcaAiColor)3, and C# does no range check on that cast.
          set { Parameters [ "TopColor" ] .SetAsEnum ( (int) value , ALVEZO.Ellevia.PLC.ParameterFlag.EnumVcaAiColor   ); }
        }
        public bool BottomColorExists () { return Parameters [ "BottomColor" ] .Exists () ; }
        public ALVEZO.Ellevia.PLC.Enums.VcaAiColor BottomColor
        { get { return ( ALVEZO.Ellevia.PLC.Enums.VcaAiColor ) Parameters [ "BottomColor" ] .AsEnum () ; }
          set { Parameters [ "BottomColor" ] .SetAsEnum ( (int) value , ALVEZO.Ellevia.PLC.ParameterFlag.EnumVcaAiColor   ); }
        }
        public bool DirectionExists () { return Parameters [ "Direction" ] .Exists () ; }
        public ALVEZO.Ellevia.PLC.Enums.VcaAiDirection Direction
        { get { return ( ALVEZO.Ellevia.PLC.Enums.VcaAiDirection ) Parameters [ "Direction" ] .AsEnum () ; }
          // Direction carries its own flag, EnumVcaAiDirection, which must stay paired with the
          // cast in the getter.
          set { Parameters [ "Direction" ] .SetAsEnum ( (int) value , ALVEZO.Ellevia.PLC.ParameterFlag.EnumVcaAiDirection   ); }
        }
        public bool HairColorExists () { return Parameters [ "HairColor" ] .Exists () ; }
        /// <summary>
        /// HairColor, TopColor and BottomColor share the EnumVcaAiColor flag, so all three are
        /// stored as values of one enum type.
        /// </summary>
        public ALVEZO.Ellevia.PLC.Enums.VcaAiColor HairColor
        { get { return ( ALVEZO.Ellevia.PLC.Enums.VcaAiColor ) Parameters [ "HairColor" ] .AsEnum () ; }
          set { Parameters [ "HairColor" ] .SetAsEnum ( (int) value , ALVEZO.Ellevia.PLC.ParameterFlag.EnumVcaAiColor   ); }
        }
        public bool MaskExists () { return Parameters [ "Mask" ] .Exists () ; }
        public ALVEZO.Ellevia.PLC.Enums.VcaAiMask Mask
        { get { return ( ALVEZO.Ellevia.PLC.Enums.VcaAiMask ) Parameters [ "Mask" ] .AsEnum () ; }
          set { Parameters [ "Mask" ] .SetAsEnum ( (int) value , ALVEZO.Ellevia.PLC.ParameterFlag.EnumVcaAiMask   ); }
        }
        public bool BagExists () { return Parameters [ "Bag" ] .Exists () ; }
        public ALVEZO.Ellevia.PLC.Enums.VcaAiBag Bag
        { get { return ( ALVEZO.Ellevia.PLC.Enums.VcaAiBag ) Parameters [ "Bag" ] .AsEnum () ; }
          set { Parameters [ "Bag" ] .SetAsEnum ( (int) value , ALVEZO.Ellevia.PLC.ParameterFlag.EnumVcaAiBag   ); }
        }
        public bool GenderExists () { return Parameters [ "Gender" ] .Exists () ; }
        public ALVEZO.Ellevia.PLC.Enums.VcaAiGender Gender
        { get { return ( ALVEZO.Ellevia.PLC.Enums.VcaAiGender ) Parameters [ "Gender" ] .AsEnum () ; }
          set { Parameters [ "Gender" ] .SetAsEnum ( (int) value , ALVEZO.Ellevia.PLC.ParameterFlag.EnumVcaAiGender   ); }
        }
        public bool RuleNameExists () { return Parameters [ "RuleName" ] .Exists () ; }
        public string RuleName
        { get { return Parameters [ "RuleName" ] .AsString () ; }
          set { Parameters [ "RuleName" ] .SetAsString ( value ) ; }
        }
        public bool ObjectDataExists () { return Parameters [ "ObjectData" ] .Exists () ; }
        /// <summary>
        /// ObjectData is passed through as a string without parsing in this class.
        /// </summary>
        public string ObjectData
        { get { return Parameters [ "ObjectData" ] .AsString () ; }
          set { Parameters [ "ObjectData" ] .SetAsString ( value ) ; }
        }
        public bool TimeStampExists () { return Parameters [ "TimeStamp" ] .Exists () ; }
        public DateTimeOffset TimeStamp
        { get { return Parameters [ "TimeStamp" ] .AsDateTime () ; }
          set { Parameters [ "TimeStamp" ] .SetAsDateTime ( value  ); }
        }
        public bool PositionXExists () { return Parameters [ "PositionX" ] .Exists () ; }
        /// <summary>
        /// PositionX and PositionY are stored as floating-point numbers with no range check in this
        /// class.
        /// </summary>
        public double PositionX
        { get { return Parameters [ "PositionX" ] .AsNumericFloat () ; }
          set { Parameters [ "PositionX" ] .SetAsNumericFloat ( value ) ; }
        }
        public bool PositionYExists () { return Parameters [ "PositionY" ] .Exists () ; }
        public double PositionY
        { get { return Parameters [ "PositionY" ] .AsNumericFloat () ; }
          set { Parameters [ "PositionY" ] .SetAsNumericFloat ( value ) ; }
        }
}

} // end of namespace ALVEZO.Ellevia.Actions.AI
