// Stands in for Verto.Vcp's module system, which no package registry serves.
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;

namespace Verto.Vcp.Modularity;

public class DependsOnAttribute(params Type[] types) : Attribute
{
    public Type[] Types => types;
}

public record ServiceConfigurationContext(IServiceCollection Services);

public abstract class VcpModule
{
    internal IServiceCollection Services;

    public virtual void PreConfigureServices(ServiceConfigurationContext context) { }

    public virtual void ConfigureServices(ServiceConfigurationContext context) { }

    protected void PreConfigure<T>(Action<T> action) => Services.PreConfigure(action);

    protected void Configure<T>(Action<T> action) where T : class => Services.Configure(action);
}

public static class VcpServiceCollectionExtensions
{
    public static void AddApplication<TModule>(this IServiceCollection services) where TModule : VcpModule
    {
        var modules = new List<VcpModule>();
        void Load(Type type)
        {
            if (modules.Any(m => m.GetType() == type)) return;
            foreach (var dependency in type.GetCustomAttributes<DependsOnAttribute>().SelectMany(a => a.Types)) Load(dependency);
            modules.Add((VcpModule)Activator.CreateInstance(type));
            modules[^1].Services = services;
        }
        Load(typeof(TModule));
        var context = new ServiceConfigurationContext(services);
        modules.ForEach(m => m.PreConfigureServices(context));
        modules.ForEach(m => m.ConfigureServices(context));
    }

    public static void PreConfigure<T>(this IServiceCollection services, Action<T> action) => services.AddSingleton(new PreConfigured<T>(action));

    public static T ExecutePreConfiguredActions<T>(this IServiceCollection services, T options)
    {
        foreach (var d in services.Where(d => d.ServiceType == typeof(PreConfigured<T>))) ((PreConfigured<T>)d.ImplementationInstance).Action(options);
        return options;
    }

    record PreConfigured<T>(Action<T> Action);
}
