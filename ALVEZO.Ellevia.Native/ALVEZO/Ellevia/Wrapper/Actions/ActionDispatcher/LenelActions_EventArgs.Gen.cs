/*
 * Defines one EventArgs subclass per action type, each built by copying the members of an action
 * instance into its own settable properties. The public constructor of each class takes the
 * matching action and assigns every property from it once, with nullable analysis turned off
 * around the copy. The private parameterless constructor means outside code cannot create an
 * instance without an action. After construction no state is shared with the source action,
 * because each property holds its own copy of the value or string reference. Request and response
 * pairs mirror each other, and each response carries a 64-bit aStatus.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.LenelActions;




#nullable enable

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
#pragma warning disable CS1574

   /// <summary>
   /// Implementation of the eventargs for action LenelIntercomEvent
   /// </summary>
   public class SelroLix_Action_LenelIntercomEventEventArgs : EventArgs
   {
      /// <summary>
      /// Copies all twelve members of the intercom action into this object's properties with no
      /// conversion or validation. initAction is read without a null check. The #nullable disable
      /// region keeps the copy free of nullable warnings whatever annotations the action type
      /// carries, and #nullable restore switches the file's setting back on right after.
      /// </summary>
      public SelroLix_Action_LenelIntercomEventEventArgs (SelroLix_Action_LenelIntercomEvent initAction)
      {
         #nullable disable

         // The sub-type is read into a local and then stored, so the property ends with the same
         // value a direct assignment would give.
         var aSubType_ = initAction.aSubType;
         aSubType = aSubType_;
         aPanel = initAction.aPanel;
         aDevice = initAction.aDevice;
         aSecondaryDevice = initAction.aSecondaryDevice;
         aIntercomData = initAction.aIntercomData;
         aLineNumber = initAction.aLineNumber;
         aType = initAction.aType;
         aDescription = initAction.aDescription;
         aSerialNumber = initAction.aSerialNumber;
         aTimeStamp = initAction.aTimeStamp;
         aCommServerHostName = initAction.aCommServerHostName;
         aEventText = initAction.aEventText;

         #nullable restore
      }

      /// <summary>
      /// Because it is private, only code inside this class can call this constructor, so every
      /// caller outside has to supply an action through the public constructor.
      /// </summary>
      private SelroLix_Action_LenelIntercomEventEventArgs ()
      {}

      /// <summary>
      /// Every property in this class is nullable and can hold null as well as a value. The classes
      /// below mostly use plain Int32 and Int64 members, which cannot be null.
      /// </summary>
      public ElleviaLenelEventID? aSubType { get; set; }
      public string? aPanel { get; set; }
      public string? aDevice { get; set; }
      /// <summary>
      /// The three Int32? members after this one are copied just as they are, and any null on the
      /// source side is kept rather than turned into zero.
      /// </summary>
      public Int32? aSecondaryDevice { get; set; }
      public Int32? aIntercomData { get; set; }
      public Int32? aLineNumber { get; set; }
      public ElleviaLenelEventType? aType { get; set; }
      public string? aDescription { get; set; }
      public Int32? aSerialNumber { get; set; }
      /// <summary>
      /// Stored as DateTimeOffset, so the UTC offset stays with the timestamp instead of being
      /// reduced to a bare DateTime.
      /// </summary>
      public DateTimeOffset? aTimeStamp { get; set; }
      public string? aCommServerHostName { get; set; }
      public string? aEventText { get; set; }
   }
   
   
   /// <summary>
   /// Implementation of the eventargs for action LenelIntrusionArea
   /// </summary>
   public class SelroLix_Action_LenelIntrusionAreaEventArgs : EventArgs
   {
      /// <summary>
      /// Copies eight members of the area action. aArmState is the one Int64 among them, and the
      /// others are strings or Int32 identifiers.
      /// </summary>
      public SelroLix_Action_LenelIntrusionAreaEventArgs (SelroLix_Action_LenelIntrusionArea initAction)
      {
         #nullable disable

         aMethod = initAction.aMethod;
         aName = initAction.aName;
         aHostname = initAction.aHostname;
         aID = initAction.aID;
         aPanelID = initAction.aPanelID;
         aAreaNumber = initAction.aAreaNumber;
         aAreaType = initAction.aAreaType;
         // aArmState fills the slot that the response class below gives to aStatus. Apart from
         // that swap the two classes have the same property names and types.
         aArmState = initAction.aArmState;

         #nullable restore
      }

      /// <summary>
      /// Private, like the parameterless constructor in every class here, so area args cannot exist
      /// without an area action behind them.
      /// </summary>
      private SelroLix_Action_LenelIntrusionAreaEventArgs ()
      {}

      public string? aMethod { get; set; }
      public string? aName { get; set; }
      public string? aHostname { get; set; }
      public Int32 aID { get; set; }
      public Int32 aPanelID { get; set; }
      public Int32 aAreaNumber { get; set; }
      public Int32 aAreaType { get; set; }
      /// <summary>
      /// Int64 holds any value the source can hand over, so nothing is narrowed on the way in.
      /// </summary>
      public Int64 aArmState { get; set; }
   }
   
   
   /// <summary>
   /// Implementation of the eventargs for action LenelIntrusionAreaResponse
   /// </summary>
   public class SelroLix_Action_LenelIntrusionAreaResponseEventArgs : EventArgs
   {
      /// <summary>
      /// Same copy as the area request, except that aStatus takes the place of aArmState. A handler
      /// can read both classes through the same six shared members plus that one differing field.
      /// </summary>
      public SelroLix_Action_LenelIntrusionAreaResponseEventArgs (SelroLix_Action_LenelIntrusionAreaResponse initAction)
      {
         #nullable disable

         aMethod = initAction.aMethod;
         aName = initAction.aName;
         aHostname = initAction.aHostname;
         aID = initAction.aID;
         aPanelID = initAction.aPanelID;
         aAreaNumber = initAction.aAreaNumber;
         aAreaType = initAction.aAreaType;
         // The status is copied unchanged, and no check or mapping is applied to its value here.
         aStatus = initAction.aStatus;

         #nullable restore
      }

      private SelroLix_Action_LenelIntrusionAreaResponseEventArgs ()
      {}

      public string? aMethod { get; set; }
      public string? aName { get; set; }
      public string? aHostname { get; set; }
      public Int32 aID { get; set; }
      public Int32 aPanelID { get; set; }
      public Int32 aAreaNumber { get; set; }
      public Int32 aAreaType { get; set; }
      /// <summary>
      /// aStatus cannot be null, so a response args object always reports some number, which is
      /// zero if the source gives zero.
      /// </summary>
      public Int64 aStatus { get; set; }
   }
   
   
   /// <summary>
   /// Implementation of the eventargs for action LenelIntrusionDoor
   /// </summary>
   public class SelroLix_Action_LenelIntrusionDoorEventArgs : EventArgs
   {
      /// <summary>
      /// Copies seven door members. aHostname is assigned last here but third in most other
      /// classes, and that makes no difference because each assignment is independent of the
      /// others.
      /// </summary>
      public SelroLix_Action_LenelIntrusionDoorEventArgs (SelroLix_Action_LenelIntrusionDoor initAction)
      {
         #nullable disable

         aMethod = initAction.aMethod;
         aName = initAction.aName;
         aID = initAction.aID;
         aPanelID = initAction.aPanelID;
         aDeviceID = initAction.aDeviceID;
         aMode = initAction.aMode;
         // Nothing on the door request is 64-bit. Its only numeric members are the four Int32
         // identifiers and mode.
         aHostname = initAction.aHostname;

         #nullable restore
      }

      private SelroLix_Action_LenelIntrusionDoorEventArgs ()
      {}

      public string? aMethod { get; set; }
      public string? aName { get; set; }
      public Int32 aID { get; set; }
      public Int32 aPanelID { get; set; }
      public Int32 aDeviceID { get; set; }
      /// <summary>
      /// aMode also appears on the door response. This differs from the area pair, where the
      /// request-only field drops out of the response.
      /// </summary>
      public Int32 aMode { get; set; }
      public string? aHostname { get; set; }
   }
   
   
   /// <summary>
   /// Implementation of the eventargs for action LenelIntrusionDoorResponse
   /// </summary>
   public class SelroLix_Action_LenelIntrusionDoorResponseEventArgs : EventArgs
   {
      /// <summary>
      /// Door response copy: the request's seven members plus aStatus, eight assignments in all,
      /// with no value changed on the way.
      /// </summary>
      public SelroLix_Action_LenelIntrusionDoorResponseEventArgs (SelroLix_Action_LenelIntrusionDoorResponse initAction)
      {
         #nullable disable

         aMethod = initAction.aMethod;
         aName = initAction.aName;
         aHostname = initAction.aHostname;
         aID = initAction.aID;
         aPanelID = initAction.aPanelID;
         aDeviceID = initAction.aDeviceID;
         aMode = initAction.aMode;
         // aStatus is assigned last, after aMode, and the Int64 property takes the full source
         // value.
         aStatus = initAction.aStatus;

         #nullable restore
      }

      private SelroLix_Action_LenelIntrusionDoorResponseEventArgs ()
      {}

      public string? aMethod { get; set; }
      public string? aName { get; set; }
      public string? aHostname { get; set; }
      public Int32 aID { get; set; }
      public Int32 aPanelID { get; set; }
      public Int32 aDeviceID { get; set; }
      public Int32 aMode { get; set; }
      public Int64 aStatus { get; set; }
   }
   
   
   /// <summary>
   /// Implementation of the eventargs for action LenelIntrusionZone
   /// </summary>
   public class SelroLix_Action_LenelIntrusionZoneEventArgs : EventArgs
   {
      /// <summary>
      /// The zone, zone output, off-board relay and on-board relay actions share this six-member
      /// shape: method, name, host name and three Int32 IDs. Their constructors match line for
      /// line, and only the accepted action type differs.
      /// </summary>
      public SelroLix_Action_LenelIntrusionZoneEventArgs (SelroLix_Action_LenelIntrusionZone initAction)
      {
         #nullable disable

         aMethod = initAction.aMethod;
         aName = initAction.aName;
         aHostname = initAction.aHostname;
         aID = initAction.aID;
         aPanelID = initAction.aPanelID;
         aDeviceID = initAction.aDeviceID;

         #nullable restore
      }

      /// <summary>
      /// As elsewhere, the private constructor stops any instance being created without its zone
      /// action.
      /// </summary>
      private SelroLix_Action_LenelIntrusionZoneEventArgs ()
      {}

      public string? aMethod { get; set; }
      public string? aName { get; set; }
      public string? aHostname { get; set; }
      public Int32 aID { get; set; }
      public Int32 aPanelID { get; set; }
      public Int32 aDeviceID { get; set; }
   }
   
   
   /// <summary>
   /// Implementation of the eventargs for action LenelIntrusionZoneOutput
   /// </summary>
   public class SelroLix_Action_LenelIntrusionZoneOutputEventArgs : EventArgs
   {
      /// <summary>
      /// Same copy as the zone class. Keeping a separate class still ties each args type to exactly
      /// one action type, so a handler's signature shows which action fired.
      /// </summary>
      public SelroLix_Action_LenelIntrusionZoneOutputEventArgs (SelroLix_Action_LenelIntrusionZoneOutput initAction)
      {
         #nullable disable

         aMethod = initAction.aMethod;
         aName = initAction.aName;
         aHostname = initAction.aHostname;
         aID = initAction.aID;
         aPanelID = initAction.aPanelID;
         aDeviceID = initAction.aDeviceID;

         #nullable restore
      }

      private SelroLix_Action_LenelIntrusionZoneOutputEventArgs ()
      {}

      public string? aMethod { get; set; }
      public string? aName { get; set; }
      public string? aHostname { get; set; }
      public Int32 aID { get; set; }
      public Int32 aPanelID { get; set; }
      public Int32 aDeviceID { get; set; }
   }
   
   
   /// <summary>
   /// Implementation of the eventargs for action LenelIntrusionZoneOutputResponse
   /// </summary>
   public class SelroLix_Action_LenelIntrusionZoneOutputResponseEventArgs : EventArgs
   {
      /// <summary>
      /// Adds aStatus to the six shared members. Like every response class in this file, it holds
      /// the status as a non-nullable Int64.
      /// </summary>
      public SelroLix_Action_LenelIntrusionZoneOutputResponseEventArgs (SelroLix_Action_LenelIntrusionZoneOutputResponse initAction)
      {
         #nullable disable

         aMethod = initAction.aMethod;
         aName = initAction.aName;
         aHostname = initAction.aHostname;
         aID = initAction.aID;
         aPanelID = initAction.aPanelID;
         aDeviceID = initAction.aDeviceID;
         // This is the only field that sets the output response apart from its request.
         aStatus = initAction.aStatus;

         #nullable restore
      }

      private SelroLix_Action_LenelIntrusionZoneOutputResponseEventArgs ()
      {}

      public string? aMethod { get; set; }
      public string? aName { get; set; }
      public string? aHostname { get; set; }
      public Int32 aID { get; set; }
      public Int32 aPanelID { get; set; }
      public Int32 aDeviceID { get; set; }
      public Int64 aStatus { get; set; }
   }
   
   
   /// <summary>
   /// Implementation of the eventargs for action LenelIntrusionZoneResponse
   /// </summary>
   public class SelroLix_Action_LenelIntrusionZoneResponseEventArgs : EventArgs
   {
      /// <summary>
      /// Zone response copy: the six zone members plus aStatus, seven independent assignments.
      /// </summary>
      public SelroLix_Action_LenelIntrusionZoneResponseEventArgs (SelroLix_Action_LenelIntrusionZoneResponse initAction)
      {
         #nullable disable

         aMethod = initAction.aMethod;
         aName = initAction.aName;
         aHostname = initAction.aHostname;
         aID = initAction.aID;
         aPanelID = initAction.aPanelID;
         aDeviceID = initAction.aDeviceID;
         aStatus = initAction.aStatus;

         #nullable restore
      }

      private SelroLix_Action_LenelIntrusionZoneResponseEventArgs ()
      {}

      public string? aMethod { get; set; }
      public string? aName { get; set; }
      public string? aHostname { get; set; }
      public Int32 aID { get; set; }
      public Int32 aPanelID { get; set; }
      public Int32 aDeviceID { get; set; }
      public Int64 aStatus { get; set; }
   }
   
   
   /// <summary>
   /// Implementation of the eventargs for action LenelOffBoardRelayOutput
   /// </summary>
   public class SelroLix_Action_LenelOffBoardRelayOutputEventArgs : EventArgs
   {
      /// <summary>
      /// Off-board relay output copy, with the same six members and order as the zone classes.
      /// </summary>
      public SelroLix_Action_LenelOffBoardRelayOutputEventArgs (SelroLix_Action_LenelOffBoardRelayOutput initAction)
      {
         #nullable disable

         aMethod = initAction.aMethod;
         aName = initAction.aName;
         aHostname = initAction.aHostname;
         aID = initAction.aID;
         aPanelID = initAction.aPanelID;
         aDeviceID = initAction.aDeviceID;

         #nullable restore
      }

      private SelroLix_Action_LenelOffBoardRelayOutputEventArgs ()
      {}

      public string? aMethod { get; set; }
      public string? aName { get; set; }
      public string? aHostname { get; set; }
      public Int32 aID { get; set; }
      public Int32 aPanelID { get; set; }
      public Int32 aDeviceID { get; set; }
   }
   
   
   /// <summary>
   /// Implementation of the eventargs for action LenelOffBoardRelayOutputResponse
   /// </summary>
   public class SelroLix_Action_LenelOffBoardRelayOutputResponseEventArgs : EventArgs
   {
      /// <summary>
      /// Off-board relay response copy, which adds aStatus to the request's six members.
      /// </summary>
      public SelroLix_Action_LenelOffBoardRelayOutputResponseEventArgs (SelroLix_Action_LenelOffBoardRelayOutputResponse initAction)
      {
         #nullable disable

         aMethod = initAction.aMethod;
         aName = initAction.aName;
         aHostname = initAction.aHostname;
         aID = initAction.aID;
         aPanelID = initAction.aPanelID;
         aDeviceID = initAction.aDeviceID;
         aStatus = initAction.aStatus;

         #nullable restore
      }

      private SelroLix_Action_LenelOffBoardRelayOutputResponseEventArgs ()
      {}

      public string? aMethod { get; set; }
      public string? aName { get; set; }
      public string? aHostname { get; set; }
      public Int32 aID { get; set; }
      public Int32 aPanelID { get; set; }
      public Int32 aDeviceID { get; set; }
      public Int64 aStatus { get; set; }
   }
   
   
   /// <summary>
   /// Implementation of the eventargs for action LenelOnBoardRelayOutput
   /// </summary>
   public class SelroLix_Action_LenelOnBoardRelayOutputEventArgs : EventArgs
   {
      /// <summary>
      /// On-board relay output copy, the same as the off-board one apart from the action type it
      /// accepts.
      /// </summary>
      public SelroLix_Action_LenelOnBoardRelayOutputEventArgs (SelroLix_Action_LenelOnBoardRelayOutput initAction)
      {
         #nullable disable

         aMethod = initAction.aMethod;
         aName = initAction.aName;
         aHostname = initAction.aHostname;
         aID = initAction.aID;
         aPanelID = initAction.aPanelID;
         aDeviceID = initAction.aDeviceID;

         #nullable restore
      }

      private SelroLix_Action_LenelOnBoardRelayOutputEventArgs ()
      {}

      public string? aMethod { get; set; }
      public string? aName { get; set; }
      public string? aHostname { get; set; }
      public Int32 aID { get; set; }
      public Int32 aPanelID { get; set; }
      public Int32 aDeviceID { get; set; }
   }
   
   
   /// <summary>
   /// Implementation of the eventargs for action LenelOnBoardRelayOutputResponse
   /// </summary>
   public class SelroLix_Action_LenelOnBoardRelayOutputResponseEventArgs : EventArgs
   {
      /// <summary>
      /// On-board relay response copy, which adds aStatus after the six shared members.
      /// </summary>
      public SelroLix_Action_LenelOnBoardRelayOutputResponseEventArgs (SelroLix_Action_LenelOnBoardRelayOutputResponse initAction)
      {
         #nullable disable

         aMethod = initAction.aMethod;
         aName = initAction.aName;
         aHostname = initAction.aHostname;
         aID = initAction.aID;
         aPanelID = initAction.aPanelID;
         aDeviceID = initAction.aDeviceID;
         aStatus = initAction.aStatus;

         #nullable restore
      }

      private SelroLix_Action_LenelOnBoardRelayOutputResponseEventArgs ()
      {}

      public string? aMethod { get; set; }
      public string? aName { get; set; }
      public string? aHostname { get; set; }
      public Int32 aID { get; set; }
      public Int32 aPanelID { get; set; }
      public Int32 aDeviceID { get; set; }
      public Int64 aStatus { get; set; }
   }
   
   
   /// <summary>
   /// Implementation of the eventargs for action LenelRawData
   /// </summary>
   public class SelroLix_Action_LenelRawDataEventArgs : EventArgs
   {
      /// <summary>
      /// Copies just two members, a timestamp and a raw data string. It has no method, name, host
      /// name or identifiers.
      /// </summary>
      public SelroLix_Action_LenelRawDataEventArgs (SelroLix_Action_LenelRawData initAction)
      {
         #nullable disable

         // Unlike the intercom class, aTimeStamp here is a non-nullable DateTimeOffset, so it
         // always holds a value even when the source holds default(DateTimeOffset).
         aTimeStamp = initAction.aTimeStamp;
         aLenelData = initAction.aLenelData;

         #nullable restore
      }

      private SelroLix_Action_LenelRawDataEventArgs ()
      {}

      public DateTimeOffset aTimeStamp { get; set; }
      /// <summary>
      /// The string is stored as given, and nothing here parses, trims or checks it.
      /// </summary>
      public string? aLenelData { get; set; }
   }
   
   
   /// <summary>
   /// Implementation of the eventargs for action LenelReader
   /// </summary>
   public class SelroLix_Action_LenelReaderEventArgs : EventArgs
   {
      /// <summary>
      /// Copies eight reader members. aReaderID takes the place the other classes give to aID, and
      /// this class has no aDeviceID.
      /// </summary>
      public SelroLix_Action_LenelReaderEventArgs (SelroLix_Action_LenelReader initAction)
      {
         #nullable disable

         aMethod = initAction.aMethod;
         aName = initAction.aName;
         aHostname = initAction.aHostname;
         aReaderID = initAction.aReaderID;
         aPanelID = initAction.aPanelID;
         aControlType = initAction.aControlType;
         aType = initAction.aType;
         // aValue is the only Int64 here, copied next to the Int32 control-type and type codes
         // without any combination or conversion.
         aValue = initAction.aValue;

         #nullable restore
      }

      private SelroLix_Action_LenelReaderEventArgs ()
      {}

      public string? aMethod { get; set; }
      public string? aName { get; set; }
      public string? aHostname { get; set; }
      public Int32 aReaderID { get; set; }
      public Int32 aPanelID { get; set; }
      public Int32 aControlType { get; set; }
      public Int32 aType { get; set; }
      /// <summary>
      /// Having aValue and no aStatus sets the general reader args apart from the input and output
      /// response classes that follow.
      /// </summary>
      public Int64 aValue { get; set; }
   }
   
   
   /// <summary>
   /// Implementation of the eventargs for action LenelReaderInput1
   /// </summary>
   public class SelroLix_Action_LenelReaderInput1EventArgs : EventArgs
   {
      /// <summary>
      /// Reader input and output classes key on aReaderID and aPanelID alone. Each request copies
      /// five members, and its response copies those five plus aStatus.
      /// </summary>
      public SelroLix_Action_LenelReaderInput1EventArgs (SelroLix_Action_LenelReaderInput1 initAction)
      {
         #nullable disable

         aMethod = initAction.aMethod;
         aName = initAction.aName;
         aHostname = initAction.aHostname;
         aReaderID = initAction.aReaderID;
         aPanelID = initAction.aPanelID;

         #nullable restore
      }

      private SelroLix_Action_LenelReaderInput1EventArgs ()
      {}

      public string? aMethod { get; set; }
      public string? aName { get; set; }
      public string? aHostname { get; set; }
      public Int32 aReaderID { get; set; }
      public Int32 aPanelID { get; set; }
   }
   
   
   /// <summary>
   /// Implementation of the eventargs for action LenelReaderInput1Response
   /// </summary>
   public class SelroLix_Action_LenelReaderInput1ResponseEventArgs : EventArgs
   {
      /// <summary>
      /// Reader input 1 response: the five request members plus aStatus, six assignments in all.
      /// </summary>
      public SelroLix_Action_LenelReaderInput1ResponseEventArgs (SelroLix_Action_LenelReaderInput1Response initAction)
      {
         #nullable disable

         aMethod = initAction.aMethod;
         aName = initAction.aName;
         aHostname = initAction.aHostname;
         aReaderID = initAction.aReaderID;
         aPanelID = initAction.aPanelID;
         // aStatus is copied as Int64, the same width used for every response status in this file.
         aStatus = initAction.aStatus;

         #nullable restore
      }

      private SelroLix_Action_LenelReaderInput1ResponseEventArgs ()
      {}

      public string? aMethod { get; set; }
      public string? aName { get; set; }
      public string? aHostname { get; set; }
      public Int32 aReaderID { get; set; }
      public Int32 aPanelID { get; set; }
      public Int64 aStatus { get; set; }
   }
   
   
   /// <summary>
   /// Implementation of the eventargs for action LenelReaderInput2
   /// </summary>
   public class SelroLix_Action_LenelReaderInput2EventArgs : EventArgs
   {
      /// <summary>
      /// Same five-member copy as reader input 1. Only the accepted action type differs.
      /// </summary>
      public SelroLix_Action_LenelReaderInput2EventArgs (SelroLix_Action_LenelReaderInput2 initAction)
      {
         #nullable disable

         aMethod = initAction.aMethod;
         aName = initAction.aName;
         aHostname = initAction.aHostname;
         aReaderID = initAction.aReaderID;
         aPanelID = initAction.aPanelID;

         #nullable restore
      }

      private SelroLix_Action_LenelReaderInput2EventArgs ()
      {}

      public string? aMethod { get; set; }
      public string? aName { get; set; }
      public string? aHostname { get; set; }
      public Int32 aReaderID { get; set; }
      public Int32 aPanelID { get; set; }
   }
   
   
   /// <summary>
   /// Implementation of the eventargs for action LenelReaderInput2Response
   /// </summary>
   public class SelroLix_Action_LenelReaderInput2ResponseEventArgs : EventArgs
   {
      /// <summary>
      /// Reader input 2 response, which adds aStatus to the five shared reader members.
      /// </summary>
      public SelroLix_Action_LenelReaderInput2ResponseEventArgs (SelroLix_Action_LenelReaderInput2Response initAction)
      {
         #nullable disable

         aMethod = initAction.aMethod;
         aName = initAction.aName;
         aHostname = initAction.aHostname;
         aReaderID = initAction.aReaderID;
         aPanelID = initAction.aPanelID;
         aStatus = initAction.aStatus;

         #nullable restore
      }

      private SelroLix_Action_LenelReaderInput2ResponseEventArgs ()
      {}

      public string? aMethod { get; set; }
      public string? aName { get; set; }
      public string? aHostname { get; set; }
      public Int32 aReaderID { get; set; }
      public Int32 aPanelID { get; set; }
      public Int64 aStatus { get; set; }
   }
   
   
   /// <summary>
   /// Implementation of the eventargs for action LenelReaderOutput1
   /// </summary>
   public class SelroLix_Action_LenelReaderOutput1EventArgs : EventArgs
   {
      /// <summary>
      /// Reader output 1 copy, with the same five reader members as the input classes.
      /// </summary>
      public SelroLix_Action_LenelReaderOutput1EventArgs (SelroLix_Action_LenelReaderOutput1 initAction)
      {
         #nullable disable

         aMethod = initAction.aMethod;
         aName = initAction.aName;
         aHostname = initAction.aHostname;
         aReaderID = initAction.aReaderID;
         aPanelID = initAction.aPanelID;

         #nullable restore
      }

      private SelroLix_Action_LenelReaderOutput1EventArgs ()
      {}

      public string? aMethod { get; set; }
      public string? aName { get; set; }
      public string? aHostname { get; set; }
      public Int32 aReaderID { get; set; }
      public Int32 aPanelID { get; set; }
   }
   
   
   /// <summary>
   /// Implementation of the eventargs for action LenelReaderOutput1Response
   /// </summary>
   public class SelroLix_Action_LenelReaderOutput1ResponseEventArgs : EventArgs
   {
      /// <summary>
      /// Reader output 1 response: the five reader members plus aStatus, each assigned once.
      /// </summary>
      public SelroLix_Action_LenelReaderOutput1ResponseEventArgs (SelroLix_Action_LenelReaderOutput1Response initAction)
      {
         #nullable disable

         aMethod = initAction.aMethod;
         aName = initAction.aName;
         aHostname = initAction.aHostname;
         aReaderID = initAction.aReaderID;
         aPanelID = initAction.aPanelID;
         // Last assignment of the last constructor in the file, and like the others it copies the
         // value unchanged.
         aStatus = initAction.aStatus;

         #nullable restore
      }

      private SelroLix_Action_LenelReaderOutput1ResponseEventArgs ()
      {}

      public string? aMethod { get; set; }
      public string? aName { get; set; }
      public string? aHostname { get; set; }
      public Int32 aReaderID { get; set; }
      public Int32 aPanelID { get; set; }
      /// <summary>
      /// Non-nullable like every response status here, so reading it never needs a null check.
      /// </summary>
      public Int64 aStatus { get; set; }
   }
#pragma warning restore CS1574
}
