/*
 * Declares AppSettings and TeachingTipsSettings as classes that define no members.
 */
namespace ViewModels.Settings;

public class AppSettings;

public class TeachingTipsSettings;
