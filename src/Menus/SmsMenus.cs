/*
 * Holds the name that identifies the Sms menu item.
 */
namespace EvreVex.Vcp.Sms.Web.Menus;

public class SmsMenus
{
    public const string Prefix = "Sms";
}
