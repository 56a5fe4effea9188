using Verto.Vcp.AspNetCore.Mvc.UI.RazorPages;
using EvreVex.Vcp.Sms.Localization;

namespace EvreVex.Vcp.Sms.Web.Pages;

/* Inherit your Page Model classes from this model in your Web application.
 */
public abstract class SmsPageModel : VcpPageModel
{
    /// <summary>
    /// Every derived page localizes with SmsResource and maps objects in SmsWebModule's mapping
    /// context.
    /// </summary>
    protected SmsPageModel()
    {
        LocalizationResourceType = typeof(SmsResource);
        ObjectMapperContext = typeof(SmsWebModule);
    }
}
