/*
 * Settings input: the editable fields plus the client id; the read DTO adds the display name.
 */
namespace Zalvotia.Ics.BridgeEM.Clients.Dtos;

public class UpdateBridgeEMClientSettingDto
{
    public Guid ClientId { get; set; }
    public double Main1W { get; set; }
    public double Main2W { get; set; }
    public bool IsEnabled { get; set; }
}

public class BridgeEMClientSettingDto : UpdateBridgeEMClientSettingDto
{
    public string ClientName { get; set; }
}
