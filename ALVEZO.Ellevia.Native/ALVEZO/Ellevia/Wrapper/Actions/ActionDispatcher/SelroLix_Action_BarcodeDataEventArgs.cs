/*
 * Wraps a barcode reading from a SelroLix_Action_BarcodeData action as event arguments by copying
 * the reader name, the timestamp and the barcode text.
 */
using System;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.POSActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher {
    /// <summary>
    /// SelroLix_Action_BarcodeData
    /// </summary>
    public class SelroLix_Action_BarcodeDataEventArgs : EventArgs
    {
       public SelroLix_Action_BarcodeDataEventArgs(SelroLix_Action_BarcodeData initAction)
       {
           this.aReaderName = initAction.aReaderName;
           this.aTimeStamp = initAction.aTimeStamp;
           this.aBarcode = initAction.aBarcode;
           GC.KeepAlive(this);
       }

       /// <summary>
       /// Private, so outside code must supply an action. An instance made here has null strings
       /// and the default timestamp.
       /// </summary>
       private SelroLix_Action_BarcodeDataEventArgs()
       {
       }

       public string aReaderName {get; set;}
       public DateTimeOffset aTimeStamp {get; set;}
       public string aBarcode {get; set;}
    }
}
