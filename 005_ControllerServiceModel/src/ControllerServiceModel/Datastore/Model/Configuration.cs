/*
 * Immutable configuration entry holding a name and whether it is the selected one.
 */
namespace ControllerServiceModel.Datastore.Model;

public class Configuration : IConfiguration
{
    public Configuration(string name, bool isSelected)
    {
        Name = name;
        IsSelected = isSelected;
    }

    public string Name { get; }
    public bool IsSelected { get; }
}
