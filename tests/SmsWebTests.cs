/*
 * Tests the Sms web module through one in-memory host built from Program and shared by the class
 * fixture. The tests cover the rendered /Sms page, the menu contributor on a menu other than Main,
 * and the MVC setup left in the container.
 */
using System.Threading.Tasks;
using EvreVex.Vcp.Sms.Web.Menus;
using EvreVex.Vcp.Sms.Web.Pages.Sms;
using Microsoft.AspNetCore.Mvc.ApplicationParts;
using Microsoft.AspNetCore.Mvc.DataAnnotations;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Verto.Vcp.UI.Navigation;
using Xunit;

namespace EvreVex.Vcp.Sms.Web.Tests;

public class SmsWebTests(WebApplicationFactory<Program> factory) : IClassFixture<WebApplicationFactory<Program>>
{
    const string Message = "A sample page for the Sms module";

    [Fact]
    public async Task PageShowsMainMenuLinkHeadingAndMessage()
    {
        var html = await factory.CreateClient().GetStringAsync("/Sms");
        // Exact markup is matched, so a change to attribute order, icon class or spacing in the
        // link fails this test.
        Assert.Contains("<a href=\"/Sms\"><i class=\"fa fa-globe\"></i> Sms</a>", html);
        Assert.Contains("<h1>Sms</h1>", html);
        Assert.Contains($"<p>{Message}</p>", html);
    }

    [Fact]
    public async Task MenuContributorLeavesOtherMenusWithoutItems()
    {
        // The contributor is called directly without the host, and a menu not named Main must stay
        // empty.
        var menu = new ApplicationMenu("Other");
        await new SmsMenuContributor().ConfigureMenuAsync(new MenuConfigurationContext(menu));
        Assert.Empty(menu.Items);
    }

    [Fact]
    public void ModuleAddsItsPartOnceAndItsDataAnnotationResource()
    {
        var services = factory.Services;
        // Fails when the web module's assembly is listed among the application parts zero times or
        // more than once.
        Assert.Single(services.GetRequiredService<ApplicationPartManager>().ApplicationParts,
            p => p is AssemblyPart a && a.Assembly == typeof(SmsWebModule).Assembly);
        var provider = services.GetRequiredService<IOptions<MvcDataAnnotationsLocalizationOptions>>().Value.DataAnnotationLocalizerProvider;
        // The localizer built for IndexModel must return Message for the SamplePageMessage key,
        // the text the first test expects on the page.
        Assert.Equal(Message, provider(typeof(IndexModel), services.GetRequiredService<IStringLocalizerFactory>())["SamplePageMessage"]);
    }
}
