/*
 * Builds an in-memory list of media channels when it is constructed, from configured paths that
 * each name a directory or a single file. Only files ending in .h264 or .264, in any letter case,
 * are accepted, and directories are scanned without recursion. Each accepted file gets the same
 * value for its channel ID and channel number, starting at 1000 and rising by one per file.
 */
using SynoTra.Business.Models;
using SynoTra.Business.Options;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System.IO;

namespace SynoTra.Business.Services
{
	public class FileMediaChannelService : IFileMediaChannelService
	{
		/// <summary>
		/// Returns null when no channel has the given ID.
		/// </summary>
		public MediaChannel IsMediaChannel(long mediaChannelId)
			=> _mediaChannels.FirstOrDefault(x => x.MediaChannelID == mediaChannelId);

		List<MediaChannel> _mediaChannels = new List<MediaChannel>();

		private readonly ILogger<FileMediaChannelService> _logger;

		/// <summary>
		/// Returns the same list object that lookups search, not a copy.
		/// </summary>
		public List<MediaChannel> GetMediaChannels()
			=> _mediaChannels;

		public FileMediaChannelService(ILogger<FileMediaChannelService> logger, IOptions<StreamingOptions> options)
		{
			_logger = logger;
			if (options.Value.Files == null)
				return;
			foreach (var file in options.Value.Files)
			{
				if (Directory.Exists(file))
				{
					var files = Directory.EnumerateFiles(file);
					foreach (var f in files)
						AddFile(f);
				}
				else if (File.Exists(file))
					AddFile(file);
			}
		}

		void AddFile(string filename)
		{
			if (!File.Exists(filename))
			{
				_logger.LogWarning("{filename} not found", filename);
				return;
			}
			string extension = Path.GetExtension(filename).ToLower();
			if (extension != ".h264" && extension != ".264")
			{
				_logger.LogWarning("{filename} ignored, must be .h264", filename);
				return;
			}
			var name = Path.GetFileName(filename);
			var newMc = new MediaChannel()
			{
				NodeId = Guid.Empty,
				GlobalChannelNumber = _mediaChannels.LongCount() + 1000,
				MediaChannelID = _mediaChannels.LongCount() + 1000,
				Name = name,
				Description = "file based stream",
				CameraHost = filename
			};
			_mediaChannels.Add(newMc);
			_logger.LogInformation($"{filename} is accesible with mediaChannelId={newMc.MediaChannelID}");
		}
	}
}
