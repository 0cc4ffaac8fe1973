/*
 * Backs a modal that edits one client's setting. GET binds Id from the request, loads that setting
 * through the client app service and maps it into the view model. POST maps the bound view model
 * to an update DTO, saves it and returns 204 No Content.
 */
using Zalvotia.Ics.BridgeEM.Clients;
using Zalvotia.Ics.BridgeEM.Clients.Dtos;
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.BridgeEM.Web.Pages.BridgeEM.App.ClientSetting.ViewModels;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.BridgeEM.Web.Pages.BridgeEM.App.ClientSetting;

public class EditModalModel : BridgeEMAppPageModel
{
    private readonly IBridgeEMClientAppService _service;

    [HiddenInput]
    [BindProperty(SupportsGet = true)]
    public Guid Id { get; set; }

    [BindProperty]
    public EditBridgeEMClientSettingViewModel ViewModel { get; set; }

    public EditModalModel(
        IBridgeEMClientAppService service
        )
    {
        _service = service;
    }

    public virtual async Task OnGetAsync()
    {
        var setting = await _service.GetSettingAsync(Id);
        ViewModel = ObjectMapper.Map<BridgeEMClientSettingDto, EditBridgeEMClientSettingViewModel>(setting);
    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        // Id is not used here, so the client being saved comes only from the bound view model,
        // whose ClientId is a hidden field.
        var input = ObjectMapper.Map<EditBridgeEMClientSettingViewModel, UpdateBridgeEMClientSettingDto>(ViewModel);
        await _service.SaveSettingAsync(input);
        return NoContent();
    }
}
