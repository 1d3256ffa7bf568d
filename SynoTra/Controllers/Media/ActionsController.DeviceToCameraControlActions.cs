using ALVEZO.Ellevia.Actions.CameraControl;
using ALVEZO.Ellevia.Actions.CameraNotification;
using Microsoft.AspNetCore.Mvc;
using Swashbuckle.AspNetCore.Annotations;
using dev = ALVEZO.Ellevia.Actions.Device;
using cashManagement = ALVEZO.Ellevia.Actions.CashManagement;

namespace SynoTra.Controllers.Media
{
    /// <summary>
    /// GNG Actions Swagger implementation
    /// </summary>
    public partial class ActionsController : ControllerBase
    {
        #region Device

        /// <summary>
        /// Send DeviceRemoved action
        /// </summary>
        /// <remarks>Tells the server that a device has been removed.</remarks>
        /// <param name="action">DeviceRemoved action</param>
        /// <returns>Returns a bool indicating success</returns>
        [HttpPost("Device/DeviceRemoved")]
        [SwaggerOperation(Summary = "Send DeviceRemoved action", OperationId = "SendDeviceRemoved")]
        [SwaggerResponse(200, "Successfully sent the DeviceRemoved action to the server")]
        public bool DeviceRemoved([FromBody] dev.DeviceRemoved action) => _actionSender.SendAction(action);

        #endregion Device

        #region CashManagement

        /// <summary>
        /// Send SafebagClose action
        /// </summary>
        /// <remarks>Closes the active safebag for the device with the given serial number</remarks>
        /// <param name="action">SafebagClose action</param>
        /// <returns>Returns a bool indicating success</returns>
        [HttpPost("CashManagement/SafebagClose")]
        [SwaggerOperation(Summary = "Send SafebagClose action", OperationId = "SendSafebagClose")]
        [SwaggerResponse(200, "Successfully sent the SafebagClose action to the server")]
        public bool SafebagClose([FromBody] cashManagement.SafebagClose action) => _actionSender.SendAction(action);

        /// <summary>
        /// Send SafebagData action
        /// </summary>
        /// <remarks>Sets data on the active safebag for the device with the given serial number</remarks>
        /// <param name="action">SafebagData action</param>
        /// <returns>Returns a bool indicating success</returns>
        [HttpPost("CashManagement/SafebagData")]
        [SwaggerOperation(Summary = "Send SafebagData action", OperationId = "SendSafebagData")]
        [SwaggerResponse(200, "Successfully sent the SafebagData action to the server")]
        public bool SafebagData([FromBody] cashManagement.SafebagData action) => _actionSender.SendAction(action);

        /// <summary>
        /// Send SafebagOpen action
        /// </summary>
        /// <remarks>Opens a new safebag for the device with the given serial number</remarks>
        /// <param name="action">SafebagOpen action</param>
        /// <returns>Returns a bool indicating success</returns>
        [HttpPost("CashManagement/SafebagOpen")]
        [SwaggerOperation(Summary = "Send SafebagOpen action", OperationId = "SendSafebagOpen")]
        [SwaggerResponse(200, "Successfully sent the SafebagOpen action to the server")]
        public bool SafebagOpen([FromBody] cashManagement.SafebagOpen action) => _actionSender.SendAction(action);

        /// <summary>
        /// Send SafebagPassingOfRiskData action
        /// </summary>
        /// <remarks>Sets risk-passing-information (e.g. valid username and password, start place) on an existing risk-passing-start record</remarks>
        /// <param name="action">SafebagPassingOfRiskData action</param>
        /// <returns>Returns a bool indicating success</returns>
        [HttpPost("CashManagement/SafebagPassingOfRiskData")]
        [SwaggerOperation(Summary = "Send SafebagPassingOfRiskData action", OperationId = "SendSafebagPassingOfRiskData")]
        [SwaggerResponse(200, "Successfully sent the SafebagPassingOfRiskData action to the server")]
        public bool SafebagPassingOfRiskData([FromBody] cashManagement.SafebagPassingOfRiskData action) => _actionSender.SendAction(action);

        /// <summary>
        /// Send SafebagPassingOfRiskStart action
        /// </summary>
        /// <remarks>Creates a new risk-passing-record for the safebag</remarks>
        /// <param name="action">SafebagPassingOfRiskStart action</param>
        /// <returns>Returns a bool indicating success</returns>
        [HttpPost("CashManagement/SafebagPassingOfRiskStart")]
        [SwaggerOperation(Summary = "Send SafebagPassingOfRiskStart action", OperationId = "SendSafebagPassingOfRiskStart")]
        [SwaggerResponse(200, "Successfully sent the SafebagPassingOfRiskStart action to the server")]
        public bool SafebagPassingOfRiskStart([FromBody] cashManagement.SafebagPassingOfRiskStart action) => _actionSender.SendAction(action);

        /// <summary>
        /// Send SafebagPassingOfRiskStop action
        /// </summary>
        /// <remarks>Stops the active risk-passing-record for the safebag</remarks>
        /// <param name="action">SafebagPassingOfRiskStop action</param>
        /// <returns>Returns a bool indicating success</returns>
        [HttpPost("CashManagement/SafebagPassingOfRiskStop")]
        [SwaggerOperation(Summary = "Send SafebagPassingOfRiskStop action", OperationId = "SendSafebagPassingOfRiskStop")]
        [SwaggerResponse(200, "Successfully sent the SafebagPassingOfRiskStop action to the server")]
        public bool SafebagPassingOfRiskStop([FromBody] cashManagement.SafebagPassingOfRiskStop action) => _actionSender.SendAction(action);

        #endregion CashManagement

        #region CameraNotification

        /// <summary>
        /// Send Counter action
        /// </summary>
        /// <remarks>Notification that counter value has changed</remarks>
        /// <param name="action">Counter action</param>
        /// <returns>Returns a bool indicating success</returns>
        [HttpPost("CameraNotification/Counter")]
        [SwaggerOperation(Summary = "Send Counter action", OperationId = "SendCounter")]
        [SwaggerResponse(200, "Successfully sent the Counter action to the server")]
        public bool Counter([FromBody] Counter action) => _actionSender.SendAction(action);

        /// <summary>
        /// Send OnvifNotificationMessage action
        /// </summary>
        /// <remarks>Notification message from ONVIF camera.</remarks>
        /// <param name="action">OnvifNotificationMessage action</param>
        /// <returns>Returns a bool indicating success</returns>
        [HttpPost("CameraNotification/OnvifNotificationMessage")]
        [SwaggerOperation(Summary = "Send OnvifNotificationMessage action", OperationId = "SendOnvifNotificationMessage")]
        [SwaggerResponse(200, "Successfully sent the OnvifNotificationMessage action to the server")]
        public bool OnvifNotificationMessage([FromBody] OnvifNotificationMessage action) => _actionSender.SendAction(action);

        /// <summary>
        /// Send TemperatureDetection action
        /// </summary>
        /// <remarks>Notification about temperature values from camera (e.g. camera temperature or ir-sensor temperature)</remarks>
        /// <param name="action">TemperatureDetection action</param>
        /// <returns>Returns a bool indicating success</returns>
        [HttpPost("CameraNotification/TemperatureDetection")]
        [SwaggerOperation(Summary = "Send TemperatureDetection action", OperationId = "SendTemperatureDetection")]
        [SwaggerResponse(200, "Successfully sent the TemperatureDetection action to the server")]
        public bool TemperatureDetection([FromBody] TemperatureDetection action) => _actionSender.SendAction(action);

        #endregion CameraNotification

        #region CameraControl

        /// <summary>
        /// Send AutoFocusOff action
        /// </summary>
        /// <param name="action">AutoFocusOff action</param>
        /// <returns>Returns a bool indicating success</returns>
        [HttpPost("CameraControl/AutoFocusOff")]
        [SwaggerOperation(Summary = "Send AutoFocusOff action", OperationId = "SendAutoFocusOff")]
        [SwaggerResponse(200, "Successfully sent the AutoFocusOff action to the server")]
        public bool AutoFocusOff([FromBody] AutoFocusOff action) => _actionSender.SendAction(action);

        /// <summary>
        /// Send AutoFocusOn action
        /// </summary>
        /// <param name="action">AutoFocusOn action</param>
        /// <returns>Returns a bool indicating success</returns>
        [HttpPost("CameraControl/AutoFocusOn")]
        [SwaggerOperation(Summary = "Send AutoFocusOn action", OperationId = "SendAutoFocusOn")]
        [SwaggerResponse(200, "Successfully sent the AutoFocusOn action to the server")]
        public bool AutoFocusOn([FromBody] AutoFocusOn action) => _actionSender.SendAction(action);

        /// <summary>
        /// Send CameraAbsolutePosition action
        /// </summary>
        /// <param name="action">CameraAbsolutePosition action</param>
        /// <returns>Returns a bool indicating success</returns>
        [HttpPost("CameraControl/CameraAbsolutePosition")]
        [SwaggerOperation(Summary = "Send CameraAbsolutePosition action", OperationId = "SendCameraAbsolutePosition")]
        [SwaggerResponse(200, "Successfully sent the CameraAbsolutePosition action to the server")]
        public bool CameraAbsolutePosition([FromBody] CameraAbsolutePosition action) => _actionSender.SendAction(action);

        /// <summary>
        /// Send CameraApplyProfile action
        /// </summary>
        /// <param name="action">CameraApplyProfile action</param>
        /// <returns>Returns a bool indicating success</returns>
        [HttpPost("CameraControl/CameraApplyProfile")]
        [SwaggerOperation(Summary = "Send CameraApplyProfile action", OperationId = "SendCameraApplyProfile")]
        [SwaggerResponse(200, "Successfully sent the CameraApplyProfile action to the server")]
        public bool CameraApplyProfile([FromBody] CameraApplyProfile action) => _actionSender.SendAction(action);

        /// <summary>
        /// Send CameraAreaZoom action
        /// </summary>
        /// <param name="action">CameraAreaZoom action</param>
        /// <returns>Returns a bool indicating success</returns>
        [HttpPost("CameraControl/CameraAreaZoom")]
        [SwaggerOperation(Summary = "Send CameraAreaZoom action", OperationId = "SendCameraAreaZoom")]
        [SwaggerResponse(200, "Successfully sent the CameraAreaZoom action to the server")]
        public bool CameraAreaZoom([FromBody] CameraAreaZoom action) => _actionSender.SendAction(action);

        /// <summary>
        /// Send CameraBacklightCompensationMode action
        /// </summary>
        /// <param name="action">CameraBacklightCompensationMode action</param>
        /// <returns>Returns a bool indicating success</returns>
        [HttpPost("CameraControl/CameraBacklightCompensationMode")]
        [SwaggerOperation(Summary = "Send CameraBacklightCompensationMode action", OperationId = "SendCameraBacklightCompensationMode")]
        [SwaggerResponse(200, "Successfully sent the CameraBacklightCompensationMode action to the server")]
        public bool CameraBacklightCompensationMode([FromBody] CameraBacklightCompensationMode action) => _actionSender.SendAction(action);

        /// <summary>
        /// Send CameraClearPrePosText action
        /// </summary>
        /// <param name="action">CameraClearPrePosText action</param>
        /// <returns>Returns a bool indicating success</returns>
        [HttpPost("CameraControl/CameraClearPrePosText")]
        [SwaggerOperation(Summary = "Send CameraClearPrePosText action", OperationId = "SendCameraClearPrePosText")]
        [SwaggerResponse(200, "Successfully sent the CameraClearPrePosText action to the server")]
        public bool CameraClearPrePosText([FromBody] CameraClearPrePosText action) => _actionSender.SendAction(action);

        /// <summary>
        /// Send CameraDayNightMode action
        /// </summary>
        /// <param name="action">CameraDayNightMode action</param>
        /// <returns>Returns a bool indicating success</returns>
        [HttpPost("CameraControl/CameraDayNightMode")]
        [SwaggerOperation(Summary = "Send CameraDayNightMode action", OperationId = "SendCameraDayNightMode")]
        [SwaggerResponse(200, "Successfully sent the CameraDayNightMode action to the server")]
        public bool CameraDayNightMode([FromBody] CameraDayNightMode action) => _actionSender.SendAction(action);

        /// <summary>
        /// Send CameraLightOff action
        /// </summary>
        /// <param name="action">CameraLightOff action</param>
        /// <returns>Returns a bool indicating success</returns>
        [HttpPost("CameraControl/CameraLightOff")]
        [SwaggerOperation(Summary = "Send CameraLightOff action", OperationId = "SendCameraLightOff")]
        [SwaggerResponse(200, "Successfully sent the CameraLightOff action to the server")]
        public bool CameraLightOff([FromBody] CameraLightOff action) => _actionSender.SendAction(action);

        /// <summary>
        /// Send CameraLightOn action
        /// </summary>
        /// <param name="action">CameraLightOn action</param>
        /// <returns>Returns a bool indicating success</returns>
        [HttpPost("CameraControl/CameraLightOn")]
        [SwaggerOperation(Summary = "Send CameraLightOn action", OperationId = "SendCameraLightOn")]
        [SwaggerResponse(200, "Successfully sent the CameraLightOn action to the server")]
        public bool CameraLightOn([FromBody] CameraLightOn action) => _actionSender.SendAction(action);

        /// <summary>
        /// Send CameraManualIrisOff action
        /// </summary>
        /// <param name="action">CameraManualIrisOff action</param>
        /// <returns>Returns a bool indicating success</returns>
        [HttpPost("CameraControl/CameraManualIrisOff")]
        [SwaggerOperation(Summary = "Send CameraManualIrisOff action", OperationId = "SendCameraManualIrisOff")]
        [SwaggerResponse(200, "Successfully sent the CameraManualIrisOff action to the server")]
        public bool CameraManualIrisOff([FromBody] CameraManualIrisOff action) => _actionSender.SendAction(action);

        /// <summary>
        /// Send CameraManualIrisOn action
        /// </summary>
        /// <param name="action">CameraManualIrisOn action</param>
        /// <returns>Returns a bool indicating success</returns>
        [HttpPost("CameraControl/CameraManualIrisOn")]
        [SwaggerOperation(Summary = "Send CameraManualIrisOn action", OperationId = "SendCameraManualIrisOn")]
        [SwaggerResponse(200, "Successfully sent the CameraManualIrisOn action to the server")]
        public bool CameraManualIrisOn([FromBody] CameraManualIrisOn action) => _actionSender.SendAction(action);

        /// <summary>
        /// Send CameraOff action
        /// </summary>
        /// <param name="action">CameraOff action</param>
        /// <returns>Returns a bool indicating success</returns>
        [HttpPost("CameraControl/CameraOff")]
        [SwaggerOperation(Summary = "Send CameraOff action", OperationId = "SendCameraOff")]
        [SwaggerResponse(200, "Successfully sent the CameraOff action to the server")]
        public bool CameraOff([FromBody] CameraOff action) => _actionSender.SendAction(action);

        /// <summary>
        /// Send CameraOn action
        /// </summary>
        /// <param name="action">CameraOn action</param>
        /// <returns>Returns a bool indicating success</returns>
        [HttpPost("CameraControl/CameraOn")]
        [SwaggerOperation(Summary = "Send CameraOn action", OperationId = "SendCameraOn")]
        [SwaggerResponse(200, "Successfully sent the CameraOn action to the server")]
        public bool CameraOn([FromBody] CameraOn action) => _actionSender.SendAction(action);

        /// <summary>
        /// Send CameraPumpOff action
        /// </summary>
        /// <param name="action">CameraPumpOff action</param>
        /// <returns>Returns a bool indicating success</returns>
        [HttpPost("CameraControl/CameraPumpOff")]
        [SwaggerOperation(Summary = "Send CameraPumpOff action", OperationId = "SendCameraPumpOff")]
        [SwaggerResponse(200, "Successfully sent the CameraPumpOff action to the server")]
        public bool CameraPumpOff([FromBody] CameraPumpOff action) => _actionSender.SendAction(action);

        /// <summary>
        /// Send CameraPumpOn action
        /// </summary>
        /// <param name="action">CameraPumpOn action</param>
        /// <returns>Returns a bool indicating success</returns>
        [HttpPost("CameraControl/CameraPumpOn")]
        [SwaggerOperation(Summary = "Send CameraPumpOn action", OperationId = "SendCameraPumpOn")]
        [SwaggerResponse(200, "Successfully sent the CameraPumpOn action to the server")]
        public bool CameraPumpOn([FromBody] CameraPumpOn action) => _actionSender.SendAction(action);

        /// <summary>
        /// Send CameraPushAF action
        /// </summary>
        /// <param name="action">CameraPushAF action</param>
        /// <returns>Returns a bool indicating success</returns>
        [HttpPost("CameraControl/CameraPushAF")]
        [SwaggerOperation(Summary = "Send CameraPushAF action", OperationId = "SendCameraPushAF")]
        [SwaggerResponse(200, "Successfully sent the CameraPushAF action to the server")]
        public bool CameraPushAF([FromBody] CameraPushAF action) => _actionSender.SendAction(action);

        /// <summary>
        /// Send CameraRAWOutput action
        /// </summary>
        /// <param name="action">CameraRAWOutput action</param>
        /// <returns>Returns a bool indicating success</returns>
        [HttpPost("CameraControl/CameraRAWOutput")]
        [SwaggerOperation(Summary = "Send CameraRAWOutput action", OperationId = "SendCameraRAWOutput")]
        [SwaggerResponse(200, "Successfully sent the CameraRAWOutput action to the server")]
        public bool CameraRAWOutput([FromBody] CameraRAWOutput action) => _actionSender.SendAction(action);

        /// <summary>
        /// Send CameraSelectCharMode action
        /// </summary>
        /// <param name="action">CameraSelectCharMode action</param>
        /// <returns>Returns a bool indicating success</returns>
        [HttpPost("CameraControl/CameraSelectCharMode")]
        [SwaggerOperation(Summary = "Send CameraSelectCharMode action", OperationId = "SendCameraSelectCharMode")]
        [SwaggerResponse(200, "Successfully sent the CameraSelectCharMode action to the server")]
        public bool CameraSelectCharMode([FromBody] CameraSelectCharMode action) => _actionSender.SendAction(action);

        /// <summary>
        /// Send CameraSetPrePosText action
        /// </summary>
        /// <param name="action">CameraSetPrePosText action</param>
        /// <returns>Returns a bool indicating success</returns>
        [HttpPost("CameraControl/CameraSetPrePosText")]
        [SwaggerOperation(Summary = "Send CameraSetPrePosText action", OperationId = "SendCameraSetPrePosText")]
        [SwaggerResponse(200, "Successfully sent the CameraSetPrePosText action to the server")]
        public bool CameraSetPrePosText([FromBody] CameraSetPrePosText action) => _actionSender.SendAction(action);

        /// <summary>
        /// Send CameraSpecFuncUOff action
        /// </summary>
        /// <param name="action">CameraSpecFuncUOff action</param>
        /// <returns>Returns a bool indicating success</returns>
        [HttpPost("CameraControl/CameraSpecFuncUOff")]
        [SwaggerOperation(Summary = "Send CameraSpecFuncUOff action", OperationId = "SendCameraSpecFuncUOff")]
        [SwaggerResponse(200, "Successfully sent the CameraSpecFuncUOff action to the server")]
        public bool CameraSpecFuncUOff([FromBody] CameraSpecFuncUOff action) => _actionSender.SendAction(action);

        /// <summary>
        /// Send CameraSpecFuncUOn action
        /// </summary>
        /// <param name="action">CameraSpecFuncUOn action</param>
        /// <returns>Returns a bool indicating success</returns>
        [HttpPost("CameraControl/CameraSpecFuncUOn")]
        [SwaggerOperation(Summary = "Send CameraSpecFuncUOn action", OperationId = "SendCameraSpecFuncUOn")]
        [SwaggerResponse(200, "Successfully sent the CameraSpecFuncUOn action to the server")]
        public bool CameraSpecFuncUOn([FromBody] CameraSpecFuncUOn action) => _actionSender.SendAction(action);

        /// <summary>
        /// Send CameraSpecFuncVOff action
        /// </summary>
        /// <param name="action">CameraSpecFuncVOff action</param>
        /// <returns>Returns a bool indicating success</returns>
        [HttpPost("CameraControl/CameraSpecFuncVOff")]
        [SwaggerOperation(Summary = "Send CameraSpecFuncVOff action", OperationId = "SendCameraSpecFuncVOff")]
        [SwaggerResponse(200, "Successfully sent the CameraSpecFuncVOff action to the server")]
        public bool CameraSpecFuncVOff([FromBody] CameraSpecFuncVOff action) => _actionSender.SendAction(action);

        /// <summary>
        /// Send CameraSpecFuncVOn action
        /// </summary>
        /// <param name="action">CameraSpecFuncVOn action</param>
        /// <returns>Returns a bool indicating success</returns>
        [HttpPost("CameraControl/CameraSpecFuncVOn")]
        [SwaggerOperation(Summary = "Send CameraSpecFuncVOn action", OperationId = "SendCameraSpecFuncVOn")]
        [SwaggerResponse(200, "Successfully sent the CameraSpecFuncVOn action to the server")]
        public bool CameraSpecFuncVOn([FromBody] CameraSpecFuncVOn action) => _actionSender.SendAction(action);

        /// <summary>
        /// Send CameraSpecFuncXOff action
        /// </summary>
        /// <param name="action">CameraSpecFuncXOff action</param>
        /// <returns>Returns a bool indicating success</returns>
        [HttpPost("CameraControl/CameraSpecFuncXOff")]
        [SwaggerOperation(Summary = "Send CameraSpecFuncXOff action", OperationId = "SendCameraSpecFuncXOff")]
        [SwaggerResponse(200, "Successfully sent the CameraSpecFuncXOff action to the server")]
        public bool CameraSpecFuncXOff([FromBody] CameraSpecFuncXOff action) => _actionSender.SendAction(action);

        /// <summary>
        /// Send CameraSpecFuncXOn action
        /// </summary>
        /// <param name="action">CameraSpecFuncXOn action</param>
        /// <returns>Returns a bool indicating success</returns>
        [HttpPost("CameraControl/CameraSpecFuncXOn")]
        [SwaggerOperation(Summary = "Send CameraSpecFuncXOn action", OperationId = "SendCameraSpecFuncXOn")]
        [SwaggerResponse(200, "Successfully sent the CameraSpecFuncXOn action to the server")]
        public bool CameraSpecFuncXOn([FromBody] CameraSpecFuncXOn action) => _actionSender.SendAction(action);

        /// <summary>
        /// Send CameraSpecFuncYOff action
        /// </summary>
        /// <param name="action">CameraSpecFuncYOff action</param>
        /// <returns>Returns a bool indicating success</returns>
        [HttpPost("CameraControl/CameraSpecFuncYOff")]
        [SwaggerOperation(Summary = "Send CameraSpecFuncYOff action", OperationId = "SendCameraSpecFuncYOff")]
        [SwaggerResponse(200, "Successfully sent the CameraSpecFuncYOff action to the server")]
        public bool CameraSpecFuncYOff([FromBody] CameraSpecFuncYOff action) => _actionSender.SendAction(action);

        /// <summary>
        /// Send CameraSpecFuncYOn action
        /// </summary>
        /// <param name="action">CameraSpecFuncYOn action</param>
        /// <returns>Returns a bool indicating success</returns>
        [HttpPost("CameraControl/CameraSpecFuncYOn")]
        [SwaggerOperation(Summary = "Send CameraSpecFuncYOn action", OperationId = "SendCameraSpecFuncYOn")]
        [SwaggerResponse(200, "Successfully sent the CameraSpecFuncYOn action to the server")]
        public bool CameraSpecFuncYOn([FromBody] CameraSpecFuncYOn action) => _actionSender.SendAction(action);

        /// <summary>
        /// Send CameraStopAll action
        /// </summary>
        /// <param name="action">CameraStopAll action</param>
        /// <returns>Returns a bool indicating success</returns>
        [HttpPost("CameraControl/CameraStopAll")]
        [SwaggerOperation(Summary = "Send CameraStopAll action", OperationId = "SendCameraStopAll")]
        [SwaggerResponse(200, "Successfully sent the CameraStopAll action to the server")]
        public bool CameraStopAll([FromBody] CameraStopAll action) => _actionSender.SendAction(action);

        /// <summary>
        /// Send CameraTextOff action
        /// </summary>
        /// <param name="action">CameraTextOff action</param>
        /// <returns>Returns a bool indicating success</returns>
        [HttpPost("CameraControl/CameraTextOff")]
        [SwaggerOperation(Summary = "Send CameraTextOff action", OperationId = "SendCameraTextOff")]
        [SwaggerResponse(200, "Successfully sent the CameraTextOff action to the server")]
        public bool CameraTextOff([FromBody] CameraTextOff action) => _actionSender.SendAction(action);

        #endregion CameraControl
    }
}
