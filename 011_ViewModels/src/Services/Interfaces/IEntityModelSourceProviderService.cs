/*
 * Supplies entity model sources, either the embedded one or one built from a file path.
 */
using ViewModels.EntityModelPicker;

namespace ViewModels.Services.Interfaces;

public interface IEntityModelSourceProviderService
{
    IEntityModelSource EmbeddedSource { get; }

    IEntityModelSource FromFile(string path);
}
