/*
 * Contract that opens the user guide, either at its start or at a given section.
 */
namespace ViewModels.Services.Interfaces;

public interface IUserGuideService
{
    void OpenUserGuide();
    void OpenUserGuide(UserGuideSection section);
}
