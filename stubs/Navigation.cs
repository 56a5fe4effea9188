// Stands in for Verto.Vcp's navigation, which no package registry serves.
namespace Verto.Vcp.UI.Navigation;

public interface IMenuContributor
{
    Task ConfigureMenuAsync(MenuConfigurationContext context);
}

public record MenuConfigurationContext(ApplicationMenu Menu);

public class ApplicationMenu(string name)
{
    public string Name => name;
    public List<ApplicationMenuItem> Items { get; } = [];

    public void AddItem(ApplicationMenuItem item) => Items.Add(item);
}

public class ApplicationMenuItem(string name, string displayName, string url, string icon, int order)
{
    public string Name => name;
    public string DisplayName => displayName;
    public string Url => url;
    public string Icon => icon;
    public int Order => order;
}

public static class StandardMenus
{
    public const string Main = "Main";
}

public class VcpNavigationOptions
{
    public List<IMenuContributor> MenuContributors { get; } = [];
}
