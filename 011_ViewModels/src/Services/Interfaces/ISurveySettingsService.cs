/*
 * Exposes survey settings as one readable and writable property.
 */
namespace ViewModels.Services.Interfaces;




public interface ISurveySettingsService
{
    SurveySettings SurveySettings { get; set; }
}
