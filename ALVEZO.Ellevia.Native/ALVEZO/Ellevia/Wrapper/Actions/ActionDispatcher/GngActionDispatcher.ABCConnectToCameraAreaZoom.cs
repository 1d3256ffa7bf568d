using ALVEZO.Ellevia.Wrapper.Actions.EventArgs;
using ALVEZO.Ellevia.Wrapper.Internal;
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public partial class GngActionDispatcher : IDisposable
    {
        /// <summary>
        /// Raised when ABCConnect action is notified by infinity.
        /// </summary>
        public event SelroLix_Action_ABCConnectEventHandler OnABCConnect;
        /// <summary>
        /// Raised when ABCDisconnect action is notified by infinity.
        /// </summary>
        public event SelroLix_Action_ABCDisconnectEventHandler OnABCDisconnect;
        /// <summary>
        /// Raised when ABCPlayFile action is notified by infinity.
        /// </summary>
        public event SelroLix_Action_ABCPlayFileEventHandler OnABCPlayFile;
        /// <summary>
        /// Raised when AbortAllAutoBackups action is notified by infinity.
        /// </summary>
        public event SelroLix_Action_AbortAllAutoBackupsEventHandler OnAbortAllAutoBackups;
        /// <summary>
        /// Raised when AbortAutoBackup action is notified by infinity.
        /// </summary>
        public event SelroLix_Action_AbortAutoBackupEventHandler OnAbortAutoBackup;
        /// <summary>
        /// Raised when ACSAccessDenied action is notified by infinity.
        /// </summary>
        public event SelroLix_Action_ACSAccessDeniedEventHandler OnACSAccessDenied;
        /// <summary>
        /// Raised when ACSAccessGranted action is notified by infinity.
        /// </summary>
        public event SelroLix_Action_ACSAccessGrantedEventHandler OnACSAccessGranted;
        /// <summary>
        /// Raised when ACSRawAnswer action is notified by infinity.
        /// </summary>
        public event SelroLix_Action_ACSRawAnswerEventHandler OnACSRawAnswer;
        /// <summary>
        /// Raised when ACSRawData action is notified by infinity.
        /// </summary>
        public event SelroLix_Action_ACSRawDataEventHandler OnACSRawData;
        /// <summary>
        /// Raised when ActivateExternalProcess action is notified by infinity.
        /// </summary>
        public event SelroLix_Action_ActivateExternalProcessEventHandler OnActivateExternalProcess;
        /// <summary>
        /// Raised when ATMRawAnswer action is notified by infinity.
        /// </summary>
        public event SelroLix_Action_ATMRawAnswerEventHandler OnATMRawAnswer;
        /// <summary>
        /// Raised when ATMRawData action is notified by infinity.
        /// </summary>
        public event SelroLix_Action_ATMRawDataEventHandler OnATMRawData;
        /// <summary>
        /// Raised when ATMTransaction action is notified by infinity.
        /// </summary>
        public event SelroLix_Action_ATMTransactionEventHandler OnATMTransaction;
        /// <summary>
        /// Raised when ATMTransactionEx action is notified by infinity.
        /// </summary>
        public event SelroLix_Action_ATMTransactionExEventHandler OnATMTransactionEx;
        /// <summary>
        /// Raised when AutoBackupCapacityMonitoringCapacityWarning action is notified by infinity.
        /// </summary>
        public event SelroLix_Action_AutoBackupCapacityMonitoringCapacityWarningEventHandler OnAutoBackupCapacityMonitoringCapacityWarning;
        /// <summary>
        /// Raised when AutoBackupCapacityMonitoringFileAutoDeleted action is notified by infinity.
        /// </summary>
        public event SelroLix_Action_AutoBackupCapacityMonitoringFileAutoDeletedEventHandler OnAutoBackupCapacityMonitoringFileAutoDeleted;
        /// <summary>
        /// Raised when AutoBackupCapacityMonitoringOutOfDiskSpace action is notified by infinity.
        /// </summary>
        public event SelroLix_Action_AutoBackupCapacityMonitoringOutOfDiskSpaceEventHandler OnAutoBackupCapacityMonitoringOutOfDiskSpace;
        /// <summary>
        /// Raised when AutoBackupFileDone action is notified by infinity.
        /// </summary>
        public event SelroLix_Action_AutoBackupFileDoneEventHandler OnAutoBackupFileDone;
        /// <summary>
        /// Raised when AutoBackupFileProgress action is notified by infinity.
        /// </summary>
        public event SelroLix_Action_AutoBackupFileProgressEventHandler OnAutoBackupFileProgress;
        /// <summary>
        /// Raised when AutoBackupFileStarted action is notified by infinity.
        /// </summary>
        public event SelroLix_Action_AutoBackupFileStartedEventHandler OnAutoBackupFileStarted;
        /// <summary>
        /// Raised when AutoBackupOperationDone action is notified by infinity.
        /// </summary>
        public event SelroLix_Action_AutoBackupOperationDoneEventHandler OnAutoBackupOperationDone;
        /// <summary>
        /// Raised when AutoBackupOperationStarted action is notified by infinity.
        /// </summary>
        public event SelroLix_Action_AutoBackupOperationStartedEventHandler OnAutoBackupOperationStarted;
        /// <summary>
        /// Raised when AutoBackupScheduleDone action is notified by infinity.
        /// </summary>
        public event SelroLix_Action_AutoBackupScheduleDoneEventHandler OnAutoBackupScheduleDone;
        /// <summary>
        /// Raised when AutoBackupScheduleStarted action is notified by infinity.
        /// </summary>
        public event SelroLix_Action_AutoBackupScheduleStartedEventHandler OnAutoBackupScheduleStarted;
        /// <summary>
        /// Raised when AutoFocusOff action is notified by infinity.
        /// </summary>
        public event SelroLix_Action_AutoFocusOffEventHandler OnAutoFocusOff;
        /// <summary>
        /// Raised when AutoFocusOn action is notified by infinity.
        /// </summary>
        public event SelroLix_Action_AutoFocusOnEventHandler OnAutoFocusOn;
        /// <summary>
        /// Raised when AxleLoad action is notified by infinity.
        /// </summary>
        public event SelroLix_Action_AxleLoadEventHandler OnAxleLoad;
        /// <summary>
        /// Raised when BackupEvent action is notified by infinity.
        /// </summary>
        public event SelroLix_Action_BackupEventEventHandler OnBackupEvent;
        /// <summary>
        /// Raised when BarcodeData action is notified by infinity.
        /// </summary>
        public event SelroLix_Action_BarcodeDataEventHandler OnBarcodeData;
        /// <summary>
        /// Raised when BlockingFilterActivate action is notified by infinity.
        /// </summary>
        public event SelroLix_Action_BlockingFilterActivateEventHandler OnBlockingFilterActivate;
        /// <summary>
        /// Raised when BlockingFilterDeactivate action is notified by infinity.
        /// </summary>
        public event SelroLix_Action_BlockingFilterDeactivateEventHandler OnBlockingFilterDeactivate;
        /// <summary>
        /// Raised when CameraAbsolutePosition action is notified by infinity.
        /// </summary>
        public event SelroLix_Action_CameraAbsolutePositionEventHandler OnCameraAbsolutePosition;
        /// <summary>
        /// Raised when CameraApplyProfile action is notified by infinity.
        /// </summary>
        public event SelroLix_Action_CameraApplyProfileEventHandler OnCameraApplyProfile;
        /// <summary>
        /// Raised when CameraAreaZoom action is notified by infinity.
        /// </summary>
        public event SelroLix_Action_CameraAreaZoomEventHandler OnCameraAreaZoom;
        /// <summary>
        /// Each raise method runs every attached handler synchronously on the calling thread, in
        /// the order the handlers were attached, and returns only after the last one finishes. An
        /// exception thrown by one handler propagates to the caller and skips the handlers attached
        /// after it.
        /// </summary>
        public void raise_OnABCConnect(object sender, SelroLix_Action_ABCConnectEventArgs e)
        { OnABCConnect?.Invoke(sender, e); }
        /// <summary>
        /// The sender and event arguments are passed through as given, so every handler receives
        /// the same argument instance for one notification.
        /// </summary>
        public void raise_OnABCDisconnect(object sender, SelroLix_Action_ABCDisconnectEventArgs e)
        { OnABCDisconnect?.Invoke(sender, e); }
        public void raise_OnABCPlayFile(object sender, SelroLix_Action_ABCPlayFileEventArgs e)
        { OnABCPlayFile?.Invoke(sender, e); }
        /// <summary>
        /// This is the event for aborting all auto backups, which is separate from
        /// OnAbortAutoBackup below; a subscriber interested in every abort must attach to both
        /// events.
        /// </summary>
        public void raise_OnAbortAllAutoBackups(object sender, SelroLix_Action_AbortAllAutoBackupsEventArgs e)
        { OnAbortAllAutoBackups?.Invoke(sender, e); }
        public void raise_OnAbortAutoBackup(object sender, SelroLix_Action_AbortAutoBackupEventArgs e)
        { OnAbortAutoBackup?.Invoke(sender, e); }
        public void raise_OnACSAccessDenied(object sender, SelroLix_Action_ACSAccessDeniedEventArgs e)
        { OnACSAccessDenied?.Invoke(sender, e); }
        public void raise_OnACSAccessGranted(object sender, SelroLix_Action_ACSAccessGrantedEventArgs e)
        { OnACSAccessGranted?.Invoke(sender, e); }
        /// <summary>
        /// The raw answer and raw data events for access control carry different argument types, so
        /// a handler written for one cannot be attached to the other.
        /// </summary>
        public void raise_OnACSRawAnswer(object sender, SelroLix_Action_ACSRawAnswerEventArgs e)
        { OnACSRawAnswer?.Invoke(sender, e); }
        public void raise_OnACSRawData(object sender, SelroLix_Action_ACSRawDataEventArgs e)
        { OnACSRawData?.Invoke(sender, e); }
        public void raise_OnActivateExternalProcess(object sender, SelroLix_Action_ActivateExternalProcessEventArgs e)
        { OnActivateExternalProcess?.Invoke(sender, e); }
        public void raise_OnATMRawAnswer(object sender, SelroLix_Action_ATMRawAnswerEventArgs e)
        { OnATMRawAnswer?.Invoke(sender, e); }
        public void raise_OnATMRawData(object sender, SelroLix_Action_ATMRawDataEventArgs e)
        { OnATMRawData?.Invoke(sender, e); }
        /// <summary>
        /// The plain and extended cash machine transaction events have separate argument types and
        /// are raised independently, so a subscriber that needs every transaction must listen to
        /// both.
        /// </summary>
        public void raise_OnATMTransaction(object sender, SelroLix_Action_ATMTransactionEventArgs e)
        { OnATMTransaction?.Invoke(sender, e); }
        public void raise_OnATMTransactionEx(object sender, SelroLix_Action_ATMTransactionExEventArgs e)
        { OnATMTransactionEx?.Invoke(sender, e); }
        /// <summary>
        /// The three capacity monitoring events for auto backup share a name prefix but are
        /// separate events with their own argument types; attaching to one does not deliver the
        /// others.
        /// </summary>
        public void raise_OnAutoBackupCapacityMonitoringCapacityWarning(object sender, SelroLix_Action_AutoBackupCapacityMonitoringCapacityWarningEventArgs e)
        { OnAutoBackupCapacityMonitoringCapacityWarning?.Invoke(sender, e); }
        public void raise_OnAutoBackupCapacityMonitoringFileAutoDeleted(object sender, SelroLix_Action_AutoBackupCapacityMonitoringFileAutoDeletedEventArgs e)
        { OnAutoBackupCapacityMonitoringFileAutoDeleted?.Invoke(sender, e); }
        public void raise_OnAutoBackupCapacityMonitoringOutOfDiskSpace(object sender, SelroLix_Action_AutoBackupCapacityMonitoringOutOfDiskSpaceEventArgs e)
        { OnAutoBackupCapacityMonitoringOutOfDiskSpace?.Invoke(sender, e); }
        /// <summary>
        /// The auto backup events come in started, progress and done pairs at the file, operation
        /// and schedule level, and each is raised only when its own raise method is called. This
        /// class does not enforce any order between them.
        /// </summary>
        public void raise_OnAutoBackupFileDone(object sender, SelroLix_Action_AutoBackupFileDoneEventArgs e)
        { OnAutoBackupFileDone?.Invoke(sender, e); }
        public void raise_OnAutoBackupFileProgress(object sender, SelroLix_Action_AutoBackupFileProgressEventArgs e)
        { OnAutoBackupFileProgress?.Invoke(sender, e); }
        public void raise_OnAutoBackupFileStarted(object sender, SelroLix_Action_AutoBackupFileStartedEventArgs e)
        { OnAutoBackupFileStarted?.Invoke(sender, e); }
        public void raise_OnAutoBackupOperationDone(object sender, SelroLix_Action_AutoBackupOperationDoneEventArgs e)
        { OnAutoBackupOperationDone?.Invoke(sender, e); }
        public void raise_OnAutoBackupOperationStarted(object sender, SelroLix_Action_AutoBackupOperationStartedEventArgs e)
        { OnAutoBackupOperationStarted?.Invoke(sender, e); }
        public void raise_OnAutoBackupScheduleDone(object sender, SelroLix_Action_AutoBackupScheduleDoneEventArgs e)
        { OnAutoBackupScheduleDone?.Invoke(sender, e); }
        public void raise_OnAutoBackupScheduleStarted(object sender, SelroLix_Action_AutoBackupScheduleStartedEventArgs e)
        { OnAutoBackupScheduleStarted?.Invoke(sender, e); }
        /// <summary>
        /// The auto focus off and on events are independent, and this class keeps no focus state
        /// between calls.
        /// </summary>
        public void raise_OnAutoFocusOff(object sender, SelroLix_Action_AutoFocusOffEventArgs e)
        { OnAutoFocusOff?.Invoke(sender, e); }
        public void raise_OnAutoFocusOn(object sender, SelroLix_Action_AutoFocusOnEventArgs e)
        { OnAutoFocusOn?.Invoke(sender, e); }
        public void raise_OnAxleLoad(object sender, SelroLix_Action_AxleLoadEventArgs e)
        { OnAxleLoad?.Invoke(sender, e); }
        public void raise_OnBackupEvent(object sender, SelroLix_Action_BackupEventEventArgs e)
        { OnBackupEvent?.Invoke(sender, e); }
        public void raise_OnBarcodeData(object sender, SelroLix_Action_BarcodeDataEventArgs e)
        { OnBarcodeData?.Invoke(sender, e); }
        /// <summary>
        /// The blocking filter activate and deactivate events are raised independently, and this
        /// class does not track whether a filter is currently active.
        /// </summary>
        public void raise_OnBlockingFilterActivate(object sender, SelroLix_Action_BlockingFilterActivateEventArgs e)
        { OnBlockingFilterActivate?.Invoke(sender, e); }
        public void raise_OnBlockingFilterDeactivate(object sender, SelroLix_Action_BlockingFilterDeactivateEventArgs e)
        { OnBlockingFilterDeactivate?.Invoke(sender, e); }
        public void raise_OnCameraAbsolutePosition(object sender, SelroLix_Action_CameraAbsolutePositionEventArgs e)
        { OnCameraAbsolutePosition?.Invoke(sender, e); }
        public void raise_OnCameraApplyProfile(object sender, SelroLix_Action_CameraApplyProfileEventArgs e)
        { OnCameraApplyProfile?.Invoke(sender, e); }
        public void raise_OnCameraAreaZoom(object sender, SelroLix_Action_CameraAreaZoomEventArgs e)
        { OnCameraAreaZoom?.Invoke(sender, e); }
    }
}
