/*
 * Registers localization, the client service, the menu contributor and Razor Pages, plus the
 * Mapster mapping that service needs.
 */
using Mapster;
using Volo.Abp.UI.Navigation;
using Zalvotia.Ics.BridgeEM.Clients;
using Zalvotia.Ics.BridgeEM.Clients.Dtos;
using Zalvotia.Ics.BridgeEM.Web.Menus;

namespace Zalvotia.Ics.BridgeEM.Web;

public static class BridgeEMWebAppModule
{
    public static IServiceCollection AddBridgeEMWeb(this IServiceCollection services)
    {
        // Global Mapster config: every Adapt from client to settings DTO takes ClientId and
        // ClientName from Id and Name.
        TypeAdapterConfig<BridgeEMClient, BridgeEMClientSettingDto>.NewConfig().Map(d => d.ClientId, s => s.Id).Map(d => d.ClientName, s => s.Name);
        return services.AddLocalization()
            .AddTransient<IBridgeEMClientAppService, BridgeEMClientAppService>()
            .AddTransient<IMenuContributor, BridgeEMAppMenuContributor>()
            .AddRazorPages().Services;
    }
}
