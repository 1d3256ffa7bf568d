/*
 * Reads the emulator's seed data from an Emulator.Storage folder beside the executing assembly:
 * JSON lists of media channels and credentials, and a folder of images converted to JPEG. Missing
 * files or folders surface as the file system's own exceptions. A JSON document that is the
 * literal null becomes a FileLoadException.
 */
using SynoTra.Emulator.Infrastructure.Emulation.Helpers;
using SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject;
using SynoTra.Emulator.Infrastructure.Emulation.ConfigurationObject.Helpers;
using SynoTra.Emulator.Infrastructure.Emulation.Entities;
using SynoTra.Emulator.Infrastructure.Emulation.Repos;

using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.Text.Json;

namespace SynoTra.Emulator.Infrastructure;

public class StorageDataReader
{
    /// <summary>
    /// Initialised with the type, through BaseAssemblyPath. If the assembly location has no
    /// directory, the NullReferenceException surfaces as a TypeInitializationException on first use
    /// of the class.
    /// </summary>
    private static readonly string EmualtionStoragePath = Path.Combine(BaseAssemblyPath, "Emulator.Storage");
    private static string? _basepath;
    /// <summary>
    /// ??= computes the directory once and caches it for later reads.
    /// </summary>
    private static string BaseAssemblyPath => _basepath ??= Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) ?? throw new NullReferenceException("Executing assembly location is not defined");
    public static List<Ellevia.GSharedUtilitiesNET.MediaChannelInfoStruct> ReadChannels()
    {
        var filePath = Path.Combine(EmualtionStoragePath, "emulator.channels.json");
        string textLines = ReadFromFile(filePath);
        // Deserialize returns null only for a JSON null. Malformed JSON throws JsonException, and
        // [] yields an empty list.
        List<Ellevia.GSharedUtilitiesNET.MediaChannelInfoStruct>? items = JsonSerializer.Deserialize<List<Ellevia.GSharedUtilitiesNET.MediaChannelInfoStruct>>(textLines);
        return items ?? throw new FileLoadException("MediaChannels could not be readed properly");
    }
    public static List<EmulationCredentials> ReadCredentials()
    {
        var filePath = Path.Combine(EmualtionStoragePath, "emulator.credentials.json");
        string textLines = ReadFromFile(filePath);
        List<EmulationCredentials>? items = JsonSerializer.Deserialize<List<EmulationCredentials>>(textLines);
        return items ?? throw new FileLoadException("EmulationCredentials could not be readed properly");
    }

    public static List<EmulationImage> ReadImageList()
    {
        List<EmulationImage> images = [];
        var path = Path.Combine(EmualtionStoragePath, "Images");
        // Every file in the folder is taken, with no extension filter and no guaranteed order. A
        // file Image cannot decode makes the whole read throw.
        string[] files = Directory.GetFiles(path);
        foreach (var file in files)
        {
            using Image image = Image.FromFile(file);
            images.Add(CreateEmulationImage(image));
        }

        return images;
    }

    private static string ReadFromFile(string fileName)
    {
        using StreamReader sr = File.OpenText(fileName);
        return sr.ReadToEnd();
    }
    /// <summary>
    /// Encodes into memory and copies the stream's contents out with ToArray, so the result does
    /// not depend on the stream.
    /// </summary>
    public static byte[] ImageToByteArray(Image image, ImageFormat imageFormat)
    {
        using MemoryStream ms = new MemoryStream();
        image.Save(ms, imageFormat);
        return ms.ToArray();
    }
    /// <summary>
    /// Size comes from the decoded source, while Data is always re-encoded as JPEG. For example, a
    /// 640×480 PNG becomes Width 640, Height 480, with JPEG bytes.
    /// </summary>
    private static EmulationImage CreateEmulationImage(Image image)
    {
        return new EmulationImage()
        {
            Height = image.Height,
            Width = image.Width,
            Data = ImageToByteArray(image, ImageFormat.Jpeg)
        };
    }
}
