using System.IO.Compression;
using System.Net;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;

// The started programs share their folder (web_modules, wwwroot): one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SynoTra.Tests;

/// <summary>
/// The program started as a user starts it: emulator mode, the emulator's login sysadmin/masterkey.
/// </summary>
public sealed class WebServiceFixture : IDisposable
{
    /// <summary>
    /// A static web module (021): web_modules/demo.zip is unpacked to wwwroot/demo at start.
    /// </summary>
    public static readonly string WebModule = Path.Combine(AppContext.BaseDirectory, "web_modules", "demo.zip");

    public WebServiceFixture()
    {
        Directory.CreateDirectory(Path.GetDirectoryName(WebModule));
        using (var zip = ZipFile.Open(WebModule, ZipArchiveMode.Create))
        using (var writer = new StreamWriter(zip.CreateEntry("index.html").Open()))
            writer.Write("<html>demo</html>");
        Service = new SynoTraProcess();
    }

    public SynoTraProcess Service { get; }

    public void Dispose()
    {
        Service.Dispose();
        File.Delete(WebModule);
        Directory.Delete(Path.Combine(AppContext.BaseDirectory, "wwwroot", "demo"), recursive: true);
    }
}

public class WebServiceTests(WebServiceFixture fixture) : IClassFixture<WebServiceFixture>
{
    private readonly HttpClient _client = fixture.Service.Client;

    private async Task<JsonElement> LoginAsync(string password = "masterkey")
    {
        var response = await _client.PostAsJsonAsync("/api/1/Login", new { username = "sysadmin", password });
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        return await response.Content.ReadFromJsonAsync<JsonElement>();
    }

    private async Task<HttpResponseMessage> GetAsync(string path, string token)
    {
        using var request = new HttpRequestMessage(HttpMethod.Get, path);
        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
        return await _client.SendAsync(request);
    }

    [Fact]
    public async Task Login_IssuesTokens_AndRefusesAWrongPassword()
    {
        var tokens = await LoginAsync();
        Assert.Equal("Bearer", tokens.GetProperty("tokenType").GetString());
        Assert.Equal(3, tokens.GetProperty("accessToken").GetString().Split('.').Length);
        Assert.False(string.IsNullOrEmpty(tokens.GetProperty("refreshToken").GetString()));

        var refused = await _client.PostAsJsonAsync("/api/1/Login", new { username = "sysadmin", password = "wrong" });
        Assert.Equal(HttpStatusCode.BadRequest, refused.StatusCode);
    }

    [Fact]
    public async Task RefreshLogin_GivesNewTokens_OncePerRefreshToken()
    {
        var refreshToken = (await LoginAsync()).GetProperty("refreshToken").GetString();
        var path = "/api/1/Login/RefreshLogin?refreshToken=" + Uri.EscapeDataString(refreshToken);

        var refreshed = await _client.PostAsync(path, null);
        Assert.Equal(HttpStatusCode.OK, refreshed.StatusCode);
        var accessToken = (await refreshed.Content.ReadFromJsonAsync<JsonElement>()).GetProperty("accessToken").GetString();
        Assert.Equal("1", await (await GetAsync("/api/1/Login/UserRights", accessToken)).Content.ReadAsStringAsync());

        Assert.Equal(HttpStatusCode.BadRequest, (await _client.PostAsync(path, null)).StatusCode);
        Assert.Equal(HttpStatusCode.BadRequest, (await _client.PostAsync("/api/1/Login/RefreshLogin?refreshToken=unknown", null)).StatusCode);
    }

    [Fact]
    public async Task UserRights_AndStreamingToken_NeedTheBearerToken()
    {
        var accessToken = (await LoginAsync()).GetProperty("accessToken").GetString();
        Assert.Equal(HttpStatusCode.Unauthorized, (await _client.GetAsync("/api/1/Login/UserRights")).StatusCode);
        Assert.Equal(HttpStatusCode.Unauthorized, (await GetAsync("/api/1/Login/UserRights", accessToken + "x")).StatusCode);

        var streamingToken = await (await GetAsync("/api/1/Login/StreamingToken", accessToken)).Content.ReadAsStringAsync();
        var rights = await GetAsync("/api/1/Login/UserRights", streamingToken);
        Assert.Equal(HttpStatusCode.OK, rights.StatusCode);
        Assert.Equal("1", await rights.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task Certificate_IsTheRootCaOfTheWorkingDirectory()
    {
        using var key = RSA.Create(2048);
        var request = new CertificateRequest("CN=SynoTra Test CA", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        using var ca = request.CreateSelfSigned(DateTimeOffset.Now, DateTimeOffset.Now.AddDays(1));
        Directory.CreateDirectory(Path.Combine(fixture.Service.WorkingDirectory, "cert"));
        File.WriteAllText(Path.Combine(fixture.Service.WorkingDirectory, "cert", "SynoTraCA.crt"), ca.ExportCertificatePem());
        var accessToken = (await LoginAsync()).GetProperty("accessToken").GetString();

        var download = await GetAsync("/api/1/Login/Certificate/SynoTraCA.crt", accessToken);
        Assert.Equal("application/x-x509-ca-cert", download.Content.Headers.ContentType.MediaType);
        Assert.Equal(ca.RawData, await download.Content.ReadAsByteArrayAsync());
        var pem = await (await GetAsync("/api/1/Login/Certificate/SynoTraCA.crt?fileDownload=false", accessToken)).Content.ReadAsStringAsync();
        Assert.Equal(ca.Thumbprint, X509Certificate2.CreateFromPem(pem).Thumbprint);
    }

    [Fact]
    public async Task SwaggerAndAsyncApiDocuments_AreServed()
    {
        var swagger = await _client.GetFromJsonAsync<JsonElement>("/swagger/v1/swagger.json");
        Assert.True(swagger.GetProperty("paths").TryGetProperty("/api/1/Login", out _));
        Assert.Equal(HttpStatusCode.OK, (await _client.GetAsync("/asyncapi/plc/asyncapi.json")).StatusCode);
    }

    [Fact]
    public async Task HubNegotiate_NeedsTheBearerToken()
    {
        Assert.Equal(HttpStatusCode.Unauthorized, (await _client.PostAsync("/api/1/stream/plchub/timers/negotiate?negotiateVersion=1", null)).StatusCode);

        var accessToken = (await LoginAsync()).GetProperty("accessToken").GetString();
        using var request = new HttpRequestMessage(HttpMethod.Post, "/api/1/stream/plchub/timers/negotiate?negotiateVersion=1");
        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
        var negotiate = await (await _client.SendAsync(request)).Content.ReadFromJsonAsync<JsonElement>();
        Assert.False(string.IsNullOrEmpty(negotiate.GetProperty("connectionToken").GetString()));
    }

    [Fact]
    public async Task UnknownPath_Is404_AndAWebModuleRouteRedirectsToItsPage()
    {
        Assert.Equal(HttpStatusCode.NotFound, (await _client.GetAsync("/no/such/path")).StatusCode);

        using var noRedirect = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }) { BaseAddress = _client.BaseAddress };
        var redirect = await noRedirect.GetAsync("/demo");
        Assert.Equal(HttpStatusCode.Redirect, redirect.StatusCode);
        Assert.Equal("/demo/index.html", redirect.Headers.Location.OriginalString);
        var page = await _client.GetAsync("/demo/index.html");
        Assert.Equal("<html>demo</html>", await page.Content.ReadAsStringAsync());
        Assert.Equal("same-origin", page.Headers.GetValues("Cross-Origin-Opener-Policy").Single());
    }
}

public class StartOptionTests
{
    [Fact]
    public async Task NoAuth_LetsAHubAnswerWithoutAToken()
    {
        using var service = new SynoTraProcess("-noauth");
        var negotiate = await service.Client.PostAsync("/api/1/stream/plchub/timers/negotiate?negotiateVersion=1", null);
        Assert.Equal(HttpStatusCode.OK, negotiate.StatusCode);
    }

    [Fact]
    public async Task RateLimit_Answers429PastItsLimit()
    {
        using var service = new SynoTraProcess("--IpRateLimiting:GeneralRules:0:Period=1m", "--IpRateLimiting:GeneralRules:0:Limit=2");
        var codes = new List<HttpStatusCode>();
        for (var i = 0; i < 3; i++)
            codes.Add((await service.Client.GetAsync("/swagger/v1/swagger.json")).StatusCode);
        Assert.Equal([HttpStatusCode.OK, HttpStatusCode.OK, HttpStatusCode.TooManyRequests], codes);
    }
}
