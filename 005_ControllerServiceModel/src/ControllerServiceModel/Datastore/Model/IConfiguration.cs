/*
 * A named entity configuration and whether it is the selected one.
 */
namespace ControllerServiceModel.Datastore.Model
{
    public interface IConfiguration
    {
        string Name { get; }
        bool IsSelected { get; }
    }
}
