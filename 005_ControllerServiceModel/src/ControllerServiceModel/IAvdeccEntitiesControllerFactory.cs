/*
 * Builds entities controllers for a program id, either online or offline.
 */
using ControllerService;

namespace ControllerServiceModel
{
    public interface IAvdeccEntitiesControllerFactory
    {
        IAvdeccEntitiesController CreateAvdeccEntitiesController(UInt16 progId);
        IAvdeccEntitiesController CreateOfflineAvdeccEntitiesController(UInt16 progId);
    }
}
