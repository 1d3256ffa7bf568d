using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.Actions.CameraControl;
using SynoTra.Business.Core.Services;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Swashbuckle.AspNetCore.Annotations;
using GooBackup = ALVEZO.Ellevia.Actions.Backup;
using GooCameraControl = ALVEZO.Ellevia.Actions.CameraControl;

namespace SynoTra.Controllers.Media
{
    /// <summary>
    /// PLC control actions
    /// </summary>
    public partial class ActionsController
    {
        #region Camera Control

        /// <summary>
        /// Send CameraTextOn action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("CameraControl/CameraTextOn")]
        [SwaggerOperation(OperationId = "SendCameraTextOn", Summary = "Send CameraTextOn action")]
        [SwaggerResponse(200, "Successfully sent the CameraTextOn action to the server")]
        public bool CameraTextOn([FromBody] GooCameraControl.CameraTextOn action)
        {
            // The action is built from the JSON request body by [FromBody] and forwarded as is.
            // Nothing in this method checks its fields, so any range or identity checks depend on
            // the action type or the sender.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send CameraTourNext action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("CameraControl/CameraTourNext")]
        [SwaggerOperation(OperationId = "SendCameraTourNext", Summary = "Send CameraTourNext action")]
        [SwaggerResponse(200, "Successfully sent the CameraTourNext action to the server")]
        public bool CameraTourNext([FromBody] GooCameraControl.CameraTourNext action)
        {
            // Tour navigation is sent as its own action type, one request per step. Stepping
            // through several positions takes several calls, and they should be sent in order.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send CameraTourPause action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("CameraControl/CameraTourPause")]
        [SwaggerOperation(OperationId = "SendCameraTourPause", Summary = "Send CameraTourPause action")]
        [SwaggerResponse(200, "Successfully sent the CameraTourPause action to the server")]
        public bool CameraTourPause([FromBody] GooCameraControl.CameraTourPause action)
        {
            // Pause, resume, start and stop are separate endpoints, each with its own action type.
            // No tour state is kept here, so a resume sent without an earlier pause still goes
            // through to the sender.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send CameraTourPrev action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("CameraControl/CameraTourPrev")]
        [SwaggerOperation(OperationId = "SendCameraTourPrev", Summary = "Send CameraTourPrev action")]
        [SwaggerResponse(200, "Successfully sent the CameraTourPrev action to the server")]
        public bool CameraTourPrev([FromBody] GooCameraControl.CameraTourPrev action)
        {
            // Works the same way as CameraTourNext, with a different action type. The returned
            // bool only reports whether the send succeeded.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send CameraTourResume action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("CameraControl/CameraTourResume")]
        [SwaggerOperation(OperationId = "SendCameraTourResume", Summary = "Send CameraTourResume action")]
        [SwaggerResponse(200, "Successfully sent the CameraTourResume action to the server")]
        public bool CameraTourResume([FromBody] GooCameraControl.CameraTourResume action)
        {
            // No check is made here that a pause came first; the sender receives whatever action
            // was bound.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send CameraTourStart action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("CameraControl/CameraTourStart")]
        [SwaggerOperation(OperationId = "SendCameraTourStart", Summary = "Send CameraTourStart action")]
        [SwaggerResponse(200, "Successfully sent the CameraTourStart action to the server")]
        public bool CameraTourStart([FromBody] GooCameraControl.CameraTourStart action)
        {
            // The action body selects the camera and tour. This method does not inspect or default
            // those fields.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send CameraTourStop action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("CameraControl/CameraTourStop")]
        [SwaggerOperation(OperationId = "SendCameraTourStop", Summary = "Send CameraTourStop action")]
        [SwaggerResponse(200, "Successfully sent the CameraTourStop action to the server")]
        public bool CameraTourStop([FromBody] GooCameraControl.CameraTourStop action)
        {
            // Forwarded like the other tour actions. A true result means the action was sent, not
            // that a tour was running.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send CameraVersionOff action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("CameraControl/CameraVersionOff")]
        [SwaggerOperation(OperationId = "SendCameraVersionOff", Summary = "Send CameraVersionOff action")]
        [SwaggerResponse(200, "Successfully sent the CameraVersionOff action to the server")]
        public bool CameraVersionOff([FromBody] GooCameraControl.CameraVersionOff action)
        {
            // On and off are two distinct action types rather than one flag, so each state needs
            // its own endpoint and request.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send CameraVersionOn action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("CameraControl/CameraVersionOn")]
        [SwaggerOperation(OperationId = "SendCameraVersionOn", Summary = "Send CameraVersionOn action")]
        [SwaggerResponse(200, "Successfully sent the CameraVersionOn action to the server")]
        public bool CameraVersionOn([FromBody] GooCameraControl.CameraVersionOn action)
        {
            // Paired with CameraVersionOff; both are forwarded without any state tracking in this
            // controller.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send CameraWashOff action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("CameraControl/CameraWashOff")]
        [SwaggerOperation(OperationId = "SendCameraWashOff", Summary = "Send CameraWashOff action")]
        [SwaggerResponse(200, "Successfully sent the CameraWashOff action to the server")]
        public bool CameraWashOff([FromBody] GooCameraControl.CameraWashOff action)
        {
            // The washer is switched by separate on and off actions. Nothing here switches it off
            // after CameraWashOn, so the client is responsible for sending this action.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send CameraWashOn action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("CameraControl/CameraWashOn")]
        [SwaggerOperation(OperationId = "SendCameraWashOn", Summary = "Send CameraWashOn action")]
        [SwaggerResponse(200, "Successfully sent the CameraWashOn action to the server")]
        public bool CameraWashOn([FromBody] GooCameraControl.CameraWashOn action)
        {
            // Once sent, the washer state is left to the server and camera. This endpoint returns
            // only the send result.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send DefaultPosCallUp action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("CameraControl/DefaultPosCallUp")]
        [SwaggerOperation(OperationId = "SendDefaultPosCallUp", Summary = "Send DefaultPosCallUp action")]
        [SwaggerResponse(200, "Successfully sent the DefaultPosCallUp action to the server")]
        public bool DefaultPosCallUp([FromBody] GooCameraControl.DefaultPosCallUp action)
        {
            // Default-position call-up, clear and save are separate action types. Their order,
            // such as saving before calling up, is not enforced here.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send DefaultPosClear action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("CameraControl/DefaultPosClear")]
        [SwaggerOperation(OperationId = "SendDefaultPosClear", Summary = "Send DefaultPosClear action")]
        [SwaggerResponse(200, "Successfully sent the DefaultPosClear action to the server")]
        public bool DefaultPosClear([FromBody] GooCameraControl.DefaultPosClear action)
        {
            // Forwarded unchanged, like DefaultPosSave and DefaultPosCallUp.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send DefaultPosSave action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("CameraControl/DefaultPosSave")]
        [SwaggerOperation(OperationId = "SendDefaultPosSave", Summary = "Send DefaultPosSave action")]
        [SwaggerResponse(200, "Successfully sent the DefaultPosSave action to the server")]
        public bool DefaultPosSave([FromBody] GooCameraControl.DefaultPosSave action)
        {
            // The body is bound as given, and the default position to store is whatever the sender
            // and server take from it.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send FastSpeedOff action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("CameraControl/FastSpeedOff")]
        [SwaggerOperation(OperationId = "SendFastSpeedOff", Summary = "Send FastSpeedOff action")]
        [SwaggerResponse(200, "Successfully sent the FastSpeedOff action to the server")]
        public bool FastSpeedOff([FromBody] GooCameraControl.FastSpeedOff action)
        {
            // Fast speed is toggled by two action types. This controller keeps no record of which
            // one was sent last.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send FastSpeedOn action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("CameraControl/FastSpeedOn")]
        [SwaggerOperation(OperationId = "SendFastSpeedOn", Summary = "Send FastSpeedOn action")]
        [SwaggerResponse(200, "Successfully sent the FastSpeedOn action to the server")]
        public bool FastSpeedOn([FromBody] GooCameraControl.FastSpeedOn action)
        {
            // Paired with FastSpeedOff and forwarded without checks.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send FocusFar action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("CameraControl/FocusFar")]
        [SwaggerOperation(OperationId = "SendFocusFar", Summary = "Send FocusFar action")]
        [SwaggerResponse(200, "Successfully sent the FocusFar action to the server")]
        public bool FocusFar([FromBody] GooCameraControl.FocusFar action)
        {
            // Continuous moves such as FocusFar are separate from FocusStop. The client must send
            // the matching stop action, because this method sends only the single action it
            // receives.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send FocusNear action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("CameraControl/FocusNear")]
        [SwaggerOperation(OperationId = "SendFocusNear", Summary = "Send FocusNear action")]
        [SwaggerResponse(200, "Successfully sent the FocusNear action to the server")]
        public bool FocusNear([FromBody] GooCameraControl.FocusNear action)
        {
            // Same pattern as FocusFar; pair it with FocusStop.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send FocusStop action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("CameraControl/FocusStop")]
        [SwaggerOperation(OperationId = "SendFocusStop", Summary = "Send FocusStop action")]
        [SwaggerResponse(200, "Successfully sent the FocusStop action to the server")]
        public bool FocusStop([FromBody] GooCameraControl.FocusStop action)
        {
            // Ends a focus move started through FocusFar or FocusNear. It is sent even if no move
            // was started.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send IrisClose action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("CameraControl/IrisClose")]
        [SwaggerOperation(OperationId = "SendIrisClose", Summary = "Send IrisClose action")]
        [SwaggerResponse(200, "Successfully sent the IrisClose action to the server")]
        public bool IrisClose([FromBody] GooCameraControl.IrisClose action)
        {
            // Iris moves follow the same start and stop pattern as focus; pair this with IrisStop.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send IrisOpen action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("CameraControl/IrisOpen")]
        [SwaggerOperation(OperationId = "SendIrisOpen", Summary = "Send IrisOpen action")]
        [SwaggerResponse(200, "Successfully sent the IrisOpen action to the server")]
        public bool IrisOpen([FromBody] GooCameraControl.IrisOpen action)
        {
            // Pair with IrisStop, as for IrisClose.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send IrisStop action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("CameraControl/IrisStop")]
        [SwaggerOperation(OperationId = "SendIrisStop", Summary = "Send IrisStop action")]
        [SwaggerResponse(200, "Successfully sent the IrisStop action to the server")]
        public bool IrisStop([FromBody] GooCameraControl.IrisStop action)
        {
            // Ends an iris move. It is forwarded whether or not one is active.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send MoveToAbsolutePosition action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("CameraControl/MoveToAbsolutePosition")]
        [SwaggerOperation(OperationId = "SendMoveToAbsolutePosition", Summary = "Send MoveToAbsolutePosition action")]
        [SwaggerResponse(200, "Successfully sent the MoveToAbsolutePosition action to the server")]
        public bool MoveToAbsolutePosition([FromBody] GooCameraControl.MoveToAbsolutePosition action)
        {
            // Absolute, relative and speed-based moves are three action types, each with its own
            // body shape. The coordinates and speeds in the body are passed on without range
            // checks here.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send MoveToBySpeed action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("CameraControl/MoveToBySpeed")]
        [SwaggerOperation(OperationId = "SendMoveToBySpeed", Summary = "Send MoveToBySpeed action")]
        [SwaggerResponse(200, "Successfully sent the MoveToBySpeed action to the server")]
        public bool MoveToBySpeed([FromBody] GooCameraControl.MoveToBySpeed action)
        {
            // Speed values in the body reach the sender unchanged. Limits, if any, belong to the
            // action type or the server.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send MoveToRelativePosition action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("CameraControl/MoveToRelativePosition")]
        [SwaggerOperation(OperationId = "SendMoveToRelativePosition", Summary = "Send MoveToRelativePosition action")]
        [SwaggerResponse(200, "Successfully sent the MoveToRelativePosition action to the server")]
        public bool MoveToRelativePosition([FromBody] GooCameraControl.MoveToRelativePosition action)
        {
            // Relative offsets are forwarded as bound. This controller does not know or track the
            // camera's current position.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send PanAuto action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("CameraControl/PanAuto")]
        [SwaggerOperation(OperationId = "SendPanAuto", Summary = "Send PanAuto action")]
        [SwaggerResponse(200, "Successfully sent the PanAuto action to the server")]
        public bool PanAuto([FromBody] GooCameraControl.PanAuto action)
        {
            // Sent like the other pan actions. Stopping it is left to the client.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send PanLeft action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("CameraControl/PanLeft")]
        [SwaggerOperation(OperationId = "SendPanLeft", Summary = "Send PanLeft action")]
        [SwaggerResponse(200, "Successfully sent the PanLeft action to the server")]
        public bool PanLeft([FromBody] GooCameraControl.PanLeft action)
        {
            // Continuous pan; the client sends PanStop to end it.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send PanRight action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("CameraControl/PanRight")]
        [SwaggerOperation(OperationId = "SendPanRight", Summary = "Send PanRight action")]
        [SwaggerResponse(200, "Successfully sent the PanRight action to the server")]
        public bool PanRight([FromBody] GooCameraControl.PanRight action)
        {
            // Continuous pan; the client sends PanStop to end it.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send PanStop action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("CameraControl/PanStop")]
        [SwaggerOperation(OperationId = "SendPanStop", Summary = "Send PanStop action")]
        [SwaggerResponse(200, "Successfully sent the PanStop action to the server")]
        public bool PanStop([FromBody] GooCameraControl.PanStop action)
        {
            // Ends pan movement. It is sent regardless of the current state.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send PrePosCallUp action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("CameraControl/PrePosCallUp")]
        [SwaggerOperation(OperationId = "SendPrePosCallUp", Summary = "Send PrePosCallUp action")]
        [SwaggerResponse(200, "Successfully sent the PrePosCallUp action to the server")]
        public bool PrePosCallUp([FromBody] GooCameraControl.PrePosCallUp action)
        {
            // PrePosCallUp and PrePosCallUpOnvif are different action types with their own routes,
            // so a client must choose the one that matches the camera's control path.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send PrePosCallUpOnvif action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("CameraControl/PrePosCallUpOnvif")]
        [SwaggerOperation(OperationId = "SendPrePosCallUpOnvif", Summary = "Send PrePosCallUpOnvif action")]
        [SwaggerResponse(200, "Successfully sent the PrePosCallUpOnvif action to the server")]
        public bool PrePosCallUpOnvif([FromBody] GooCameraControl.PrePosCallUpOnvif action)
        {
            // This is a separate action type from PrePosCallUp even though the handler is
            // identical. Merging the two routes would change which action class the body binds to.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send PrePosClear action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("CameraControl/PrePosClear")]
        [SwaggerOperation(OperationId = "SendPrePosClear", Summary = "Send PrePosClear action")]
        [SwaggerResponse(200, "Successfully sent the PrePosClear action to the server")]
        public bool PrePosClear([FromBody] GooCameraControl.PrePosClear action)
        {
            // The preset to clear is taken from the body. This method does not check that the
            // preset exists.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send PrePosSave action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("CameraControl/PrePosSave")]
        [SwaggerOperation(OperationId = "SendPrePosSave", Summary = "Send PrePosSave action")]
        [SwaggerResponse(200, "Successfully sent the PrePosSave action to the server")]
        public bool PrePosSave([FromBody] GooCameraControl.PrePosSave action)
        {
            // Saving a preset is forwarded like the other preset actions, with no check for
            // duplicates or overwriting.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send SetCameraText action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("CameraControl/SetCameraText")]
        [SwaggerOperation(OperationId = "SendSetCameraText", Summary = "Send SetCameraText action")]
        [SwaggerResponse(200, "Successfully sent the SetCameraText action to the server")]
        public bool SetCameraText([FromBody] GooCameraControl.SetCameraText action)
        {
            // The overlay text is carried in the body and passed on unchanged. Length and content
            // limits are not applied here.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send TiltDown action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("CameraControl/TiltDown")]
        [SwaggerOperation(OperationId = "SendTiltDown", Summary = "Send TiltDown action")]
        [SwaggerResponse(200, "Successfully sent the TiltDown action to the server")]
        public bool TiltDown([FromBody] GooCameraControl.TiltDown action)
        {
            // Continuous tilt; the client ends it with TiltStop.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send TiltStop action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("CameraControl/TiltStop")]
        [SwaggerOperation(OperationId = "SendTiltStop", Summary = "Send TiltStop action")]
        [SwaggerResponse(200, "Successfully sent the TiltStop action to the server")]
        public bool TiltStop([FromBody] GooCameraControl.TiltStop action)
        {
            // Ends tilt movement, whether or not one is active.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send TiltUp action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("CameraControl/TiltUp")]
        [SwaggerOperation(OperationId = "SendTiltUp", Summary = "Send TiltUp action")]
        [SwaggerResponse(200, "Successfully sent the TiltUp action to the server")]
        public bool TiltUp([FromBody] GooCameraControl.TiltUp action)
        {
            // Continuous tilt; the client ends it with TiltStop.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send ZoomIn action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("CameraControl/ZoomIn")]
        [SwaggerOperation(OperationId = "SendZoomIn", Summary = "Send ZoomIn action")]
        [SwaggerResponse(200, "Successfully sent the ZoomIn action to the server")]
        public bool ZoomIn([FromBody] GooCameraControl.ZoomIn action)
        {
            // Continuous zoom; the client ends it with ZoomStop.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send ZoomOut action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("CameraControl/ZoomOut")]
        [SwaggerOperation(OperationId = "SendZoomOut", Summary = "Send ZoomOut action")]
        [SwaggerResponse(200, "Successfully sent the ZoomOut action to the server")]
        public bool ZoomOut([FromBody] GooCameraControl.ZoomOut action)
        {
            // Continuous zoom; the client ends it with ZoomStop.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send ZoomStop action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("CameraControl/ZoomStop")]
        [SwaggerOperation(OperationId = "SendZoomStop", Summary = "Send ZoomStop action")]
        [SwaggerResponse(200, "Successfully sent the ZoomStop action to the server")]
        public bool ZoomStop([FromBody] GooCameraControl.ZoomStop action)
        {
            // Ends zoom movement. It is forwarded whether or not a zoom is running.
            return _actionSender.SendAction(action);
        }

        #endregion

        #region Backup

        /// <summary>
        /// Send AbortAllAutoBackups action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("Backup/AbortAllAutoBackups")]
        [SwaggerOperation(OperationId = "SendAbortAllAutoBackups", Summary = "Send AbortAllAutoBackups action")]
        [SwaggerResponse(200, "Successfully sent the AbortAllAutoBackups action to the server")]
        public bool AbortAllAutoBackups(
            [FromBody] GooBackup.AbortAllAutoBackups action)
        {
            // Every handler here passes the bound action straight to _actionSender and returns its
            // result unchanged, so any check or logging added to one endpoint must be repeated in
            // the others. The bool is returned as the response body, and false still arrives with
            // status 200. Callers must read the body, not just the status code, to tell whether
            // the action was sent.
            return _actionSender.SendAction(action);
        }

        /// <summary>
        /// Send AbortAutoBackup action
        /// </summary>
        /// <returns>true if action sent successfully</returns>
        [HttpPost("Backup/AbortAutoBackup")]
        [SwaggerOperation(OperationId = "SendAbortAutoBackup", Summary = "Send AbortAutoBackup action")]
        [SwaggerResponse(200, "Successfully sent the AbortAutoBackup action to the server")]
        public bool AbortAutoBackup([FromBody] GooBackup.AbortAutoBackup action)
        {
            // The action type comes from the Backup alias, not the CameraControl one. This alias
            // decides which action class the JSON body is bound to, so keep the route prefix and
            // the alias paired when adding new backup endpoints.
            return _actionSender.SendAction(action);
        }

        #endregion
    }
}
