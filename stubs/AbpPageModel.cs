// Stands in for ABP's AbpPageModel.
using MapsterMapper;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

public abstract class AbpPageModel : PageModel
{
    protected Type LocalizationResourceType, ObjectMapperContext;
    /// <summary>
    /// A plain Mapster Mapper on global settings here, unlike ABP, which resolves IObjectMapper
    /// from services.
    /// </summary>
    protected IMapper ObjectMapper { get; } = new Mapper();

    protected NoContentResult NoContent() => new();
}
