/*
 * One client record as stored in the clients JSON file, the source for the settings DTOs.
 */
namespace Zalvotia.Ics.BridgeEM.Clients;

public class BridgeEMClient
{
    public Guid Id { get; set; }
    public string Name { get; set; }
    public string DeviceNo { get; set; }
    public double Main1W { get; set; }
    public double Main2W { get; set; }
    public bool IsEnabled { get; set; }
}
