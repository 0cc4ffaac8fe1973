/*
 * Contract for listing client settings by device number, reading one by id and saving edits.
 */
using Zalvotia.Ics.BridgeEM.Clients.Dtos;

namespace Zalvotia.Ics.BridgeEM.Clients;

public interface IBridgeEMClientAppService
{
    Task<List<BridgeEMClientSettingDto>> GetListAsync(string deviceNo);

    Task<BridgeEMClientSettingDto> GetSettingAsync(Guid id);

    Task SaveSettingAsync(UpdateBridgeEMClientSettingDto input);
}
