// Stands in for ABP's menus; configuration Permissions:<name> = true grants <name>.
using Microsoft.Extensions.Localization;

namespace Volo.Abp.UI.Navigation;

public interface IMenuContributor
{
    Task ConfigureMenuAsync(MenuConfigurationContext context);
}

public static class StandardMenus
{
    public const string Main = "Main";
}

public class ApplicationMenuItem(string name, string displayName, string url = null)
{
    public readonly string Name = name, DisplayName = displayName, Url = url;
    public readonly List<ApplicationMenuItem> Items = new();

    /// <summary>
    /// Returns nothing in this stub, unlike ABP, whose AddItem returns the parent item for
    /// chaining.
    /// </summary>
    public void AddItem(ApplicationMenuItem item) => Items.Add(item);
}

public class MenuConfigurationContext(ApplicationMenuItem menu, IServiceProvider services)
{
    public readonly ApplicationMenuItem Menu = menu;

    public IStringLocalizer GetLocalizer<T>() => services.GetRequiredService<IStringLocalizer<T>>();

    public async Task<bool> IsGrantedAsync(string name) =>
        services.GetRequiredService<IConfiguration>().GetValue<bool>("Permissions:" + name);
}
