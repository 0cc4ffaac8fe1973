/*
 * Adds a BridgeEM group to the main menu only, holding a client-setting link shown when the user
 * is granted the Ics.BridgeEM.ClientSetting permission.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.BridgeEM.Localization;
using Volo.Abp.UI.Navigation;

namespace Zalvotia.Ics.BridgeEM.Web.Menus;

public class BridgeEMAppMenuContributor : IMenuContributor
{
    public async Task ConfigureMenuAsync(MenuConfigurationContext context)
    {
        if (context.Menu.Name == StandardMenus.Main)
        {
            await ConfigureMainMenuAsync(context);
        }
    }

    private async Task ConfigureMainMenuAsync(MenuConfigurationContext context)
    {
        var l = context.GetLocalizer<BridgeEMResource>();

        var group = new ApplicationMenuItem("BridgeEM", l["Menu:BridgeEM"]);

        if (await context.IsGrantedAsync("Ics.BridgeEM.ClientSetting"))
        {
            group.AddItem(new ApplicationMenuItem(
                "BridgeEM.ClientSetting",
                l["Menu:ClientSetting"],
                url: "/BridgeEM/App/ClientSetting")
            );
        }

        // With no granted child, the group is left out so no empty heading appears.
        if (group.Items.Count > 0)
        {
            context.Menu.AddItem(group);
        }
    }
}
