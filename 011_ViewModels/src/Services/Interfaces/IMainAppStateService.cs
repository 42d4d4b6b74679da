/*
 * Declares IMainAppStateService and ILocalizationService as interfaces that define no members.
 */
namespace ViewModels.Services.Interfaces;

public interface IMainAppStateService;

public interface ILocalizationService;
