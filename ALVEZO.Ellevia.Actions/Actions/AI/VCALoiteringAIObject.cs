/*
 * Maps the parameters of the "VCALoiteringAIObject" action onto typed properties, each backed by a
 * string-keyed entry in the inherited Parameters collection and paired with an Exists method. The
 * full constructor writes all nine values through the setters. The other constructors either start
 * with just the action name or wrap an existing native action. Unlike the car and person variants,
 * this one holds the object class as a plain string rather than an enum.
 */
namespace ALVEZO.Ellevia.Actions.AI {

using System;
using ALVEZO.Ellevia.PLC.Enums ;


public class VCALoiteringAIObject : ElleviaAction
{ public VCALoiteringAIObject ( ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel, ALVEZO.Ellevia.PLC.Enums.VcaAiColor Color, string ObjectClass, string RuleName, string ObjectData, DateTimeOffset Since, DateTimeOffset TimeStamp, double PositionX, double PositionY ) : base( "VCALoiteringAIObject" )
{ this.Channel = Channel;
  this.Color = Color;
  // ObjectClass is stored as given, with no mapping to an enum, so any text the caller passes is
  // kept.
  this.ObjectClass = ObjectClass;
  this.RuleName = RuleName;
  this.ObjectData = ObjectData;
  this.Since = Since;
  this.TimeStamp = TimeStamp;
  this.PositionX = PositionX;
  this.PositionY = PositionY;
} 


public VCALoiteringAIObject() : base("VCALoiteringAIObject") { }
public VCALoiteringAIObject( ALVEZO.Ellevia.PLC.IGCoreAction nativeAction ) : base( nativeAction ) { }

        public bool ChannelExists () { return Parameters [ "Channel" ] .Exists () ; }
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel
        { get { return Parameters [ "Channel" ] .AsMediaChannel () ; }
          set { Parameters [ "Channel" ] .SetAsMediaChannel ( value ) ; }
        }
        public bool ColorExists () { return Parameters [ "Color" ] .Exists () ; }
        public ALVEZO.Ellevia.PLC.Enums.VcaAiColor Color
        { get { return ( ALVEZO.Ellevia.PLC.Enums.VcaAiColor ) Parameters [ "Color" ] .AsEnum () ; }
          // Color is written as its int value tagged with EnumVcaAiColor and cast back on read; C#
          // does not reject an int outside the declared members.
          set { Parameters [ "Color" ] .SetAsEnum ( (int) value , ALVEZO.Ellevia.PLC.ParameterFlag.EnumVcaAiColor   ); }
        }
        public bool ObjectClassExists () { return Parameters [ "ObjectClass" ] .Exists () ; }
        public string ObjectClass
        { get { return Parameters [ "ObjectClass" ] .AsString () ; }
          set { Parameters [ "ObjectClass" ] .SetAsString ( value ) ; }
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
        /// Since and TimeStamp are independent DateTimeOffset entries; nothing here orders or
        /// compares them.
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
          set { Parameters [ "PositionX" ] .SetAsNumericFloat ( value ) ; }
        }
        public bool PositionYExists () { return Parameters [ "PositionY" ] .Exists () ; }
        /// <summary>
        /// PositionY, like PositionX, goes through the numeric float accessors, so it holds a
        /// double with no range check in this class.
        /// </summary>
        public double PositionY
        { get { return Parameters [ "PositionY" ] .AsNumericFloat () ; }
          set { Parameters [ "PositionY" ] .SetAsNumericFloat ( value ) ; }
        }
}

} // end of namespace ALVEZO.Ellevia.Actions.AI
