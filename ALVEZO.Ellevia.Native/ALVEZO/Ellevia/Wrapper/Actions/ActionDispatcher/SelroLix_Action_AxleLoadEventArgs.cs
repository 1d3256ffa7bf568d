/*
 * Delivers one axle load reading to event handlers by copying nine values from a
 * SelroLix_Action_AxleLoad action into settable properties. The copied values are the numeric
 * gate, lane and axle fields, a timestamp, and four strings.
 */
using System;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.LogisticActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher {
    /// <summary>
    /// SelroLix_Action_AxleLoad
    /// </summary>
    public class SelroLix_Action_AxleLoadEventArgs : EventArgs
    {
       public SelroLix_Action_AxleLoadEventArgs(SelroLix_Action_AxleLoad initAction)
       {
           this.aTollGateNumber = initAction.aTollGateNumber;
           this.aLaneNo = initAction.aLaneNo;
           this.aTimeStamp = initAction.aTimeStamp;
           this.aMaxAxleNo = initAction.aMaxAxleNo;
           this.aMaxAxleLoad = initAction.aMaxAxleLoad;
           this.aTotalWeight = initAction.aTotalWeight;
           this.aAxleNo = initAction.aAxleNo;
           this.aPlateNo = initAction.aPlateNo;
           this.aType = initAction.aType;
           // GC.KeepAlive(this) keeps this instance reachable at least until all nine copies above
           // are done.
           GC.KeepAlive(this);
       }

       private SelroLix_Action_AxleLoadEventArgs()
       {
       }

       public int aTollGateNumber {get; set;} = default(int);
       public int aLaneNo {get; set;} = default(int);
       public DateTimeOffset aTimeStamp {get; set;}
       public int aMaxAxleNo {get; set;} = default(int);
       /// <summary>
       /// The maximum axle load and the total weight arrive as strings rather than numbers.
       /// Handlers therefore receive them as text and must do any numeric conversion themselves.
       /// </summary>
       public string aMaxAxleLoad {get; set;}
       public string aTotalWeight {get; set;}
       public int aAxleNo {get; set;} = default(int);
       public string aPlateNo {get; set;}
       public string aType {get; set;}
    }
}
