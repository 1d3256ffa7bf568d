using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.Actions.Device;
using ALVEZO.Ellevia.Actions.DigitalContacts;
using ALVEZO.Ellevia.Actions.EdgeRecording;
using ALVEZO.Ellevia.Actions.GPSLPS;
using ALVEZO.Ellevia.Actions.Imex;
using ALVEZO.Ellevia.Actions.Lenel;
using SynoTra.Business.Core.Services;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Swashbuckle.AspNetCore.Annotations;

namespace SynoTra.Controllers.Media
{
    public partial class ActionsController : ControllerBase
    {
        /// <summary>
        /// Posts a new LenelReaderResponse action to the server
        /// </summary>
        /// <param name="action">The new LenelReaderResponse action to send to the server</param>
        /// <returns>Returns a bool flag indicating if the action could be sent to the server</returns>
        [HttpPost("Lenel/LenelReaderResponse")]
        [SwaggerOperation(Summary = "Send LenelReaderResponse action", OperationId = "SendLenelReaderResponse")]
        [SwaggerResponse(StatusCodes.Status200OK, "Successfully sent the LenelReaderResponse action to the server", Type = null)]
        public bool LenelReaderResponse([FromBody] LenelReaderResponse action)
            => _actionSender.SendAction(action);
        /// <summary>
        /// Posts a new LenelRefreshNames action to the server
        /// </summary>
        /// <param name="action">The new LenelRefreshNames action to send to the server</param>
        /// <returns>Returns a bool flag indicating if the action could be sent to the server</returns>
        [HttpPost("Lenel/LenelRefreshNames")]
        [SwaggerOperation(Summary = "Send LenelRefreshNames action", OperationId = "SendLenelRefreshNames")]
        [SwaggerResponse(StatusCodes.Status200OK, "Successfully sent the LenelRefreshNames action to the server", Type = null)]
        public bool LenelRefreshNames([FromBody] LenelRefreshNames action)
            => _actionSender.SendAction(action);
        /// <summary>
        /// Posts a new LenelSecurityEvent action to the server
        /// </summary>
        /// <param name="action">The new LenelSecurityEvent action to send to the server</param>
        /// <returns>Returns a bool flag indicating if the action could be sent to the server</returns>
        [HttpPost("Lenel/LenelSecurityEvent")]
        [SwaggerOperation(Summary = "Send LenelSecurityEvent action", OperationId = "SendLenelSecurityEvent")]
        [SwaggerResponse(StatusCodes.Status200OK, "Successfully sent the LenelSecurityEvent action to the server", Type = null)]
        public bool LenelSecurityEvent([FromBody] LenelSecurityEvent action)
            => _actionSender.SendAction(action);
        /// <summary>
        /// Posts a new LenelVideoEvent action to the server
        /// </summary>
        /// <param name="action">The new LenelVideoEvent action to send to the server</param>
        /// <returns>Returns a bool flag indicating if the action could be sent to the server</returns>
        [HttpPost("Lenel/LenelVideoEvent")]
        [SwaggerOperation(Summary = "Send LenelVideoEvent action", OperationId = "SendLenelVideoEvent")]
        [SwaggerResponse(StatusCodes.Status200OK, "Successfully sent the LenelVideoEvent action to the server", Type = null)]
        public bool LenelVideoEvent([FromBody] LenelVideoEvent action)
            => _actionSender.SendAction(action);
        /// <summary>
        /// Posts a new ImexCapacityFileAutoDeleted action to the server
        /// </summary>
        /// <param name="action">The new ImexCapacityFileAutoDeleted action to send to the server</param>
        /// <returns>Returns a bool flag indicating if the action could be sent to the server</returns>
        [HttpPost("Imex/ImexCapacityFileAutoDeleted")]
        [SwaggerOperation(Summary = "Send ImexCapacityFileAutoDeleted action", OperationId = "SendImexCapacityFileAutoDeleted")]
        [SwaggerResponse(StatusCodes.Status200OK, "Successfully sent the ImexCapacityFileAutoDeleted action to the server", Type = null)]
        public bool ImexCapacityFileAutoDeleted([FromBody] ImexCapacityFileAutoDeleted action)
            => _actionSender.SendAction(action);
        /// <summary>
        /// Posts a new ImexCapacityOutOfDiskSpace action to the server
        /// </summary>
        /// <param name="action">The new ImexCapacityOutOfDiskSpace action to send to the server</param>
        /// <returns>Returns a bool flag indicating if the action could be sent to the server</returns>
        [HttpPost("Imex/ImexCapacityOutOfDiskSpace")]
        [SwaggerOperation(Summary = "Send ImexCapacityOutOfDiskSpace action", OperationId = "SendImexCapacityOutOfDiskSpace")]
        [SwaggerResponse(StatusCodes.Status200OK, "Successfully sent the ImexCapacityOutOfDiskSpace action to the server", Type = null)]
        public bool ImexCapacityOutOfDiskSpace([FromBody] ImexCapacityOutOfDiskSpace action)
            => _actionSender.SendAction(action);
        /// <summary>
        /// Posts a new ImexCapacityWarning action to the server
        /// </summary>
        /// <param name="action">The new ImexCapacityWarning action to send to the server</param>
        /// <returns>Returns a bool flag indicating if the action could be sent to the server</returns>
        [HttpPost("Imex/ImexCapacityWarning")]
        [SwaggerOperation(Summary = "Send ImexCapacityWarning action", OperationId = "SendImexCapacityWarning")]
        [SwaggerResponse(StatusCodes.Status200OK, "Successfully sent the ImexCapacityWarning action to the server", Type = null)]
        public bool ImexCapacityWarning([FromBody] ImexCapacityWarning action)
            => _actionSender.SendAction(action);
        /// <summary>
        /// Posts a new ImexExportEventImage action to the server
        /// </summary>
        /// <param name="action">The new ImexExportEventImage action to send to the server</param>
        /// <returns>Returns a bool flag indicating if the action could be sent to the server</returns>
        [HttpPost("Imex/ImexExportEventImage")]
        [SwaggerOperation(Summary = "Send ImexExportEventImage action", OperationId = "SendImexExportEventImage")]
        [SwaggerResponse(StatusCodes.Status200OK, "Successfully sent the ImexExportEventImage action to the server", Type = null)]
        public bool ImexExportEventImage([FromBody] ImexExportEventImage action)
            => _actionSender.SendAction(action);
        /// <summary>
        /// Posts a new ImexExportImageFromDB action to the server
        /// </summary>
        /// <param name="action">The new ImexExportImageFromDB action to send to the server</param>
        /// <returns>Returns a bool flag indicating if the action could be sent to the server</returns>
        [HttpPost("Imex/ImexExportImageFromDB")]
        [SwaggerOperation(Summary = "Send ImexExportImageFromDB action", OperationId = "SendImexExportImageFromDB")]
        [SwaggerResponse(StatusCodes.Status200OK, "Successfully sent the ImexExportImageFromDB action to the server", Type = null)]
        public bool ImexExportImageFromDB([FromBody] ImexExportImageFromDB action)
            => _actionSender.SendAction(action);
        /// <summary>
        /// Posts a new ImexExportImageFromLiveStream action to the server
        /// </summary>
        /// <param name="action">The new ImexExportImageFromLiveStream action to send to the server</param>
        /// <returns>Returns a bool flag indicating if the action could be sent to the server</returns>
        [HttpPost("Imex/ImexExportImageFromLiveStream")]
        [SwaggerOperation(Summary = "Send ImexExportImageFromLiveStream action", OperationId = "SendImexExportImageFromLiveStream")]
        [SwaggerResponse(StatusCodes.Status200OK, "Successfully sent the ImexExportImageFromLiveStream action to the server", Type = null)]
        public bool ImexExportImageFromLiveStream([FromBody] ImexExportImageFromLiveStream action)
            => _actionSender.SendAction(action);
        /// <summary>
        /// Posts a new LPSPositionData action to the server
        /// </summary>
        /// <param name="action">The new LPSPositionData action to send to the server</param>
        /// <returns>Returns a bool flag indicating if the action could be sent to the server</returns>
        [HttpPost("GPSLPS/LPSPositionData")]
        [SwaggerOperation(Summary = "Send LPSPositionData action", OperationId = "SendLPSPositionData")]
        [SwaggerResponse(StatusCodes.Status200OK, "Successfully sent the LPSPositionData action to the server", Type = null)]
        public bool LPSPositionData([FromBody] LPSPositionData action)
            => _actionSender.SendAction(action);
        /// <summary>
        /// Posts a new LPSQueryPosition action to the server
        /// </summary>
        /// <param name="action">The new LPSQueryPosition action to send to the server</param>
        /// <returns>Returns a bool flag indicating if the action could be sent to the server</returns>
        [HttpPost("GPSLPS/LPSQueryPosition")]
        [SwaggerOperation(Summary = "Send LPSQueryPosition action", OperationId = "SendLPSQueryPosition")]
        [SwaggerResponse(StatusCodes.Status200OK, "Successfully sent the LPSQueryPosition action to the server", Type = null)]
        public bool LPSQueryPosition([FromBody] LPSQueryPosition action)
            => _actionSender.SendAction(action);
        /// <summary>
        /// Posts a new VehicleMoving action to the server
        /// </summary>
        /// <param name="action">The new VehicleMoving action to send to the server</param>
        /// <returns>Returns a bool flag indicating if the action could be sent to the server</returns>
        [HttpPost("GPSLPS/VehicleMoving")]
        [SwaggerOperation(Summary = "Send VehicleMoving action", OperationId = "SendVehicleMoving")]
        [SwaggerResponse(StatusCodes.Status200OK, "Successfully sent the VehicleMoving action to the server", Type = null)]
        public bool VehicleMoving([FromBody] VehicleMoving action)
            => _actionSender.SendAction(action);
        /// <summary>
        /// Posts a new VehicleStop action to the server
        /// </summary>
        /// <param name="action">The new VehicleStop action to send to the server</param>
        /// <returns>Returns a bool flag indicating if the action could be sent to the server</returns>
        [HttpPost("GPSLPS/VehicleStop")]
        [SwaggerOperation(Summary = "Send VehicleStop action", OperationId = "SendVehicleStop")]
        [SwaggerResponse(StatusCodes.Status200OK, "Successfully sent the VehicleStop action to the server", Type = null)]
        public bool VehicleStop([FromBody] VehicleStop action)
            => _actionSender.SendAction(action);
        /// <summary>
        /// Posts a new EdgeRecAddTimeRange action to the server
        /// </summary>
        /// <param name="action">The new EdgeRecAddTimeRange action to send to the server</param>
        /// <returns>Returns a bool flag indicating if the action could be sent to the server</returns>
        [HttpPost("EdgeRecording/EdgeRecAddTimeRange")]
        [SwaggerOperation(Summary = "Send EdgeRecAddTimeRange action", OperationId = "SendEdgeRecAddTimeRange")]
        [SwaggerResponse(StatusCodes.Status200OK, "Successfully sent the EdgeRecAddTimeRange action to the server", Type = null)]
        public bool EdgeRecAddTimeRange([FromBody] EdgeRecAddTimeRange action)
            => _actionSender.SendAction(action);
        /// <summary>
        /// Posts a new EdgeRecAllFine action to the server
        /// </summary>
        /// <param name="action">The new EdgeRecAllFine action to send to the server</param>
        /// <returns>Returns a bool flag indicating if the action could be sent to the server</returns>
        [HttpPost("EdgeRecording/EdgeRecAllFine")]
        [SwaggerOperation(Summary = "Send EdgeRecAllFine action", OperationId = "SendEdgeRecAllFine")]
        [SwaggerResponse(StatusCodes.Status200OK, "Successfully sent the EdgeRecAllFine action to the server", Type = null)]
        public bool EdgeRecAllFine([FromBody] EdgeRecAllFine action)
            => _actionSender.SendAction(action);
        /// <summary>
        /// Posts a new EdgeRecIgnoreTimeRange action to the server
        /// </summary>
        /// <param name="action">The new EdgeRecIgnoreTimeRange action to send to the server</param>
        /// <returns>Returns a bool flag indicating if the action could be sent to the server</returns>
        [HttpPost("EdgeRecording/EdgeRecIgnoreTimeRange")]
        [SwaggerOperation(Summary = "Send EdgeRecIgnoreTimeRange action", OperationId = "SendEdgeRecIgnoreTimeRange")]
        [SwaggerResponse(StatusCodes.Status200OK, "Successfully sent the EdgeRecIgnoreTimeRange action to the server", Type = null)]
        public bool EdgeRecIgnoreTimeRange([FromBody] EdgeRecIgnoreTimeRange action)
            => _actionSender.SendAction(action);
        /// <summary>
        /// Posts a new CaseClosed action to the server
        /// </summary>
        /// <param name="action">The new CaseClosed action to send to the server</param>
        /// <returns>Returns a bool flag indicating if the action could be sent to the server</returns>
        [HttpPost("DigitalContacts/CaseClosed")]
        [SwaggerOperation(Summary = "Send CaseClosed action", OperationId = "SendCaseClosed")]
        [SwaggerResponse(StatusCodes.Status200OK, "Successfully sent the CaseClosed action to the server", Type = null)]
        public bool CaseClosed([FromBody] CaseClosed action)
            => _actionSender.SendAction(action);
        /// <summary>
        /// Posts a new CaseOpened action to the server
        /// </summary>
        /// <param name="action">The new CaseOpened action to send to the server</param>
        /// <returns>Returns a bool flag indicating if the action could be sent to the server</returns>
        [HttpPost("DigitalContacts/CaseOpened")]
        [SwaggerOperation(Summary = "Send CaseOpened action", OperationId = "SendCaseOpened")]
        [SwaggerResponse(StatusCodes.Status200OK, "Successfully sent the CaseOpened action to the server", Type = null)]
        public bool CaseOpened([FromBody] CaseOpened action)
            => _actionSender.SendAction(action);
        /// <summary>
        /// Posts a new DigitalInput action to the server
        /// </summary>
        /// <param name="action">The new DigitalInput action to send to the server</param>
        /// <returns>Returns a bool flag indicating if the action could be sent to the server</returns>
        [HttpPost("DigitalContacts/DigitalInput")]
        [SwaggerOperation(Summary = "Send DigitalInput action", OperationId = "SendDigitalInput")]
        [SwaggerResponse(StatusCodes.Status200OK, "Successfully sent the DigitalInput action to the server", Type = null)]
        public bool DigitalInput([FromBody] DigitalInput action)
            => _actionSender.SendAction(action);
        /// <summary>
        /// Posts a new IOI43ResetMainboard action to the server
        /// </summary>
        /// <param name="action">The new IOI43ResetMainboard action to send to the server</param>
        /// <returns>Returns a bool flag indicating if the action could be sent to the server</returns>
        [HttpPost("DigitalContacts/IOI43ResetMainboard")]
        [SwaggerOperation(Summary = "Send IOI43ResetMainboard action", OperationId = "SendIOI43ResetMainboard")]
        [SwaggerResponse(StatusCodes.Status200OK, "Successfully sent the IOI43ResetMainboard action to the server", Type = null)]
        public bool IOI43ResetMainboard([FromBody] IOI43ResetMainboard action)
            => _actionSender.SendAction(action);
        /// <summary>
        /// Posts a new IOI43Temperature action to the server
        /// </summary>
        /// <param name="action">The new IOI43Temperature action to send to the server</param>
        /// <returns>Returns a bool flag indicating if the action could be sent to the server</returns>
        [HttpPost("DigitalContacts/IOI43Temperature")]
        [SwaggerOperation(Summary = "Send IOI43Temperature action", OperationId = "SendIOI43Temperature")]
        [SwaggerResponse(StatusCodes.Status200OK, "Successfully sent the IOI43Temperature action to the server", Type = null)]
        public bool IOI43Temperature([FromBody] IOI43Temperature action)
            => _actionSender.SendAction(action);
        /// <summary>
        /// Posts a new IOI43WDActivate action to the server
        /// </summary>
        /// <param name="action">The new IOI43WDActivate action to send to the server</param>
        /// <returns>Returns a bool flag indicating if the action could be sent to the server</returns>
        [HttpPost("DigitalContacts/IOI43WDActivate")]
        [SwaggerOperation(Summary = "Send IOI43WDActivate action", OperationId = "SendIOI43WDActivate")]
        [SwaggerResponse(StatusCodes.Status200OK, "Successfully sent the IOI43WDActivate action to the server", Type = null)]
        public bool IOI43WDActivate([FromBody] IOI43WDActivate action)
            => _actionSender.SendAction(action);
        /// <summary>
        /// Posts a new IOI43WDDeactivate action to the server
        /// </summary>
        /// <param name="action">The new IOI43WDDeactivate action to send to the server</param>
        /// <returns>Returns a bool flag indicating if the action could be sent to the server</returns>
        [HttpPost("DigitalContacts/IOI43WDDeactivate")]
        [SwaggerOperation(Summary = "Send IOI43WDDeactivate action", OperationId = "SendIOI43WDDeactivate")]
        [SwaggerResponse(StatusCodes.Status200OK, "Successfully sent the IOI43WDDeactivate action to the server", Type = null)]
        public bool IOI43WDDeactivate([FromBody] IOI43WDDeactivate action)
            => _actionSender.SendAction(action);
        /// <summary>
        /// Posts a new IOI43WDTrigger action to the server
        /// </summary>
        /// <param name="action">The new IOI43WDTrigger action to send to the server</param>
        /// <returns>Returns a bool flag indicating if the action could be sent to the server</returns>
        [HttpPost("DigitalContacts/IOI43WDTrigger")]
        [SwaggerOperation(Summary = "Send IOI43WDTrigger action", OperationId = "SendIOI43WDTrigger")]
        [SwaggerResponse(StatusCodes.Status200OK, "Successfully sent the IOI43WDTrigger action to the server", Type = null)]
        public bool IOI43WDTrigger([FromBody] IOI43WDTrigger action)
            => _actionSender.SendAction(action);
        /// <summary>
        /// Posts a new KeyPressed action to the server
        /// </summary>
        /// <param name="action">The new KeyPressed action to send to the server</param>
        /// <returns>Returns a bool flag indicating if the action could be sent to the server</returns>
        [HttpPost("DigitalContacts/KeyPressed")]
        [SwaggerOperation(Summary = "Send KeyPressed action", OperationId = "SendKeyPressed")]
        [SwaggerResponse(StatusCodes.Status200OK, "Successfully sent the KeyPressed action to the server", Type = null)]
        public bool KeyPressed([FromBody] KeyPressed action)
            => _actionSender.SendAction(action);
        /// <summary>
        /// Posts a new KeyReleased action to the server
        /// </summary>
        /// <param name="action">The new KeyReleased action to send to the server</param>
        /// <returns>Returns a bool flag indicating if the action could be sent to the server</returns>
        [HttpPost("DigitalContacts/KeyReleased")]
        [SwaggerOperation(Summary = "Send KeyReleased action", OperationId = "SendKeyReleased")]
        [SwaggerResponse(StatusCodes.Status200OK, "Successfully sent the KeyReleased action to the server", Type = null)]
        public bool KeyReleased([FromBody] KeyReleased action)
            => _actionSender.SendAction(action);
        /// <summary>
        /// Posts a new ResetMainboard action to the server
        /// </summary>
        /// <param name="action">The new ResetMainboard action to send to the server</param>
        /// <returns>Returns a bool flag indicating if the action could be sent to the server</returns>
        [HttpPost("DigitalContacts/ResetMainboard")]
        [SwaggerOperation(Summary = "Send ResetMainboard action", OperationId = "SendResetMainboard")]
        [SwaggerResponse(StatusCodes.Status200OK, "Successfully sent the ResetMainboard action to the server", Type = null)]
        public bool ResetMainboard([FromBody] ResetMainboard action)
            => _actionSender.SendAction(action);
        /// <summary>
        /// Posts a new SetDigitalOutput action to the server
        /// </summary>
        /// <param name="action">The new SetDigitalOutput action to send to the server</param>
        /// <returns>Returns a bool flag indicating if the action could be sent to the server</returns>
        [HttpPost("DigitalContacts/SetDigitalOutput")]
        [SwaggerOperation(Summary = "Send SetDigitalOutput action", OperationId = "SendSetDigitalOutput")]
        [SwaggerResponse(StatusCodes.Status200OK, "Successfully sent the SetDigitalOutput action to the server", Type = null)]
        public bool SetDigitalOutput([FromBody] SetDigitalOutput action)
            => _actionSender.SendAction(action);
        /// <summary>
        /// Posts a new SetLED action to the server
        /// </summary>
        /// <param name="action">The new SetLED action to send to the server</param>
        /// <returns>Returns a bool flag indicating if the action could be sent to the server</returns>
        [HttpPost("DigitalContacts/SetLED")]
        [SwaggerOperation(Summary = "Send SetLED action", OperationId = "SendSetLED")]
        [SwaggerResponse(StatusCodes.Status200OK, "Successfully sent the SetLED action to the server", Type = null)]
        public bool SetLED([FromBody] SetLED action)
            => _actionSender.SendAction(action);
        /// <summary>
        /// Posts a new SetLEDBlink action to the server
        /// </summary>
        /// <param name="action">The new SetLEDBlink action to send to the server</param>
        /// <returns>Returns a bool flag indicating if the action could be sent to the server</returns>
        [HttpPost("DigitalContacts/SetLEDBlink")]
        [SwaggerOperation(Summary = "Send SetLEDBlink action", OperationId = "SendSetLEDBlink")]
        [SwaggerResponse(StatusCodes.Status200OK, "Successfully sent the SetLEDBlink action to the server", Type = null)]
        public bool SetLEDBlink([FromBody] SetLEDBlink action)
            => _actionSender.SendAction(action);
        /// <summary>
        /// Posts a new Temperature action to the server
        /// </summary>
        /// <param name="action">The new Temperature action to send to the server</param>
        /// <returns>Returns a bool flag indicating if the action could be sent to the server</returns>
        [HttpPost("DigitalContacts/Temperature")]
        [SwaggerOperation(Summary = "Send Temperature action", OperationId = "SendTemperature")]
        [SwaggerResponse(StatusCodes.Status200OK, "Successfully sent the Temperature action to the server", Type = null)]
        public bool Temperature([FromBody] Temperature action)
            => _actionSender.SendAction(action);
        /// <summary>
        /// Posts a new WatchdogActivate action to the server
        /// </summary>
        /// <param name="action">The new WatchdogActivate action to send to the server</param>
        /// <returns>Returns a bool flag indicating if the action could be sent to the server</returns>
        [HttpPost("DigitalContacts/WatchdogActivate")]
        [SwaggerOperation(Summary = "Send WatchdogActivate action", OperationId = "SendWatchdogActivate")]
        [SwaggerResponse(StatusCodes.Status200OK, "Successfully sent the WatchdogActivate action to the server", Type = null)]
        public bool WatchdogActivate([FromBody] WatchdogActivate action)
            => _actionSender.SendAction(action);
        /// <summary>
        /// Posts a new WatchdogDeactivate action to the server
        /// </summary>
        /// <param name="action">The new WatchdogDeactivate action to send to the server</param>
        /// <returns>Returns a bool flag indicating if the action could be sent to the server</returns>
        [HttpPost("DigitalContacts/WatchdogDeactivate")]
        [SwaggerOperation(Summary = "Send WatchdogDeactivate action", OperationId = "SendWatchdogDeactivate")]
        [SwaggerResponse(StatusCodes.Status200OK, "Successfully sent the WatchdogDeactivate action to the server", Type = null)]
        public bool WatchdogDeactivate([FromBody] WatchdogDeactivate action)
            => _actionSender.SendAction(action);
        /// <summary>
        /// Posts a new WatchdogTrigger action to the server
        /// </summary>
        /// <param name="action">The new WatchdogTrigger action to send to the server</param>
        /// <returns>Returns a bool flag indicating if the action could be sent to the server</returns>
        [HttpPost("DigitalContacts/WatchdogTrigger")]
        [SwaggerOperation(Summary = "Send WatchdogTrigger action", OperationId = "SendWatchdogTrigger")]
        [SwaggerResponse(StatusCodes.Status200OK, "Successfully sent the WatchdogTrigger action to the server", Type = null)]
        public bool WatchdogTrigger([FromBody] WatchdogTrigger action)
            => _actionSender.SendAction(action);
        /// <summary>
        /// Posts a new DeviceFound action to the server
        /// </summary>
        /// <param name="action">The new DeviceFound action to send to the server</param>
        /// <returns>Returns a bool flag indicating if the action could be sent to the server</returns>
        [HttpPost("Device/DeviceFound")]
        [SwaggerOperation(Summary = "Send DeviceFound action", OperationId = "SendDeviceFound")]
        [SwaggerResponse(StatusCodes.Status200OK, "Successfully sent the DeviceFound action to the server", Type = null)]
        public bool DeviceFound([FromBody] DeviceFound action)
            => _actionSender.SendAction(action);
        /// <summary>
        /// Posts a new DeviceNewFirmware action to the server
        /// </summary>
        /// <param name="action">The new DeviceNewFirmware action to send to the server</param>
        /// <returns>Returns a bool flag indicating if the action could be sent to the server</returns>
        [HttpPost("Device/DeviceNewFirmware")]
        [SwaggerOperation(Summary = "Send DeviceNewFirmware action", OperationId = "SendDeviceNewFirmware")]
        [SwaggerResponse(StatusCodes.Status200OK, "Successfully sent the DeviceNewFirmware action to the server", Type = null)]
        public bool DeviceNewFirmware([FromBody] DeviceNewFirmware action)
            => _actionSender.SendAction(action);
        /// <summary>
        /// Posts a new DevicePluginError action to the server
        /// </summary>
        /// <param name="action">The new DevicePluginError action to send to the server</param>
        /// <returns>Returns a bool flag indicating if the action could be sent to the server</returns>
        [HttpPost("Device/DevicePluginError")]
        [SwaggerOperation(Summary = "Send DevicePluginError action", OperationId = "SendDevicePluginError")]
        [SwaggerResponse(StatusCodes.Status200OK, "Successfully sent the DevicePluginError action to the server", Type = null)]
        public bool DevicePluginError([FromBody] DevicePluginError action)
            => _actionSender.SendAction(action);
        /// <summary>
        /// Posts a new DevicePluginState action to the server
        /// </summary>
        /// <param name="action">The new DevicePluginState action to send to the server</param>
        /// <returns>Returns a bool flag indicating if the action could be sent to the server</returns>
        [HttpPost("Device/DevicePluginState")]
        [SwaggerOperation(Summary = "Send DevicePluginState action", OperationId = "SendDevicePluginState")]
        [SwaggerResponse(StatusCodes.Status200OK, "Successfully sent the DevicePluginState action to the server", Type = null)]
        public bool DevicePluginState([FromBody] DevicePluginState action)
            => _actionSender.SendAction(action);
        /// <summary>
        /// Posts a new DeviceReattached action to the server
        /// </summary>
        /// <param name="action">The new DeviceReattached action to send to the server</param>
        /// <returns>Returns a bool flag indicating if the action could be sent to the server</returns>
        [HttpPost("Device/DeviceReattached")]
        [SwaggerOperation(Summary = "Send DeviceReattached action", OperationId = "SendDeviceReattached")]
        [SwaggerResponse(StatusCodes.Status200OK, "Successfully sent the DeviceReattached action to the server", Type = null)]
        public bool DeviceReattached([FromBody] DeviceReattached action)
            => _actionSender.SendAction(action);
    }
}
