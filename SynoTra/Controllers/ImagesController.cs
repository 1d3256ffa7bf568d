/*
 * Serves HTTP endpoints for still images: a snapshot by channel identifier, a snapshot by global
 * number, and upload of a JPEG to a channel. The global-number endpoint resolves one channel from
 * the server setup and hands its mapped id to the identifier endpoint. That endpoint either serves
 * a file from the program directory or asks the single-frame service for a frame, then copies the
 * frame's details from the service into response headers. Failures go out through CustomError.
 */
using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Business.Core;
using SynoTra.Business.Models;
using SynoTra.Business.Services;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.AspNetCore.Mvc;
using Swashbuckle.AspNetCore.Annotations;
using System.Net;

namespace SynoTra.Controllers
{
    /// <summary>
    /// Error reply that carries the message twice: in a body object with one Error property, and,
    /// where the server exposes the response feature, as the HTTP reason phrase next to the status
    /// code.
    /// </summary>
    public class CustomError : IActionResult
    {
        private readonly HttpStatusCode _status;
        private readonly string _errorMessage;

        public CustomError(HttpStatusCode status, string errorMessage)
        {
            _status = status;
            _errorMessage = errorMessage;
        }
        public async Task ExecuteResultAsync(ActionContext context)
        {
            var objectResult = new ObjectResult(new { Error = _errorMessage }) { StatusCode = (int)_status };

            // The reason phrase is set before the ObjectResult executes, because that call writes
            // the response, and the status line cannot change once writing has started.
            var responseFeature = context.HttpContext.Features.Get<IHttpResponseFeature>();
            if (responseFeature != null)
            {
                responseFeature.ReasonPhrase = _errorMessage;
            }

            await objectResult.ExecuteResultAsync(context);
        }
    }

    [ApiController]
    [Authorize]
    [Route("api/{version:apiVersion}/[controller]")]
    public class ImagesController : ControllerBase
    {
        private readonly ISingleFrameService _singleFrameService;
        private readonly IServerConnection _connection;

        public ImagesController(ISingleFrameService singleFrameService, IServerConnection connection)
        {
            _singleFrameService = singleFrameService ?? throw new ArgumentNullException(nameof(singleFrameService));
            _connection = connection ?? throw new ArgumentNullException(nameof(connection));
        }

        /// <summary>
        /// Shared by all requests; its parity picks which of two files the .jpg branch of Take
        /// serves, and each such request advances it by one.
        /// </summary>
        private static int counter = 0;
        private static object loccobj = new object();
        [HttpGet("snapshot/{mediaChannelIdentifier}")]
        [Produces("application/octet-stream")]
        [SwaggerResponse(200, "File, image/jpeg", typeof(IActionResult))]
        [SwaggerResponse(404, "MediachannelIdentifier not found")]
        [SwaggerResponse(400, "The requested media channel is invalid")]
        [SwaggerResponse(408, "The requested media channel timed out. No image available")]
        [SwaggerResponse(500, "an internal error occured")]
        [SwaggerOperation(Summary = "Take a single snapshot from specified channel", OperationId = "SnapShot")]
        public IActionResult Take(
            [FromRoute] string mediaChannelIdentifier,
            [FromQuery] SnapshotParams snapshotParams,
            CancellationToken cancellationToken)
        {
            // An identifier containing .jpg bypasses the frame service and serves a file beside
            // the entry assembly. Example: identifier cam.jpg maps to cam.jpg_refernz.jpg while
            // the counter is even, and the next such request maps to cam.jpg_live.jpg.
            if (mediaChannelIdentifier.Contains(".jpg"))
            {
                var directory = Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly()?.Location);
                var path = Path.Combine(directory, counter%2 == 0 ? mediaChannelIdentifier + "_refernz.jpg" : mediaChannelIdentifier + "_live.jpg");
                counter++;
                var baseFolder = Path.GetFullPath(directory + Path.DirectorySeparatorChar);
                // The combined path is fully resolved and must lie inside the entry assembly's
                // directory. A path that resolves elsewhere, or a file that does not exist, gets
                // 404 File not found.
                if (!Path.GetFullPath(path).StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase))
                {
                    return new CustomError(HttpStatusCode.NotFound, "File not found");
                }
                if (!System.IO.File.Exists(path))
                {
                    return new CustomError(HttpStatusCode.NotFound, "File not found");
                }
                var stream = new FileStream(path, FileMode.Open, FileAccess.Read);
                return File(stream, "application/octet-stream"); // returns a FileStreamResult
            }

            // Any other identifier must parse as a 32-bit integer; text such as abc, or a value
            // above Int32.MaxValue, gets 400.
            if (!Int32.TryParse(mediaChannelIdentifier, out var mediaChannelIdentifierInt))
            {
                return new CustomError(HttpStatusCode.BadRequest, "The requested media channel is invalid");
            }

            // Read reports its outcome through its return value: 0 means the channel was not found
            // (404), -1 means a timeout (408), and any other value counts as success.
            var result = _singleFrameService?.Read(mediaChannelIdentifierInt, snapshotParams, cancellationToken);

            if (result == 0)
            {
                return new CustomError(HttpStatusCode.NotFound, "The requested media channel was not found");
            }

            if (result == -1)
            {
                return new CustomError(HttpStatusCode.RequestTimeout, "The requested media channel timed out");
            }

            // The frame details are read from the service's properties only after a successful
            // Read in this same request. They are sent as text headers next to the body.
            Response.Headers.Append("ImgWidth", _singleFrameService!.Width.ToString());
            Response.Headers.Append("ImgHeight", _singleFrameService.Height.ToString());
            Response.Headers.Append("ImgTime", _singleFrameService.Time.ToString());
            Response.Headers.Append("ImgFormat", _singleFrameService.Format.ToString());
            Response.Headers.Append("ImgSampleId", _singleFrameService.FrameInfo.SampleId.ToString());

            var frameInfo = _singleFrameService.FrameInfo;
            Response.Headers.Append("ImgSrcWidth", frameInfo.SrcWidth.ToString());
            Response.Headers.Append("ImgSrcHeight", frameInfo.SrcHeight.ToString());

            // AsJpg only chooses the declared content type; the body is FrameData in both cases,
            // and snapshotParams has already been passed to Read.
            var contentType = snapshotParams.AsJpg ? "image/jpeg" : "application/octet-stream";


            return File(_singleFrameService.FrameData, contentType);
        }

        [HttpGet("snapshot/GlobalNumber/{globalNumber}")]
        [Produces("application/octet-stream")]
        [SwaggerResponse(200, "File, image/jpeg", typeof(IActionResult))]
        [SwaggerResponse(404, "GlobalNumber not Found")]
        [SwaggerResponse(400, "The requested media channel is invalid")]
        [SwaggerResponse(408, "The requested media channel timed out. No image available")]
        [SwaggerResponse(500, "an internal error occured")]
        [SwaggerOperation(Summary = "Take a single snapshot from specified channel by globalnumber", OperationId = "SnapShot")]
        public IActionResult TakeByGlobalNumber(
            [FromRoute] long globalNumber,
            [FromQuery] SnapshotParams snapshotParams,
            CancellationToken cancellationToken)
        {
            // Selects every media channel of the current server setup whose GlobalNumber equals
            // the route value. The query runs again on each Count and on First.
            var channels = _connection.GetSetup().MediaChannels.Where(x => x.GlobalNumber == globalNumber);

            if (channels is null)
            {
                return new CustomError(HttpStatusCode.NotFound, "GlobalNumber not Found");
            }

            // No match gets 400, and two or more matches get 400 with an ambiguity message, so
            // only a unique global number reaches Take.
            if (channels.Count() < 1)
            {
                return new CustomError(HttpStatusCode.BadRequest, "The requested media channel is invalid");
            }

            if (channels.Count() > 1)
            {
                return new CustomError(HttpStatusCode.BadRequest, "Globalnumber ambigious / not unique");
            }

            // The channel's MappedID is passed as text, so it goes through Take's integer parse
            // and frame read just like a direct request. If its text does not parse as an Int32,
            // Take answers 400.
            return Take(channels.First().MappedID.ToString(), snapshotParams, cancellationToken);
        }


        [HttpPost("feed/{mediaChannelIdentifier}")]
        [SwaggerResponse(200)]
        [SwaggerResponse(404, "MediachannelIdentifier not found")]
        [SwaggerResponse(400, "The requested media channel is invalid")]
        [SwaggerResponse(500, "an internal error occured")]
        [SwaggerOperation(Summary = "Feed a single jpeg image to specified channel", OperationId = "DirectImageFeed")]
        public async Task<IActionResult> DirectImageFeed(
            [FromRoute] string mediaChannelIdentifier,
            [SwaggerParameter("jpeg data")] IFormFile jpeg,
            CancellationToken cancellationToken)
        {
            if (jpeg == null || jpeg.Length == 0) return BadRequest("No image received");

            // Here the channel id is parsed as 64-bit, and unparsable text gets 404 rather than
            // 400.
            if (!Int64.TryParse(mediaChannelIdentifier, out var mediaChannelIdentifierLong))
            {
                return new CustomError(HttpStatusCode.NotFound, "The requested media channel was not found");
            }

            // The whole upload is buffered in memory, because the connection takes the picture as
            // one byte array.
            using var stream = new MemoryStream();
            await jpeg.CopyToAsync(stream);

            var result = _connection!.SendDirectImageFeedPicture(stream.ToArray(), mediaChannelIdentifierLong, SendDirectImageFeedPictureType.SendDirectImageFeedPictureTypeByMediaChannel, 0);

            // OK gives 200. The two known refusals give 400 with the enum member's name as text.
            // Any other result code gives 500.
            switch (result)
            {
                case SendDirectImageFeedPictureReturnValue.SendDirectImageFeedPictureResult_OK: 
                    return Ok();
                case SendDirectImageFeedPictureReturnValue.SendDirectImageFeedPictureResult_MediaChannelIsNotDirectImageFeed:
                    return BadRequest("MediaChannelIsNotDirectImageFeed");
                case SendDirectImageFeedPictureReturnValue.SendDirectImageFeedPictureResult_NoDirectImageFeedPluginInstances:
                    return BadRequest("NoDirectImageFeedPluginInstances");
                default:
                    return StatusCode(500, "Error");
            }
        }

    }
}
