// Stands in for ABP's form attributes, which the views honour.
namespace Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

public enum AbpFormControlSize
{
    Small
}

public class FormControlSizeAttribute : Attribute
{
    public FormControlSizeAttribute(AbpFormControlSize size)
    {
    }
}

public class ReadOnlyInputAttribute : Attribute;
