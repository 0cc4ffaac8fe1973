/*
 * Form model for the edit modal. ClientName is displayed read-only, Main1W, Main2W and IsEnabled
 * are editable, and ClientId is a hidden field that carries the client's identity back on POST.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.BridgeEM.Web.Pages.BridgeEM.App.ClientSetting.ViewModels;

public class EditBridgeEMClientSettingViewModel
{
    [ReadOnlyInput, Display(Name = "BridgeEMRecordClientId")]
    public string ClientName { get; set; }

    [Display(Name = "BridgeEMRecordMain1W")]
    public double Main1W { get; set; }

    [Display(Name = "BridgeEMRecordMain2W")]
    public double Main2W { get; set; }

    [Display(Name = "ClientSettingIsEnabled")]
    public bool IsEnabled { get; set; }

    [HiddenInput]
    public Guid ClientId { get; set; }
}
