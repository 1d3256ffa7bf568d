/*
 * Exposes one HTTP POST endpoint per action type from the imported Logistic and Lenel action
 * namespaces, so an HTTP client can submit any of these actions as a request body. Each method
 * lets model binding build the typed action from the body, hands it unchanged to the _actionSender
 * field that all endpoints of this partial controller share, and returns the sender's bool. No
 * method here validates, transforms or catches anything, so an endpoint's behaviour lives entirely
 * in its action type and in SendAction. The Swagger attributes only shape the generated API
 * description and take no part in handling a request.
 */
namespace SynoTra.Controllers.Media
{
    #region GngDeps
    using global::ALVEZO.Ellevia.Actions.Lenel;
    using global::ALVEZO.Ellevia.Actions.Logistic;
    using Microsoft.AspNetCore.Mvc;
    using Swashbuckle.AspNetCore.Annotations;
    #endregion
    public partial class ActionsController : ControllerBase
    {
        /// <summary>
        /// Route templates here are relative, so each path is combined with any route prefix
        /// declared on the controller; the first segment groups endpoints by the namespace their
        /// action type comes from.
        /// </summary>
        [HttpPost("Logistic/GSCSVehicleAccessPending")]
        [SwaggerOperation(Summary = "Send GSCSVehicleAccessPending action", OperationId = "SendGSCSVehicleAccessPending")]
        [SwaggerResponse(200, "Successfully sent the GSCSVehicleAccessPending action to the server")]
        public bool GSCSVehicleAccessPending([FromBody] GSCSVehicleAccessPending action)
        {
            // The bool from SendAction becomes the response body with status 200 whether it is
            // true or false, so a client has to read the body to learn the outcome. Exceptions
            // thrown by SendAction are not caught here and travel up the ASP.NET Core pipeline.
            return _actionSender.SendAction(action);
        }
        
        /// <summary>
        /// Each OperationId is Send plus the type name and must stay unique across the whole API
        /// description, because Swagger tooling and generated clients use it as the operation's
        /// identifier.
        /// </summary>
        [HttpPost("Logistic/LogBarcodeData")]
        [SwaggerOperation(Summary = "Send LogBarcodeData action", OperationId = "SendLogBarcodeData")]
        [SwaggerResponse(200, "Successfully sent the LogBarcodeData action to the server")]
        public bool LogBarcodeData([FromBody] LogBarcodeData action)
        {
            // FromBody makes the configured input formatter read the whole request body into a
            // LogBarcodeData; property names must match that type, and properties absent from the
            // body keep the type's default values.
            return _actionSender.SendAction(action);
        }
        
        /// <summary>
        /// LogBarcodeDataLPS has its own type and route, separate from LogBarcodeData above; by
        /// default, body properties the target type does not declare are ignored rather than
        /// rejected.
        /// </summary>
        [HttpPost("Logistic/LogBarcodeDataLPS")]
        [SwaggerOperation(Summary = "Send LogBarcodeDataLPS action", OperationId = "SendLogBarcodeDataLPS")]
        [SwaggerResponse(200, "Successfully sent the LogBarcodeDataLPS action to the server")]
        public bool LogBarcodeDataLPS([FromBody] LogBarcodeDataLPS action)
        {
            // If the body is empty or malformed, model binding records an error; unless automatic
            // 400 responses are enabled for this controller, the method still runs and forwards
            // whatever was bound, which can be null.
            return _actionSender.SendAction(action);
        }
        
        /// <summary>
        /// Each barcode variant has its own route instead of one route with a type field, so the
        /// path alone decides which type the body is bound to and which type SendAction receives.
        /// </summary>
        [HttpPost("Logistic/LogBarcodeID")]
        [SwaggerOperation(Summary = "Send LogBarcodeID action", OperationId = "SendLogBarcodeID")]
        [SwaggerResponse(200, "Successfully sent the LogBarcodeID action to the server")]
        public bool LogBarcodeID([FromBody] LogBarcodeID action)
        {
            // ASP.NET Core matches route templates case-insensitively, so a request to
            // logistic/logbarcodeid reaches this method as well.
            return _actionSender.SendAction(action);
        }
        
        /// <summary>
        /// The parameter type and the method share a name; in a type position C# looks only for
        /// types, so the parameter resolves to the imported action type, not to this method.
        /// </summary>
        [HttpPost("Logistic/LogBarcodeOrderID")]
        [SwaggerOperation(Summary = "Send LogBarcodeOrderID action", OperationId = "SendLogBarcodeOrderID")]
        [SwaggerResponse(200, "Successfully sent the LogBarcodeOrderID action to the server")]
        public bool LogBarcodeOrderID([FromBody] LogBarcodeOrderID action)
        {
            // The call is synchronous, so the request thread waits until SendAction returns before
            // any response is written.
            return _actionSender.SendAction(action);
        }
        
        /// <summary>
        /// ASP.NET Core creates a controller instance per request by default, so these methods
        /// carry no state between calls beyond what _actionSender itself holds.
        /// </summary>
        [HttpPost("Logistic/LogNPRRecognition")]
        [SwaggerOperation(Summary = "Send LogNPRRecognition action", OperationId = "SendLogNPRRecognition")]
        [SwaggerResponse(200, "Successfully sent the LogNPRRecognition action to the server")]
        public bool LogNPRRecognition([FromBody] LogNPRRecognition action)
        {
            // Anything specific to recognition data has to be handled by the LogNPRRecognition
            // type or by the sender, since this method forwards the bound object untouched.
            return _actionSender.SendAction(action);
        }
        
        /// <summary>
        /// In this file each action type is reachable only through its own explicitly written
        /// method, so a new type needs a copy of this pattern with a new route, type and
        /// OperationId.
        /// </summary>
        [HttpPost("Logistic/PlazaTransaction")]
        [SwaggerOperation(Summary = "Send PlazaTransaction action", OperationId = "SendPlazaTransaction")]
        [SwaggerResponse(200, "Successfully sent the PlazaTransaction action to the server")]
        public bool PlazaTransaction([FromBody] PlazaTransaction action)
        {
            // Last endpoint of the Logistic group; the Lenel group below follows the same
            // forwarding path.
            return _actionSender.SendAction(action);
        }
        
        /// <summary>
        /// From here the route segment changes to Lenel and the action types come from the second
        /// imported namespace; handling stays identical to the Logistic endpoints.
        /// </summary>
        [HttpPost("Lenel/LenelAccessEvent")]
        [SwaggerOperation(Summary = "Send LenelAccessEvent action", OperationId = "SendLenelAccessEvent")]
        [SwaggerResponse(200, "Successfully sent the LenelAccessEvent action to the server")]
        public bool LenelAccessEvent([FromBody] LenelAccessEvent action)
        {
            // Returns the sender's result directly, so a false here reaches the client as a 200
            // response whose body is false.
            return _actionSender.SendAction(action);
        }
        
        /// <summary>
        /// LenelAlarmInput and its Response variant below are independent endpoints; since this
        /// controller keeps no state between calls, nothing here links a response to an earlier
        /// request.
        /// </summary>
        [HttpPost("Lenel/LenelAlarmInput")]
        [SwaggerOperation(Summary = "Send LenelAlarmInput action", OperationId = "SendLenelAlarmInput")]
        [SwaggerResponse(200, "Successfully sent the LenelAlarmInput action to the server")]
        public bool LenelAlarmInput([FromBody] LenelAlarmInput action)
        {
            return _actionSender.SendAction(action);
        }
        
        /// <summary>
        /// The Response type is bound from the body like any other action; its route differs from
        /// LenelAlarmInput only by the Response suffix, which is part of the literal path.
        /// </summary>
        [HttpPost("Lenel/LenelAlarmInputResponse")]
        [SwaggerOperation(Summary = "Send LenelAlarmInputResponse action", OperationId = "SendLenelAlarmInputResponse")]
        [SwaggerResponse(200, "Successfully sent the LenelAlarmInputResponse action to the server")]
        public bool LenelAlarmInputResponse([FromBody] LenelAlarmInputResponse action)
        {
            return _actionSender.SendAction(action);
        }
        
        /// <summary>
        /// The Swagger summary and 200 text describe every call the same way, whatever SendAction
        /// returns.
        /// </summary>
        [HttpPost("Lenel/LenelAlarmOutput")]
        [SwaggerOperation(Summary = "Send LenelAlarmOutput action", OperationId = "SendLenelAlarmOutput")]
        [SwaggerResponse(200, "Successfully sent the LenelAlarmOutput action to the server")]
        public bool LenelAlarmOutput([FromBody] LenelAlarmOutput action)
        {
            return _actionSender.SendAction(action);
        }
        
        /// <summary>
        /// As with the other Response endpoints, pairing with LenelAlarmOutput, if any, depends on
        /// data inside the action, not on this controller.
        /// </summary>
        [HttpPost("Lenel/LenelAlarmOutputResponse")]
        [SwaggerOperation(Summary = "Send LenelAlarmOutputResponse action", OperationId = "SendLenelAlarmOutputResponse")]
        [SwaggerResponse(200, "Successfully sent the LenelAlarmOutputResponse action to the server")]
        public bool LenelAlarmOutputResponse([FromBody] LenelAlarmOutputResponse action)
        {
            return _actionSender.SendAction(action);
        }
        
        /// <summary>
        /// Bound and forwarded exactly like the alarm input and output endpoints above; only the
        /// type and path differ.
        /// </summary>
        [HttpPost("Lenel/LenelAlarmPanel")]
        [SwaggerOperation(Summary = "Send LenelAlarmPanel action", OperationId = "SendLenelAlarmPanel")]
        [SwaggerResponse(200, "Successfully sent the LenelAlarmPanel action to the server")]
        public bool LenelAlarmPanel([FromBody] LenelAlarmPanel action)
        {
            return _actionSender.SendAction(action);
        }
        
        [HttpPost("Lenel/LenelAlarmPanelResponse")]
        [SwaggerOperation(Summary = "Send LenelAlarmPanelResponse action", OperationId = "SendLenelAlarmPanelResponse")]
        [SwaggerResponse(200, "Successfully sent the LenelAlarmPanelResponse action to the server")]
        public bool LenelAlarmPanelResponse([FromBody] LenelAlarmPanelResponse action)
        {
            return _actionSender.SendAction(action);
        }
        
        /// <summary>
        /// No special handling for this event type exists here; its body goes straight to
        /// SendAction like every other action.
        /// </summary>
        [HttpPost("Lenel/LenelFireEvent")]
        [SwaggerOperation(Summary = "Send LenelFireEvent action", OperationId = "SendLenelFireEvent")]
        [SwaggerResponse(200, "Successfully sent the LenelFireEvent action to the server")]
        public bool LenelFireEvent([FromBody] LenelFireEvent action)
        {
            return _actionSender.SendAction(action);
        }
        
        /// <summary>
        /// LenelGenericEvent has its own route; other event types are not funnelled through it,
        /// since each has a dedicated endpoint in this file.
        /// </summary>
        [HttpPost("Lenel/LenelGenericEvent")]
        [SwaggerOperation(Summary = "Send LenelGenericEvent action", OperationId = "SendLenelGenericEvent")]
        [SwaggerResponse(200, "Successfully sent the LenelGenericEvent action to the server")]
        public bool LenelGenericEvent([FromBody] LenelGenericEvent action)
        {
            return _actionSender.SendAction(action);
        }
        
        [HttpPost("Lenel/LenelIntercomEvent")]
        [SwaggerOperation(Summary = "Send LenelIntercomEvent action", OperationId = "SendLenelIntercomEvent")]
        [SwaggerResponse(200, "Successfully sent the LenelIntercomEvent action to the server")]
        public bool LenelIntercomEvent([FromBody] LenelIntercomEvent action)
        {
            return _actionSender.SendAction(action);
        }
        
        /// <summary>
        /// The intrusion endpoints cover area, door and zone, each with a separate Response type
        /// and route.
        /// </summary>
        [HttpPost("Lenel/LenelIntrusionArea")]
        [SwaggerOperation(Summary = "Send LenelIntrusionArea action", OperationId = "SendLenelIntrusionArea")]
        [SwaggerResponse(200, "Successfully sent the LenelIntrusionArea action to the server")]
        public bool LenelIntrusionArea([FromBody] LenelIntrusionArea action)
        {
            return _actionSender.SendAction(action);
        }
        
        [HttpPost("Lenel/LenelIntrusionAreaResponse")]
        [SwaggerOperation(Summary = "Send LenelIntrusionAreaResponse action", OperationId = "SendLenelIntrusionAreaResponse")]
        [SwaggerResponse(200, "Successfully sent the LenelIntrusionAreaResponse action to the server")]
        public bool LenelIntrusionAreaResponse([FromBody] LenelIntrusionAreaResponse action)
        {
            return _actionSender.SendAction(action);
        }
        
        [HttpPost("Lenel/LenelIntrusionDoor")]
        [SwaggerOperation(Summary = "Send LenelIntrusionDoor action", OperationId = "SendLenelIntrusionDoor")]
        [SwaggerResponse(200, "Successfully sent the LenelIntrusionDoor action to the server")]
        public bool LenelIntrusionDoor([FromBody] LenelIntrusionDoor action)
        {
            return _actionSender.SendAction(action);
        }
        
        /// <summary>
        /// Model binding builds a fresh LenelIntrusionDoorResponse per request, so no instance is
        /// shared between concurrent calls at this level.
        /// </summary>
        [HttpPost("Lenel/LenelIntrusionDoorResponse")]
        [SwaggerOperation(Summary = "Send LenelIntrusionDoorResponse action", OperationId = "SendLenelIntrusionDoorResponse")]
        [SwaggerResponse(200, "Successfully sent the LenelIntrusionDoorResponse action to the server")]
        public bool LenelIntrusionDoorResponse([FromBody] LenelIntrusionDoorResponse action)
        {
            return _actionSender.SendAction(action);
        }
        
        [HttpPost("Lenel/LenelIntrusionZone")]
        [SwaggerOperation(Summary = "Send LenelIntrusionZone action", OperationId = "SendLenelIntrusionZone")]
        [SwaggerResponse(200, "Successfully sent the LenelIntrusionZone action to the server")]
        public bool LenelIntrusionZone([FromBody] LenelIntrusionZone action)
        {
            return _actionSender.SendAction(action);
        }
        
        /// <summary>
        /// LenelIntrusionZoneOutput is a distinct type and path from LenelIntrusionZone; a body
        /// posted to the wrong one binds only properties the two types share.
        /// </summary>
        [HttpPost("Lenel/LenelIntrusionZoneOutput")]
        [SwaggerOperation(Summary = "Send LenelIntrusionZoneOutput action", OperationId = "SendLenelIntrusionZoneOutput")]
        [SwaggerResponse(200, "Successfully sent the LenelIntrusionZoneOutput action to the server")]
        public bool LenelIntrusionZoneOutput([FromBody] LenelIntrusionZoneOutput action)
        {
            return _actionSender.SendAction(action);
        }
        
        [HttpPost("Lenel/LenelIntrusionZoneOutputResponse")]
        [SwaggerOperation(Summary = "Send LenelIntrusionZoneOutputResponse action", OperationId = "SendLenelIntrusionZoneOutputResponse")]
        [SwaggerResponse(200, "Successfully sent the LenelIntrusionZoneOutputResponse action to the server")]
        public bool LenelIntrusionZoneOutputResponse([FromBody] LenelIntrusionZoneOutputResponse action)
        {
            return _actionSender.SendAction(action);
        }
        
        /// <summary>
        /// Declaration order does not affect attribute routing, so placing
        /// LenelIntrusionZoneResponse after the zone output endpoints changes nothing; each path is
        /// matched by its literal text.
        /// </summary>
        [HttpPost("Lenel/LenelIntrusionZoneResponse")]
        [SwaggerOperation(Summary = "Send LenelIntrusionZoneResponse action", OperationId = "SendLenelIntrusionZoneResponse")]
        [SwaggerResponse(200, "Successfully sent the LenelIntrusionZoneResponse action to the server")]
        public bool LenelIntrusionZoneResponse([FromBody] LenelIntrusionZoneResponse action)
        {
            return _actionSender.SendAction(action);
        }
        
        /// <summary>
        /// Off-board and on-board relay outputs are separate types with separate routes, each with
        /// its own Response endpoint.
        /// </summary>
        [HttpPost("Lenel/LenelOffBoardRelayOutput")]
        [SwaggerOperation(Summary = "Send LenelOffBoardRelayOutput action", OperationId = "SendLenelOffBoardRelayOutput")]
        [SwaggerResponse(200, "Successfully sent the LenelOffBoardRelayOutput action to the server")]
        public bool LenelOffBoardRelayOutput([FromBody] LenelOffBoardRelayOutput action)
        {
            return _actionSender.SendAction(action);
        }
        
        [HttpPost("Lenel/LenelOffBoardRelayOutputResponse")]
        [SwaggerOperation(Summary = "Send LenelOffBoardRelayOutputResponse action", OperationId = "SendLenelOffBoardRelayOutputResponse")]
        [SwaggerResponse(200, "Successfully sent the LenelOffBoardRelayOutputResponse action to the server")]
        public bool LenelOffBoardRelayOutputResponse([FromBody] LenelOffBoardRelayOutputResponse action)
        {
            return _actionSender.SendAction(action);
        }
        
        [HttpPost("Lenel/LenelOnBoardRelayOutput")]
        [SwaggerOperation(Summary = "Send LenelOnBoardRelayOutput action", OperationId = "SendLenelOnBoardRelayOutput")]
        [SwaggerResponse(200, "Successfully sent the LenelOnBoardRelayOutput action to the server")]
        public bool LenelOnBoardRelayOutput([FromBody] LenelOnBoardRelayOutput action)
        {
            return _actionSender.SendAction(action);
        }
        
        [HttpPost("Lenel/LenelOnBoardRelayOutputResponse")]
        [SwaggerOperation(Summary = "Send LenelOnBoardRelayOutputResponse action", OperationId = "SendLenelOnBoardRelayOutputResponse")]
        [SwaggerResponse(200, "Successfully sent the LenelOnBoardRelayOutputResponse action to the server")]
        public bool LenelOnBoardRelayOutputResponse([FromBody] LenelOnBoardRelayOutputResponse action)
        {
            return _actionSender.SendAction(action);
        }
        
        /// <summary>
        /// The body is bound whole before SendAction runs, so any request size limit comes from the
        /// hosting server's settings rather than from this method.
        /// </summary>
        [HttpPost("Lenel/LenelRawData")]
        [SwaggerOperation(Summary = "Send LenelRawData action", OperationId = "SendLenelRawData")]
        [SwaggerResponse(200, "Successfully sent the LenelRawData action to the server")]
        public bool LenelRawData([FromBody] LenelRawData action)
        {
            return _actionSender.SendAction(action);
        }
        
        [HttpPost("Lenel/LenelReader")]
        [SwaggerOperation(Summary = "Send LenelReader action", OperationId = "SendLenelReader")]
        [SwaggerResponse(200, "Successfully sent the LenelReader action to the server")]
        public bool LenelReader([FromBody] LenelReader action)
        {
            return _actionSender.SendAction(action);
        }
        
        /// <summary>
        /// The digit in ReaderInput1 and ReaderInput2 belongs to both the type name and the path,
        /// not to a route parameter, so another input number would need its own type and method.
        /// </summary>
        [HttpPost("Lenel/LenelReaderInput1")]
        [SwaggerOperation(Summary = "Send LenelReaderInput1 action", OperationId = "SendLenelReaderInput1")]
        [SwaggerResponse(200, "Successfully sent the LenelReaderInput1 action to the server")]
        public bool LenelReaderInput1([FromBody] LenelReaderInput1 action)
        {
            return _actionSender.SendAction(action);
        }
        
        [HttpPost("Lenel/LenelReaderInput1Response")]
        [SwaggerOperation(Summary = "Send LenelReaderInput1Response action", OperationId = "SendLenelReaderInput1Response")]
        [SwaggerResponse(200, "Successfully sent the LenelReaderInput1Response action to the server")]
        public bool LenelReaderInput1Response([FromBody] LenelReaderInput1Response action)
        {
            return _actionSender.SendAction(action);
        }
        
        [HttpPost("Lenel/LenelReaderInput2")]
        [SwaggerOperation(Summary = "Send LenelReaderInput2 action", OperationId = "SendLenelReaderInput2")]
        [SwaggerResponse(200, "Successfully sent the LenelReaderInput2 action to the server")]
        public bool LenelReaderInput2([FromBody] LenelReaderInput2 action)
        {
            return _actionSender.SendAction(action);
        }
        
        [HttpPost("Lenel/LenelReaderInput2Response")]
        [SwaggerOperation(Summary = "Send LenelReaderInput2Response action", OperationId = "SendLenelReaderInput2Response")]
        [SwaggerResponse(200, "Successfully sent the LenelReaderInput2Response action to the server")]
        public bool LenelReaderInput2Response([FromBody] LenelReaderInput2Response action)
        {
            return _actionSender.SendAction(action);
        }
        
        /// <summary>
        /// Reader outputs follow the same numbered scheme as reader inputs, each number with its
        /// own Response endpoint.
        /// </summary>
        [HttpPost("Lenel/LenelReaderOutput1")]
        [SwaggerOperation(Summary = "Send LenelReaderOutput1 action", OperationId = "SendLenelReaderOutput1")]
        [SwaggerResponse(200, "Successfully sent the LenelReaderOutput1 action to the server")]
        public bool LenelReaderOutput1([FromBody] LenelReaderOutput1 action)
        {
            return _actionSender.SendAction(action);
        }
        
        [HttpPost("Lenel/LenelReaderOutput1Response")]
        [SwaggerOperation(Summary = "Send LenelReaderOutput1Response action", OperationId = "SendLenelReaderOutput1Response")]
        [SwaggerResponse(200, "Successfully sent the LenelReaderOutput1Response action to the server")]
        public bool LenelReaderOutput1Response([FromBody] LenelReaderOutput1Response action)
        {
            return _actionSender.SendAction(action);
        }
        
        [HttpPost("Lenel/LenelReaderOutput2")]
        [SwaggerOperation(Summary = "Send LenelReaderOutput2 action", OperationId = "SendLenelReaderOutput2")]
        [SwaggerResponse(200, "Successfully sent the LenelReaderOutput2 action to the server")]
        public bool LenelReaderOutput2([FromBody] LenelReaderOutput2 action)
        {
            return _actionSender.SendAction(action);
        }
        
        /// <summary>
        /// Final endpoint; like every method in this file it returns the sender's bool unchanged.
        /// </summary>
        [HttpPost("Lenel/LenelReaderOutput2Response")]
        [SwaggerOperation(Summary = "Send LenelReaderOutput2Response action", OperationId = "SendLenelReaderOutput2Response")]
        [SwaggerResponse(200, "Successfully sent the LenelReaderOutput2Response action to the server")]
        public bool LenelReaderOutput2Response([FromBody] LenelReaderOutput2Response action)
        {
            return _actionSender.SendAction(action);
        }
    }
}
