// Stands in for Verto.Vcp's MVC modules and virtual file system, which no package registry serves.
using System.Reflection;
using Microsoft.AspNetCore.Mvc.ApplicationParts;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.FileProviders;
using Verto.Vcp.AspNetCore.Mvc.Localization;
using Verto.Vcp.Modularity;

namespace Verto.Vcp.AspNetCore.Mvc.UI.Theme.Shared
{
    public class VcpAspNetCoreMvcUiThemeSharedModule : VcpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            var services = context.Services;
            var resources = services.ExecutePreConfiguredActions(new VcpMvcDataAnnotationsLocalizationOptions()).AssemblyResources;
            services.ExecutePreConfiguredActions(services.AddRazorPages()).AddDataAnnotationsLocalization(o =>
                o.DataAnnotationLocalizerProvider = (type, factory) => factory.Create(resources.GetValueOrDefault(type.Assembly) ?? type));
        }
    }

    public static class VcpMvcBuilderExtensions
    {
        public static IMvcBuilder AddApplicationPartIfNotExists(this IMvcBuilder builder, Assembly assembly) =>
            builder.PartManager.ApplicationParts.OfType<AssemblyPart>().Any(p => p.Assembly == assembly) ? builder : builder.AddApplicationPart(assembly);
    }
}

namespace Verto.Vcp.AspNetCore.Mvc.Localization
{
    public class VcpMvcDataAnnotationsLocalizationOptions
    {
        public Dictionary<Assembly, Type> AssemblyResources { get; } = [];

        public void AddAssemblyResource(Type resourceType, Assembly assembly) => AssemblyResources[assembly] = resourceType;
    }
}

namespace Verto.Vcp.AspNetCore.Mvc.UI.RazorPages
{
    public abstract class VcpPageModel : PageModel
    {
        public Type LocalizationResourceType { get; set; }
        public Type ObjectMapperContext { get; set; }
    }
}

namespace Verto.Vcp.VirtualFileSystem
{
    public class VcpVirtualFileSystemOptions
    {
        public FileSetList FileSets { get; } = [];
    }

    public class FileSetList : List<IFileProvider>
    {
        public void AddEmbedded<T>() => Add(new EmbeddedFileProvider(typeof(T).Assembly));
    }
}
