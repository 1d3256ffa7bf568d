using System.IO.Compression;
using System.Net;
using Alvezo.Shared.Modules.Attributes;
using Alvezo.Shared.Modules.Enumerations;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using SynoTra.StaticWeb;

namespace Alvezo.Modules.Tests;

public class StaticWebModulesTests
{
    private static void WriteZip(string path, string entry, string content)
    {
        using var zip = ZipFile.Open(path, ZipArchiveMode.Create);
        using var writer = new StreamWriter(zip.CreateEntry(entry).Open());
        writer.Write(content);
    }

    [Fact]
    public async Task WebModulesAreUnpackedIntoWwwrootServedAndRedirected()
    {
        var webModules = Path.Join(AppContext.BaseDirectory, "web_modules");
        Directory.CreateDirectory(webModules);
        WriteZip(Path.Join(webModules, "[tools.viewer]Viewer 2.zip"), "index.html", "viewer page");
        // A zip holding one wrapper folder is served from the route itself.
        WriteZip(Path.Join(webModules, "help site.zip"), "help/index.html", "help page");

        var port = TestHost.FreePort();
        var builder = TestHost.Create()
            .AddModule<StaticWebModules>()
            .ConfigureServices(c =>
            {
                c.RequestPipeline.Insert(PipelinePriority.StaticWebResources.Before(), app => app.UseStaticFiles());
                c.RequestPipeline.InsertEndpoint(endpoints => endpoints.MapFallback(context =>
                {
                    if (StaticWebModules.Redirections.TryGetValue(context.Request.Path.Value!, out var target))
                        context.Response.Redirect(target);
                    else
                        context.Response.StatusCode = StatusCodes.Status404NotFound;
                    return Task.CompletedTask;
                }));
            }, PriorityModuleRegisterConfig.Service);
        using var client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }) { BaseAddress = new Uri($"http://127.0.0.1:{port}") };
        try
        {
            await TestHost.RunAsync(builder, TestHost.Http(port), async () =>
            {
                Assert.Equal("viewer page", await client.GetStringAsync("/tools/viewer/index.html"));
                Assert.Equal("help page", await client.GetStringAsync("/help_site/index.html"));
                var redirect = await client.GetAsync("/tools/viewer");
                Assert.Equal(HttpStatusCode.Redirect, redirect.StatusCode);
                Assert.Equal("/tools/viewer/index.html", redirect.Headers.Location?.OriginalString);
                Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync("/nothing")).StatusCode);
            });
        }
        finally
        {
            Directory.Delete(webModules, true);
            Directory.Delete(Path.Join(AppContext.BaseDirectory, "wwwroot"), true);
        }
    }
}
