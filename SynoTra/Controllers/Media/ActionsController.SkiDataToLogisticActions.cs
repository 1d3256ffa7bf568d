/*
 * Exposes one HTTP POST endpoint per action type from the imported Ellevia action namespaces,
 * grouped by route prefix: SkiData, SMS, RemoteExport, PP, POS and Logistic. Each endpoint lets
 * ASP.NET Core deserialize the request body into that concrete action type. It then hands the
 * object to the controller's shared _actionSender and returns the bool from SendAction as the
 * response body. None of the endpoints inspects, changes or remembers the bound object before
 * passing it on. The Swashbuckle attributes only shape the generated OpenAPI document and do not
 * change how requests are handled.
 */
using System.ComponentModel.DataAnnotations;
using ALVEZO.Ellevia.Actions.RemoteExport;
using ALVEZO.Ellevia.Actions.Logistic;
using ALVEZO.Ellevia.Actions.PP;
using ALVEZO.Ellevia.Actions.POS;
using ALVEZO.Ellevia.Actions.SkiData;
using ALVEZO.Ellevia.Actions.SMS;
using SynoTra.Business.Core.Services;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Swashbuckle.AspNetCore.Annotations;

namespace SynoTra.Controllers.Media;

public partial class ActionsController : ControllerBase
{
    /// <summary>
    /// Each route template here is relative and is combined with any route template on the
    /// controller class, so the full path is that prefix followed by SkiData/SkidataDeviceEvent.
    /// Route matching in ASP.NET Core ignores case, so a request to skidata/skidatadeviceevent
    /// reaches this endpoint too.
    /// </summary>
    [HttpPost("SkiData/SkidataDeviceEvent")]
    [SwaggerOperation(Summary = "Send SkidataDeviceEvent action", OperationId = "SendSkidataDeviceEvent")]
    [SwaggerResponse(200, "Successfully sent the SkidataDeviceEvent action to the server")]
    public bool SkidataDeviceEvent([FromBody] SkidataDeviceEvent action)
        => _actionSender.SendAction(action);


    /// <summary>
    /// [FromBody] makes the input formatter deserialize the whole request body into a SkidataEntry.
    /// ASP.NET Core allows only one body-bound parameter per action, so any extra data an action
    /// needs must travel inside this type rather than in a second [FromBody] parameter.
    /// </summary>
    [HttpPost("SkiData/SkidataEntry")]
    [SwaggerOperation(Summary = "Send SkidataEntry action", OperationId = "SendSkidataEntry")]
    [SwaggerResponse(200, "Successfully sent the SkidataEntry action to the server")]
    public bool SkidataEntry([FromBody] SkidataEntry action)
        => _actionSender.SendAction(action);


    /// <summary>
    /// The bool from SendAction is the entire response. With a 200 status the body is true or
    /// false, so a client has to read the body, not only the status code, to see SendAction's
    /// result.
    /// </summary>
    [HttpPost("SkiData/SkidataExit")]
    [SwaggerOperation(Summary = "Send SkidataExit action", OperationId = "SendSkidataExit")]
    [SwaggerResponse(200, "Successfully sent the SkidataExit action to the server")]
    public bool SkidataExit([FromBody] SkidataExit action)
        => _actionSender.SendAction(action);


    /// <summary>
    /// There is no try/catch around SendAction, so an exception it throws leaves this method and is
    /// handled by the ASP.NET Core pipeline's handling of unhandled exceptions, instead of turning
    /// into a false result.
    /// </summary>
    [HttpPost("SkiData/SkidataTransaction")]
    [SwaggerOperation(Summary = "Send SkidataTransaction action", OperationId = "SendSkidataTransaction")]
    [SwaggerResponse(200, "Successfully sent the SkidataTransaction action to the server")]
    public bool SkidataTransaction([FromBody] SkidataTransaction action)
        => _actionSender.SendAction(action);


    /// <summary>
    /// The SMS routes follow the same pattern as the SkiData ones. Only the route, the OperationId
    /// and the bound action type from ALVEZO.Ellevia.Actions.SMS differ.
    /// </summary>
    [HttpPost("SMS/SMSCardReaderNotification")]
    [SwaggerOperation(Summary = "Send SMSCardReaderNotification action", OperationId = "SendSMSCardReaderNotification")]
    [SwaggerResponse(200, "Successfully sent the SMSCardReaderNotification action to the server")]
    public bool SMSCardReaderNotification([FromBody] SMSCardReaderNotification action)
        => _actionSender.SendAction(action);


    /// <summary>
    /// OperationId values become operationId entries in the OpenAPI document, which the OpenAPI
    /// specification requires to be unique. The Send prefix plus the type name keeps them distinct,
    /// for example SendSMSDoorEvent, as long as no two groups bind types with the same name.
    /// </summary>
    [HttpPost("SMS/SMSDoorEvent")]
    [SwaggerOperation(Summary = "Send SMSDoorEvent action", OperationId = "SendSMSDoorEvent")]
    [SwaggerResponse(200, "Successfully sent the SMSDoorEvent action to the server")]
    public bool SMSDoorEvent([FromBody] SMSDoorEvent action)
        => _actionSender.SendAction(action);


    /// <summary>
    /// The URL is fixed by the template in HttpPost, not by the method name. Renaming
    /// SMSIntercomNotification would therefore leave the route unchanged, and the OperationId is
    /// also given explicitly rather than taken from the method.
    /// </summary>
    [HttpPost("SMS/SMSIntercomNotification")]
    [SwaggerOperation(Summary = "Send SMSIntercomNotification action", OperationId = "SendSMSIntercomNotification")]
    [SwaggerResponse(200, "Successfully sent the SMSIntercomNotification action to the server")]
    public bool SMSIntercomNotification([FromBody] SMSIntercomNotification action)
        => _actionSender.SendAction(action);


    /// <summary>
    /// The parameter type is written unqualified, like every other one in this file, and resolves
    /// through the using directives. If two imported namespaces ever defined a type named
    /// SMSIONotification, the reference would become ambiguous and the file would stop compiling.
    /// </summary>
    [HttpPost("SMS/SMSIONotification")]
    [SwaggerOperation(Summary = "Send SMSIONotification action", OperationId = "SendSMSIONotification")]
    [SwaggerResponse(200, "Successfully sent the SMSIONotification action to the server")]
    public bool SMSIONotification([FromBody] SMSIONotification action)
        => _actionSender.SendAction(action);


    /// <summary>
    /// SwaggerResponse documents only the 200 case, so any other status codes the framework returns
    /// for this route are not described in the generated document.
    /// </summary>
    [HttpPost("SMS/SMSOperatorNotification")]
    [SwaggerOperation(Summary = "Send SMSOperatorNotification action", OperationId = "SendSMSOperatorNotification")]
    [SwaggerResponse(200, "Successfully sent the SMSOperatorNotification action to the server")]
    public bool SMSOperatorNotification([FromBody] SMSOperatorNotification action)
        => _actionSender.SendAction(action);


    /// <summary>
    /// The Summary text appears only in the API document. Changing it has no effect on routing,
    /// binding or what is passed to SendAction.
    /// </summary>
    [HttpPost("SMS/SMSSystemInformation")]
    [SwaggerOperation(Summary = "Send SMSSystemInformation action", OperationId = "SendSMSSystemInformation")]
    [SwaggerResponse(200, "Successfully sent the SMSSystemInformation action to the server")]
    public bool SMSSystemInformation([FromBody] SMSSystemInformation action)
        => _actionSender.SendAction(action);


    /// <summary>
    /// The RemoteExport routes keep the same shape with the RemoteExport prefix and bind types from
    /// ALVEZO.Ellevia.Actions.RemoteExport. CancelExport is forwarded without any check on export
    /// state, so the order in which a client calls these routes is not enforced here.
    /// </summary>
    [HttpPost("RemoteExport/CancelExport")]
    [SwaggerOperation(Summary = "Send CancelExport action", OperationId = "SendCancelExport")]
    [SwaggerResponse(200, "Successfully sent the CancelExport action to the server")]
    public bool CancelExport([FromBody] CancelExport action)
        => _actionSender.SendAction(action);


    [HttpPost("RemoteExport/ExportFinished")]
    [SwaggerOperation(Summary = "Send ExportFinished action", OperationId = "SendExportFinished")]
    [SwaggerResponse(200, "Successfully sent the ExportFinished action to the server")]
    public bool ExportFinished([FromBody] ExportFinished action)
        => _actionSender.SendAction(action);


    /// <summary>
    /// Each call forwards one ExportProgress object. Repeated posts with the same body are each
    /// sent on, because nothing in these endpoints keeps track of earlier requests.
    /// </summary>
    [HttpPost("RemoteExport/ExportProgress")]
    [SwaggerOperation(Summary = "Send ExportProgress action", OperationId = "SendExportProgress")]
    [SwaggerResponse(200, "Successfully sent the ExportProgress action to the server")]
    public bool ExportProgress([FromBody] ExportProgress action)
        => _actionSender.SendAction(action);


    [HttpPost("RemoteExport/InitializeRemoteExport")]
    [SwaggerOperation(Summary = "Send InitializeRemoteExport action", OperationId = "SendInitializeRemoteExport")]
    [SwaggerResponse(200, "Successfully sent the InitializeRemoteExport action to the server")]
    public bool InitializeRemoteExport([FromBody] InitializeRemoteExport action)
        => _actionSender.SendAction(action);


    [HttpPost("RemoteExport/SetExportMarker")]
    [SwaggerOperation(Summary = "Send SetExportMarker action", OperationId = "SendSetExportMarker")]
    [SwaggerResponse(200, "Successfully sent the SetExportMarker action to the server")]
    public bool SetExportMarker([FromBody] SetExportMarker action)
        => _actionSender.SendAction(action);


    [HttpPost("RemoteExport/StartRemoteExport")]
    [SwaggerOperation(Summary = "Send StartRemoteExport action", OperationId = "SendStartRemoteExport")]
    [SwaggerResponse(200, "Successfully sent the StartRemoteExport action to the server")]
    public bool StartRemoteExport([FromBody] StartRemoteExport action)
        => _actionSender.SendAction(action);


    /// <summary>
    /// StartSceneStore sits under the RemoteExport prefix because its type comes from the
    /// RemoteExport namespace. Throughout the file, the prefix follows the source namespace of the
    /// bound type, not the wording of the action's name.
    /// </summary>
    [HttpPost("RemoteExport/StartSceneStore")]
    [SwaggerOperation(Summary = "Send StartSceneStore action", OperationId = "SendStartSceneStore")]
    [SwaggerResponse(200, "Successfully sent the StartSceneStore action to the server")]
    public bool StartSceneStore([FromBody] StartSceneStore action)
        => _actionSender.SendAction(action);


    /// <summary>
    /// The PP routes bind types from ALVEZO.Ellevia.Actions.PP. The path prefix "PP" is used exactly
    /// as the namespace spells it.
    /// </summary>
    [HttpPost("PP/PPDeviceAlarm")]
    [SwaggerOperation(Summary = "Send PPDeviceAlarm action", OperationId = "SendPPDeviceAlarm")]
    [SwaggerResponse(200, "Successfully sent the PPDeviceAlarm action to the server")]
    public bool PPDeviceAlarm([FromBody] PPDeviceAlarm action)
        => _actionSender.SendAction(action);


    [HttpPost("PP/PPDeviceInput")]
    [SwaggerOperation(Summary = "Send PPDeviceInput action", OperationId = "SendPPDeviceInput")]
    [SwaggerResponse(200, "Successfully sent the PPDeviceInput action to the server")]
    public bool PPDeviceInput([FromBody] PPDeviceInput action)
        => _actionSender.SendAction(action);


    /// <summary>
    /// Offline and online are separate endpoints with separate types, not one route with a status
    /// field. A client therefore chooses the URL and body type that match the state it reports.
    /// </summary>
    [HttpPost("PP/PPDeviceOffline")]
    [SwaggerOperation(Summary = "Send PPDeviceOffline action", OperationId = "SendPPDeviceOffline")]
    [SwaggerResponse(200, "Successfully sent the PPDeviceOffline action to the server")]
    public bool PPDeviceOffline([FromBody] PPDeviceOffline action)
        => _actionSender.SendAction(action);


    [HttpPost("PP/PPDeviceOnline")]
    [SwaggerOperation(Summary = "Send PPDeviceOnline action", OperationId = "SendPPDeviceOnline")]
    [SwaggerResponse(200, "Successfully sent the PPDeviceOnline action to the server")]
    public bool PPDeviceOnline([FromBody] PPDeviceOnline action)
        => _actionSender.SendAction(action);


    [HttpPost("PP/PPInterfaceOffline")]
    [SwaggerOperation(Summary = "Send PPInterfaceOffline action", OperationId = "SendPPInterfaceOffline")]
    [SwaggerResponse(200, "Successfully sent the PPInterfaceOffline action to the server")]
    public bool PPInterfaceOffline([FromBody] PPInterfaceOffline action)
        => _actionSender.SendAction(action);


    [HttpPost("PP/PPInterfaceOnline")]
    [SwaggerOperation(Summary = "Send PPInterfaceOnline action", OperationId = "SendPPInterfaceOnline")]
    [SwaggerResponse(200, "Successfully sent the PPInterfaceOnline action to the server")]
    public bool PPInterfaceOnline([FromBody] PPInterfaceOnline action)
        => _actionSender.SendAction(action);


    [HttpPost("PP/PPQueryInterface")]
    [SwaggerOperation(Summary = "Send PPQueryInterface action", OperationId = "SendPPQueryInterface")]
    [SwaggerResponse(200, "Successfully sent the PPQueryInterface action to the server")]
    public bool PPQueryInterface([FromBody] PPQueryInterface action)
        => _actionSender.SendAction(action);


    [HttpPost("PP/PPSetDeviceOutput")]
    [SwaggerOperation(Summary = "Send PPSetDeviceOutput action", OperationId = "SendPPSetDeviceOutput")]
    [SwaggerResponse(200, "Successfully sent the PPSetDeviceOutput action to the server")]
    public bool PPSetDeviceOutput([FromBody] PPSetDeviceOutput action)
        => _actionSender.SendAction(action);


    [HttpPost("PP/PPSubcellAlarm")]
    [SwaggerOperation(Summary = "Send PPSubcellAlarm action", OperationId = "SendPPSubcellAlarm")]
    [SwaggerResponse(200, "Successfully sent the PPSubcellAlarm action to the server")]
    public bool PPSubcellAlarm([FromBody] PPSubcellAlarm action)
        => _actionSender.SendAction(action);


    /// <summary>
    /// A new PP action needs its own method with the PP prefix, a unique OperationId and the new
    /// type as its single [FromBody] parameter.
    /// </summary>
    [HttpPost("PP/PPZoneAlarm")]
    [SwaggerOperation(Summary = "Send PPZoneAlarm action", OperationId = "SendPPZoneAlarm")]
    [SwaggerResponse(200, "Successfully sent the PPZoneAlarm action to the server")]
    public bool PPZoneAlarm([FromBody] PPZoneAlarm action)
        => _actionSender.SendAction(action);


    /// <summary>
    /// The POS routes bind types from ALVEZO.Ellevia.Actions.POS. Their paths use the "POS" prefix,
    /// even for types such as GamingMachine and FillingPumpStatus whose names do not start with
    /// POS.
    /// </summary>
    [HttpPost("POS/BarcodeData")]
    [SwaggerOperation(Summary = "Send BarcodeData action", OperationId = "SendBarcodeData")]
    [SwaggerResponse(200, "Successfully sent the BarcodeData action to the server")]
    public bool BarcodeData([FromBody] BarcodeData action)
        => _actionSender.SendAction(action);


    [HttpPost("POS/FillingPumpStatus")]
    [SwaggerOperation(Summary = "Send FillingPumpStatus action", OperationId = "SendFillingPumpStatus")]
    [SwaggerResponse(200, "Successfully sent the FillingPumpStatus action to the server")]
    public bool FillingPumpStatus([FromBody] FillingPumpStatus action)
        => _actionSender.SendAction(action);


    [HttpPost("POS/GamingMachine")]
    [SwaggerOperation(Summary = "Send GamingMachine action", OperationId = "SendGamingMachine")]
    [SwaggerResponse(200, "Successfully sent the GamingMachine action to the server")]
    public bool GamingMachine([FromBody] GamingMachine action)
        => _actionSender.SendAction(action);


    /// <summary>
    /// InterfaceRawAnswer and InterfaceRawData are bound from the body like every other type. Their
    /// content must fit what the configured input formatter can deserialize into those types,
    /// because this endpoint adds no separate handling of raw request bytes.
    /// </summary>
    [HttpPost("POS/InterfaceRawAnswer")]
    [SwaggerOperation(Summary = "Send InterfaceRawAnswer action", OperationId = "SendInterfaceRawAnswer")]
    [SwaggerResponse(200, "Successfully sent the InterfaceRawAnswer action to the server")]
    public bool InterfaceRawAnswer([FromBody] InterfaceRawAnswer action)
        => _actionSender.SendAction(action);


    [HttpPost("POS/InterfaceRawData")]
    [SwaggerOperation(Summary = "Send InterfaceRawData action", OperationId = "SendInterfaceRawData")]
    [SwaggerResponse(200, "Successfully sent the InterfaceRawData action to the server")]
    public bool InterfaceRawData([FromBody] InterfaceRawData action)
        => _actionSender.SendAction(action);


    [HttpPost("POS/POSData")]
    [SwaggerOperation(Summary = "Send POSData action", OperationId = "SendPOSData")]
    [SwaggerResponse(200, "Successfully sent the POSData action to the server")]
    public bool POSData([FromBody] POSData action)
        => _actionSender.SendAction(action);


    /// <summary>
    /// POSDataEx and POSData are separate types on separate routes. A body meant for one but posted
    /// to the other is deserialized against the wrong type; it is not redirected.
    /// </summary>
    [HttpPost("POS/POSDataEx")]
    [SwaggerOperation(Summary = "Send POSDataEx action", OperationId = "SendPOSDataEx")]
    [SwaggerResponse(200, "Successfully sent the POSDataEx action to the server")]
    public bool POSDataEx([FromBody] POSDataEx action)
        => _actionSender.SendAction(action);


    [HttpPost("POS/POSStatus")]
    [SwaggerOperation(Summary = "Send POSStatus action", OperationId = "SendPOSStatus")]
    [SwaggerResponse(200, "Successfully sent the POSStatus action to the server")]
    public bool POSStatus([FromBody] POSStatus action)
        => _actionSender.SendAction(action);


    [HttpPost("POS/TerminalArticleData")]
    [SwaggerOperation(Summary = "Send TerminalArticleData action", OperationId = "SendTerminalArticleData")]
    [SwaggerResponse(200, "Successfully sent the TerminalArticleData action to the server")]
    public bool TerminalArticleData([FromBody] TerminalArticleData action)
        => _actionSender.SendAction(action);


    [HttpPost("POS/TerminalPaymentData")]
    [SwaggerOperation(Summary = "Send TerminalPaymentData action", OperationId = "SendTerminalPaymentData")]
    [SwaggerResponse(200, "Successfully sent the TerminalPaymentData action to the server")]
    public bool TerminalPaymentData([FromBody] TerminalPaymentData action)
        => _actionSender.SendAction(action);


    /// <summary>
    /// The Logistic routes bind types from ALVEZO.Ellevia.Actions.Logistic and use the "Logistic"
    /// prefix.
    /// </summary>
    [HttpPost("Logistic/AxleLoad")]
    [SwaggerOperation(Summary = "Send AxleLoad action", OperationId = "SendAxleLoad")]
    [SwaggerResponse(200, "Successfully sent the AxleLoad action to the server")]
    public bool AxleLoad([FromBody] AxleLoad action)
        => _actionSender.SendAction(action);


    /// <summary>
    /// The GSCSVehicleAccess routes split denied, expired and granted into three types and three
    /// URLs. Each is forwarded on its own, with no check that one vehicle's events arrive in any
    /// particular order.
    /// </summary>
    [HttpPost("Logistic/GSCSVehicleAccessDenied")]
    [SwaggerOperation(Summary = "Send GSCSVehicleAccessDenied action", OperationId = "SendGSCSVehicleAccessDenied")]
    [SwaggerResponse(200, "Successfully sent the GSCSVehicleAccessDenied action to the server")]
    public bool GSCSVehicleAccessDenied([FromBody] GSCSVehicleAccessDenied action)
        => _actionSender.SendAction(action);


    [HttpPost("Logistic/GSCSVehicleAccessExpired")]
    [SwaggerOperation(Summary = "Send GSCSVehicleAccessExpired action", OperationId = "SendGSCSVehicleAccessExpired")]
    [SwaggerResponse(200, "Successfully sent the GSCSVehicleAccessExpired action to the server")]
    public bool GSCSVehicleAccessExpired([FromBody] GSCSVehicleAccessExpired action)
        => _actionSender.SendAction(action);


    /// <summary>
    /// Adding a route after this one means repeating all four pieces together: the HttpPost
    /// template, a unique OperationId, the response description and the typed [FromBody] parameter
    /// passed straight to _actionSender.SendAction.
    /// </summary>
    [HttpPost("Logistic/GSCSVehicleAccessGranted")]
    [SwaggerOperation(Summary = "Send GSCSVehicleAccessGranted action", OperationId = "SendGSCSVehicleAccessGranted")]
    [SwaggerResponse(200, "Successfully sent the GSCSVehicleAccessGranted action to the server")]
    public bool GSCSVehicleAccessGranted([FromBody] GSCSVehicleAccessGranted action)
        => _actionSender.SendAction(action);
}
