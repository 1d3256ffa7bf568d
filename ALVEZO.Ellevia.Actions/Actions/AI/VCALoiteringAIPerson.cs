/*
 * Wraps the "VCALoiteringAIPerson" action, keeping each value as a string-keyed entry of the
 * inherited Parameters collection and exposing it through a typed property plus an Exists method.
 * The full constructor writes all thirteen values through the setters. The parameterless
 * constructor starts with only the action name, and the native-action constructor wraps an
 * existing action. It carries the same person attributes as the intrusion variant, but has a Since
 * timestamp in place of Direction.
 */
namespace ALVEZO.Ellevia.Actions.AI {

using System;
using ALVEZO.Ellevia.PLC.Enums ;


public class VCALoiteringAIPerson : ElleviaAction
{ public VCALoiteringAIPerson ( ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel, ALVEZO.Ellevia.PLC.Enums.VcaAiColor TopColor, ALVEZO.Ellevia.PLC.Enums.VcaAiColor BottomColor, ALVEZO.Ellevia.PLC.Enums.VcaAiColor HairColor, ALVEZO.Ellevia.PLC.Enums.VcaAiMask Mask, ALVEZO.Ellevia.PLC.Enums.VcaAiBag Bag, ALVEZO.Ellevia.PLC.Enums.VcaAiGender Gender, string RuleName, string ObjectData, DateTimeOffset Since, DateTimeOffset TimeStamp, double PositionX, double PositionY ) : base( "VCALoiteringAIPerson" )
{ this.Channel = Channel;
  // Each enum argument is stored as its int together with a type flag; TopColor, BottomColor and
  // HairColor all use EnumVcaAiColor.
  this.TopColor = TopColor;
  this.BottomColor = BottomColor;
  this.HairColor = HairColor;
  // Mask, Bag and Gender each have their own flag, so the key, the flag in the setter and the cast
  // in the getter must all name the same enum.
  this.Mask = Mask;
  this.Bag = Bag;
  this.Gender = Gender;
  this.RuleName = RuleName;
  this.ObjectData = ObjectData;
  // Since comes before TimeStamp in the argument list; both are plain DateTimeOffset entries, and
  // neither is checked against the other.
  this.Since = Since;
  this.TimeStamp = TimeStamp;
  this.PositionX = PositionX;
  this.PositionY = PositionY;
} 


/// <summary>
/// Parameters start unset here; assign the needed properties afterwards and use the Exists methods
/// to see which were given.
/// </summary>
public VCALoiteringAIPerson() : base("VCALoiteringAIPerson") { }
/// <summary>
/// Wraps an existing native action; the properties read its entries by the same keys.
/// </summary>
public VCALoiteringAIPerson( ALVEZO.Ellevia.PLC.IGCoreAction nativeAction ) : base( nativeAction ) { }

        public bool ChannelExists () { return Parameters [ "Channel" ] .Exists () ; }
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel
        { get { return Parameters [ "Channel" ] .AsMediaChannel () ; }
          set { Parameters [ "Channel" ] .SetAsMediaChannel ( value ) ; }
        }
        public bool TopColorExists () { return Parameters [ "TopColor" ] .Exists () ; }
        public ALVEZO.Ellevia.PLC.Enums.VcaAiColor TopColor
        { get { return ( ALVEZO.Ellevia.PLC.Enums.VcaAiColor ) Parameters [ "TopColor" ] .AsEnum () ; }
          // The getter casts the stored int back without validation, so an entry written as 5
          // reads as (VcaAiColor)5 whether or not a member has that value.
          set { Parameters [ "TopColor" ] .SetAsEnum ( (int) value , ALVEZO.Ellevia.PLC.ParameterFlag.EnumVcaAiColor   ); }
        }
        public bool BottomColorExists () { return Parameters [ "BottomColor" ] .Exists () ; }
        public ALVEZO.Ellevia.PLC.Enums.VcaAiColor BottomColor
        { get { return ( ALVEZO.Ellevia.PLC.Enums.VcaAiColor ) Parameters [ "BottomColor" ] .AsEnum () ; }
          set { Parameters [ "BottomColor" ] .SetAsEnum ( (int) value , ALVEZO.Ellevia.PLC.ParameterFlag.EnumVcaAiColor   ); }
        }
        public bool HairColorExists () { return Parameters [ "HairColor" ] .Exists () ; }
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
        /// <summary>
        /// RuleName and ObjectData are plain strings passed through without parsing in this class.
        /// </summary>
        public string RuleName
        { get { return Parameters [ "RuleName" ] .AsString () ; }
          set { Parameters [ "RuleName" ] .SetAsString ( value ) ; }
        }
        public bool ObjectDataExists () { return Parameters [ "ObjectData" ] .Exists () ; }
        public string ObjectData
        { get { return Parameters [ "ObjectData" ] .AsString () ; }
          set { Parameters [ "ObjectData" ] .SetAsString ( value ) ; }
        }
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
        /// <summary>
        /// The position entries are doubles with no range check; the Exists methods tell whether
        /// each one was set.
        /// </summary>
        public bool PositionXExists () { return Parameters [ "PositionX" ] .Exists () ; }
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
