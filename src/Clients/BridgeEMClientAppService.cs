/*
 * Serves client settings from the JSON file named by ClientsFile, re-reading it on each call;
 * saving rewrites the whole list.
 */
using System.Text.Json;
using Mapster;
using Zalvotia.Ics.BridgeEM.Clients.Dtos;

namespace Zalvotia.Ics.BridgeEM.Clients;

public class BridgeEMClientAppService(IConfiguration configuration) : IBridgeEMClientAppService
{
    public async Task<List<BridgeEMClientSettingDto>> GetListAsync(string deviceNo) =>
        Read().Where(c => c.DeviceNo.Contains(deviceNo)).Adapt<List<BridgeEMClientSettingDto>>();

    public async Task<BridgeEMClientSettingDto> GetSettingAsync(Guid id) =>
        Read().Single(c => c.Id == id).Adapt<BridgeEMClientSettingDto>();

    public async Task SaveSettingAsync(UpdateBridgeEMClientSettingDto input)
    {
        var clients = Read();
        // Copies Main1W, Main2W and IsEnabled onto the matching client in place; Name and DeviceNo
        // stay, and Single throws unless exactly one id matches.
        input.Adapt(clients.Single(c => c.Id == input.ClientId));
        await File.WriteAllTextAsync(configuration["ClientsFile"], JsonSerializer.Serialize(clients));
    }

    private List<BridgeEMClient> Read() =>
        JsonSerializer.Deserialize<List<BridgeEMClient>>(File.ReadAllText(configuration["ClientsFile"]));
}
