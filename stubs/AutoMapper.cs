// Stands in for Verto.Vcp's AutoMapper module, which no package registry serves.
using System.Reflection;
using AutoMapper;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Verto.Vcp.Modularity;

namespace Verto.Vcp.AutoMapper;

public class VcpAutoMapperModule : VcpModule;

public class VcpAutoMapperOptions
{
    public List<(Assembly Assembly, bool Validate)> Maps { get; } = [];

    public void AddMaps<TModule>(bool validate = false) => Maps.Add((typeof(TModule).Assembly, validate));
}

public static class VcpAutoMapperExtensions
{
    public static void AddAutoMapperObjectMapper<TContext>(this IServiceCollection services) =>
        services.AddKeyedSingleton(typeof(TContext), (sp, _) =>
        {
            var maps = sp.GetRequiredService<IOptions<VcpAutoMapperOptions>>().Value.Maps;
            var config = new MapperConfiguration(c => c.AddMaps(maps.Select(m => m.Assembly)));
            if (maps.Any(m => m.Validate)) config.AssertConfigurationIsValid();
            return config.CreateMapper();
        });
}
