/*
 * Integration tests that host the web app in memory against a temporary clients file and a
 * permission setting. They check menu visibility, device-number filtering of the client API, and
 * an edit-form round trip; each Start call builds a separate host and file.
 */
using System.Net;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace Zalvotia.Ics.BridgeEM.Web.Tests;

public class ClientSettingTests
{
    private const string Page = "/BridgeEM/App/ClientSetting", Id = "3d1e6c2a-5b7f-4e21-9a0c-8f4b2d6e1a37", Edit = Page + "/Edit?id=" + Id;

    private static HttpClient Start(string granted = "true")
    {
        var file = Path.GetTempFileName();
        // Only the first entry carries the fixed Id, so the edit page has a known client to load.
        File.WriteAllText(file, $$"""[{"Id":"{{Id}}","Name":"Alpha","DeviceNo":"D1"},{"Name":"Beta","DeviceNo":"D2"}]""");
        return new WebApplicationFactory<Program>().WithWebHostBuilder(b => b
            .UseSetting("ClientsFile", file)
            .UseSetting("Permissions:Ics.BridgeEM.ClientSetting", granted)).CreateClient();
    }

    [Fact]
    public async Task MainMenuHasTheGroupOnlyWhenGranted()
    {
        Assert.Contains($"<a href=\"{Page}\">Client setting</a>", await Start().GetStringAsync(Page));
        Assert.DoesNotContain("<nav>", await Start("false").GetStringAsync(Page));
    }

    [Fact]
    public async Task ListHasOnlyTheMatchingDeviceNumbers()
    {
        // The pattern allows exactly one object, containing Beta, so "2" must match D2 and exclude
        // D1.
        Assert.Matches("^\\[{[^{]*Beta[^{]*}]$", await Start().GetStringAsync("/api/app/bridge-em-client?deviceNo=2"));
    }

    [Fact]
    public async Task EditLoadsAndSavesTheSetting()
    {
        var client = Start();
        var form = await client.GetStringAsync(Edit);
        Assert.Contains("value=\"Alpha\"", form);
        // Scrapes the antiforgery value from the hidden token input so the post can send it back.
        var token = form.Split("Token\" type=\"hidden\" value=\"")[1].Split('"')[0];
        var body = $"__RequestVerificationToken={token}&ViewModel.ClientId={Id}&ViewModel.Main1W=7&ViewModel.Main2W=8";
        var content = new StringContent(body, null, "application/x-www-form-urlencoded");
        Assert.Equal(HttpStatusCode.NoContent, (await client.PostAsync(Edit, content)).StatusCode);
        // Re-reading through the same client hits the same host, so the saved 7 must show.
        Assert.Contains("value=\"7\"", await client.GetStringAsync(Edit));
    }
}
