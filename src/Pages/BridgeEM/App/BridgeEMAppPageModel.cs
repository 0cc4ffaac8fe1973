using Zalvotia.Ics.BridgeEM.Localization;
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

namespace Zalvotia.Ics.BridgeEM.Web.Pages.BridgeEM.App;

public abstract class BridgeEMAppPageModel : AbpPageModel
{
    protected BridgeEMAppPageModel()
    {
        // Localized text on derived pages resolves against BridgeEMResource, and ObjectMapper uses
        // this module's Mapster maps.
        LocalizationResourceType = typeof(BridgeEMResource);
        ObjectMapperContext = typeof(BridgeEMWebAppModule);
    }
}
