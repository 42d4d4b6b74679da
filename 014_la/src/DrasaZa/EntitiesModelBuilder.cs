using la.avdecc.entity.model;

namespace DrasaZa
{
    /// <summary>
    /// Builds the entity model the native controller is created with (LaController.setNetworkInterface).
    /// The program defines no model of its own for its controller entity, so there is nothing to
    /// build: the controller is created without one, which Controller.create accepts.
    /// </summary>
    public class EntitiesModelBuilder
    {
        public EntityTree? GetEntitiesModel(bool refresh) => null;
    }
}
