/*
 * Page model for the Sms index page; GET requests load nothing.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace EvreVex.Vcp.Sms.Web.Pages.Sms;

public class IndexModel : SmsPageModel
{
    public void OnGet()
    {
    }
}
