/*
 * Adds one "Sms" entry linking to ~/Sms to the main menu when navigation asks this contributor to
 * configure a menu. Any other menu is left unchanged.
 */
using System.Threading.Tasks;
using Verto.Vcp.UI.Navigation;

namespace EvreVex.Vcp.Sms.Web.Menus;

public class SmsMenuContributor : IMenuContributor
{
    public async Task ConfigureMenuAsync(MenuConfigurationContext context)
    {
        if (context.Menu.Name == StandardMenus.Main)
        {
            await ConfigureMainMenuAsync(context).ConfigureAwait(false);
        }
    }

    private Task ConfigureMainMenuAsync(MenuConfigurationContext context)
    {
        context.Menu.AddItem(
            new ApplicationMenuItem(
                SmsMenus.Prefix,
                displayName: "Sms",
                "~/Sms",
                icon: "fa fa-globe",
                order: 1000
            )
        );
        // The item is added synchronously, so a completed task is returned and the caller's await
        // finishes at once.
        return Task.CompletedTask;
    }
}
