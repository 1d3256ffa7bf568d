/*
 * Implements the server connection for the emulator: connect, disconnect, server-information and
 * connection-state calls pass to the injected IGngServer, while setup and media calls are answered
 * from in-memory data. Building an instance applies the Harmony patches, so the
 * GSetConfigurationObject returned by GetSetup reads its alarms, rules, filters, channels and
 * other lists from the helper classes. Opening a channel and feeding a picture both look up the
 * channel id among MediaChannelHelper.Items by MappedID, and fed pictures go into the same media
 * repository that is handed to each streamer this class creates.
 */
using ALVEZO.Ellevia;
using ALVEZO.Ellevia.Wrapper.DBI;
using Ellevia.GSharedUtilitiesNET;
using SynoTra.Business.Core;
using SynoTra.DBI.Abstractions;
using SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Helpers;
using SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Patcher;
using SynoTra.Emulator.Infrastructure.Emulation.Repos;
using SynoTra.Emulator.Infrastructure.Emulation.Services;

namespace SynoTra.Emulator.Infrastructure.Emulation.Entities
{
    /// <summary>
    /// <inheritdoc cref="IServerConnection"/>
    /// </summary>
    public class EmulationServerConnector : IServerConnection
    {
        private readonly IGngServer _gngServer;
        /// <summary>
        /// Created on the first GetSetup call and reused after that, so every setup object shares
        /// one registry.
        /// </summary>
        private GngRegistry? _gngRegistry;
        private readonly IEmulationMediaRepository _emulationMediaRepository;
        /// <summary>
        /// Starts at zero and only grows through CreateUniqueConnectionNumber; nothing here resets
        /// it.
        /// </summary>
        private int _uniqueConnectionNumber;
        public int UniqueConnectionNumber => _uniqueConnectionNumber;

        public EmulationServerConnector(IGngServer gngServer, IEmulationMediaRepository emulationMediaRepository)
        {
            _gngServer = gngServer;
            _emulationMediaRepository = emulationMediaRepository;
            // Patching must come before any GSetConfigurationObject getter is read; the static
            // flag keeps repeated construction from patching again.
            GSetConfigurationObjectPatcher.DoPatching();
        }

        /// <summary>
        /// Create a new <see cref="UniqueConnectionNumber"/>
        /// </summary>
        /// <returns></returns>
        public int CreateUniqueConnectionNumber()
        {
            // Pre-increment returns the new value, so the first call gives 1, the second 2.
            return ++_uniqueConnectionNumber;
        }

        /// <inheritdoc cref="IServerConnection.AutoConnect"/>
        public GngServerConnectResult AutoConnect(string address)
        {
            // The address is not used; the server connects with whatever parameters it already
            // holds.
            return _gngServer.Connect();
        }

        /// <inheritdoc cref="IServerConnection.Connect"/>
        public GngServerConnectResult Connect(string address, string username, string password, bool encoded = false)
        {
            // The encoded flag is not used; username and password are passed on exactly as given.
            var connectionParams = new GngServerConnectParams(address, username, password);
            _gngServer.SetConnectParams(connectionParams);
            return _gngServer.Connect();
        }

        /// <inheritdoc cref="IServerConnection.CurrentSetupId"/>
        public string CurrentSetupId()
        {
            // The emulated setup is made in code and never changes while the process runs.
            return SetupId;
        }

        /// <summary>
        /// Built once when the type initializes, as "1:" followed by the UTC time as a string, so
        /// every instance returns the same id.
        /// </summary>
        private static readonly string SetupId = $"1:{DateTime.UtcNow}";

        /// <inheritdoc cref="IServerConnection.Disconnect"/>
        public void Disconnect()
        {
            // Passes 0 to the server's Disconnect; the connector keeps no state of its own to
            // clear.
            _gngServer.Disconnect(0);
        }

        /// <inheritdoc cref="IServerConnection.GetServerInformation"/>
        public GngServerInfo GetServerInformation()
        {
            return _gngServer.GetServerInfo();
        }

        /// <inheritdoc cref="IServerConnection.GetSetup"/>
        public GSetConfigurationObject GetSetup()
        {
            // Only the first call creates a registry; later calls reuse it even though each
            // returns a new configuration object.
            _gngRegistry ??= _gngServer.CreateRegistry();
            return new GSetConfigurationObject(_gngRegistry);
        }

        /// <inheritdoc cref="IServerConnection.IsConnected"/>
        public bool IsConnected()
        {
            return _gngServer.IsConnected;
        }

        /// <inheritdoc cref="IServerConnection.OpenChannel"/>
        public IGngMediaStreamer? OpenChannel(long mediaChannelId)
        {
            // A channel can be opened only if MediaChannelHelper.Items has an entry whose MappedID
            // equals the id; otherwise null is returned.
            var channelExists = MediaChannelHelper.Items.Any(i => i.MappedID == mediaChannelId);
            return channelExists ? CreateStreamer(mediaChannelId) : null;
        }

        /// <summary>
        /// Create <see cref="EmulationMediaStreamer"/>
        /// </summary>
        /// <param name="mediaChannelId"></param>
        /// <returns></returns>
        private EmulationMediaStreamer CreateStreamer(long mediaChannelId)
        {
            // Each call builds a new streamer; no streamer is cached or tracked here.
            return new EmulationMediaStreamer(mediaChannelId, _emulationMediaRepository);
        }

        /// <inheritdoc cref="IServerConnection.SendDirectImageFeedPicture"/>
        public SendDirectImageFeedPictureReturnValue SendDirectImageFeedPicture(byte[] ImageBinaryBuffer,
            long mediaChannel, SendDirectImageFeedPictureType Type, int Flags)
        {
            // A fed picture becomes the emulated channel's picture; type and flags are ignored.
            if (!MediaChannelHelper.Items.Any(i => i.MappedID == mediaChannel))
            {
                // Unknown channel ids are rejected before any decoding, so the buffer is not read.
                return SendDirectImageFeedPictureReturnValue.SendDirectImageFeedPictureResult_MediaChannelIsNotDirectImageFeed;
            }
            // The image is decoded only to learn its width and height; a buffer that is not a
            // valid image makes FromStream throw.
            using var image = System.Drawing.Image.FromStream(new MemoryStream(ImageBinaryBuffer));
            // The stored data is the original byte buffer, not a re-encoded image, and replaces
            // any picture set earlier for that channel.
            _emulationMediaRepository.SetImage(mediaChannel, new EmulationImage { Width = image.Width, Height = image.Height, Data = ImageBinaryBuffer });
            return SendDirectImageFeedPictureReturnValue.Ok;
        }
    }
}
