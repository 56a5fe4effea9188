/*
 * Wires the Sms web layer into the module system after its contract, shared theme and AutoMapper
 * modules. In the pre-configure stage it links this assembly to MVC localization and to MVC's
 * application parts. In the configure stage it adds the menu contributor, the embedded file set
 * and the AutoMapper object mapper for this module.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Verto.Vcp.AspNetCore.Mvc.Localization;
using Verto.Vcp.AspNetCore.Mvc.UI.Theme.Shared;
using Verto.Vcp.AutoMapper;
using Verto.Vcp.Modularity;
using Verto.Vcp.UI.Navigation;
using Verto.Vcp.VirtualFileSystem;
using Microsoft.AspNetCore.Mvc.RazorPages;
using EvreVex.Vcp.Sms;
using EvreVex.Vcp.Sms.Localization;
using EvreVex.Vcp.Sms.Web.Menus;
using EvreVex.Vcp.Sms.Web.Pages;

namespace EvreVex.Vcp.Sms.Web;

[DependsOn(typeof(SmsApplicationContractsModule), typeof(VcpAspNetCoreMvcUiThemeSharedModule), typeof(VcpAutoMapperModule))]
public class SmsWebModule : VcpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.PreConfigure<VcpMvcDataAnnotationsLocalizationOptions>(options =>
        {
            // Ties SmsResource to this assembly, so data-annotation texts in its types localize
            // through that resource.
            options.AddAssemblyResource(typeof(SmsResource), typeof(SmsWebModule).Assembly);
        });

        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            // Adds this assembly as an MVC application part only if it is not already registered.
            mvcBuilder.AddApplicationPartIfNotExists(typeof(SmsWebModule).Assembly);
        });
    }

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<VcpNavigationOptions>(options =>
        {
            // The contributor only changes the main menu, so adding it here leaves other menus as
            // they are.
            options.MenuContributors.Add(new SmsMenuContributor());
        });

        Configure<VcpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<SmsWebModule>();
        });

        context.Services.AddAutoMapperObjectMapper<SmsWebModule>();
        Configure<VcpAutoMapperOptions>(options =>
        {
            // Registers this assembly's AutoMapper profiles and asks for their mappings to be
            // validated.
            options.AddMaps<SmsWebModule>(validate: true);
        });

        Configure<RazorPagesOptions>(options =>
        {
        });
    }
}
