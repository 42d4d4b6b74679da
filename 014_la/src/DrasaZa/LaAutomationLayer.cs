/*
 * Declares an empty automation layer interface and an empty implementation.
 */
namespace ControllerServiceModel
{
    public interface IAutomationLayer
    {
    }
}

namespace DrasaZa
{
    public class LaAutomationLayer : ControllerServiceModel.IAutomationLayer
    {
    }
}
