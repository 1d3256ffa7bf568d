/*
 * Exposes the parameters of the "VCALicenseplateRecognitionAI" action as typed properties, each
 * backed by one string-keyed entry in the inherited Parameters collection. The seven-argument
 * constructor writes all of them through the setters. The other two constructors either start
 * empty under the action name or wrap an existing native action. Each property pairs with an
 * Exists method that reports whether its entry is present.
 */
namespace ALVEZO.Ellevia.Actions.AI {

using System;
using ALVEZO.Ellevia.PLC.Enums ;


public class VCALicenseplateRecognitionAI : ElleviaAction
{ public VCALicenseplateRecognitionAI ( ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel, string LicensePlate, string Group, string Description, ALVEZO.Ellevia.PLC.Enums.VcaAiLprAction LprAction, ALVEZO.Ellevia.PLC.Enums.VcaAiDirection Direction, DateTimeOffset TimeStamp ) : base( "VCALicenseplateRecognitionAI" )
{ this.Channel = Channel;
  // LicensePlate, Group and Description are stored as given, with no trimming or validation in
  // this class.
  this.LicensePlate = LicensePlate;
  this.Group = Group;
  this.Description = Description;
  this.LprAction = LprAction;
  this.Direction = Direction;
  this.TimeStamp = TimeStamp;
} 


public VCALicenseplateRecognitionAI() : base("VCALicenseplateRecognitionAI") { }
/// <summary>
/// Wraps an existing native action; its entries are read through the same keys, so ChannelExists
/// and the others tell which ones it carries.
/// </summary>
public VCALicenseplateRecognitionAI( ALVEZO.Ellevia.PLC.IGCoreAction nativeAction ) : base( nativeAction ) { }

        public bool ChannelExists () { return Parameters [ "Channel" ] .Exists () ; }
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel
        { get { return Parameters [ "Channel" ] .AsMediaChannel () ; }
          set { Parameters [ "Channel" ] .SetAsMediaChannel ( value ) ; }
        }
        public bool LicensePlateExists () { return Parameters [ "LicensePlate" ] .Exists () ; }
        public string LicensePlate
        { get { return Parameters [ "LicensePlate" ] .AsString () ; }
          set { Parameters [ "LicensePlate" ] .SetAsString ( value ) ; }
        }
        public bool GroupExists () { return Parameters [ "Group" ] .Exists () ; }
        public string Group
        { get { return Parameters [ "Group" ] .AsString () ; }
          set { Parameters [ "Group" ] .SetAsString ( value ) ; }
        }
        public bool DescriptionExists () { return Parameters [ "Description" ] .Exists () ; }
        public string Description
        { get { return Parameters [ "Description" ] .AsString () ; }
          set { Parameters [ "Description" ] .SetAsString ( value ) ; }
        }
        public bool LprActionExists () { return Parameters [ "LprAction" ] .Exists () ; }
        public ALVEZO.Ellevia.PLC.Enums.VcaAiLprAction LprAction
        { get { return ( ALVEZO.Ellevia.PLC.Enums.VcaAiLprAction ) Parameters [ "LprAction" ] .AsEnum () ; }
          // LprAction is stored as an int tagged with EnumVcaAiLprAction and cast back on read, so
          // the getter returns whatever int the entry holds even if no named member matches it.
          set { Parameters [ "LprAction" ] .SetAsEnum ( (int) value , ALVEZO.Ellevia.PLC.ParameterFlag.EnumVcaAiLprAction   ); }
        }
        public bool DirectionExists () { return Parameters [ "Direction" ] .Exists () ; }
        public ALVEZO.Ellevia.PLC.Enums.VcaAiDirection Direction
        { get { return ( ALVEZO.Ellevia.PLC.Enums.VcaAiDirection ) Parameters [ "Direction" ] .AsEnum () ; }
          set { Parameters [ "Direction" ] .SetAsEnum ( (int) value , ALVEZO.Ellevia.PLC.ParameterFlag.EnumVcaAiDirection   ); }
        }
        /// <summary>
        /// TimeStamp is read and written as a DateTimeOffset through the AsDateTime and
        /// SetAsDateTime pair of accessors.
        /// </summary>
        public bool TimeStampExists () { return Parameters [ "TimeStamp" ] .Exists () ; }
        public DateTimeOffset TimeStamp
        { get { return Parameters [ "TimeStamp" ] .AsDateTime () ; }
          set { Parameters [ "TimeStamp" ] .SetAsDateTime ( value  ); }
        }
}

} // end of namespace ALVEZO.Ellevia.Actions.AI
