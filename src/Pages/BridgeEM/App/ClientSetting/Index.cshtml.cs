/*
 * Page model for the client-setting list page. Its GET handler does no work, and its filter holds
 * a single DeviceNo field rendered as a small form control.
 */
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Zalvotia.Ics.BridgeEM.Clients;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.BridgeEM.Web.Pages.BridgeEM.App.ClientSetting;

public class IndexModel : BridgeEMAppPageModel
{
    public virtual async Task OnGetAsync()
    {
        await Task.CompletedTask;
    }

    public BridgeEMClientFilterInput BridgeEMClientFilter { get; set; }
}

public class BridgeEMClientFilterInput
{
    [FormControlSize(AbpFormControlSize.Small), Display(Name = "BridgeEMClientDeviceNo")]
    public string DeviceNo { get; set; }
}
