using System.Threading.Tasks;
using EvreVex.Vcp.Sms.Web.Menus;
using Verto.Vcp.UI.Navigation;
using Xunit;

namespace EvreVex.Vcp.Sms.Web.Tests;

public class SmsWebTests
{
    [Fact]
    public async Task MenuContributorLeavesOtherMenusWithoutItems()
    {
        var menu = new ApplicationMenu("Other");
        await new SmsMenuContributor().ConfigureMenuAsync(new MenuConfigurationContext(menu));
        Assert.Empty(menu.Items);
    }
}
