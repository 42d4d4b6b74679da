/*
 * Declares ObservableDevice, ConnectionData and DialogFileExtension as types with no members.
 */
namespace ViewModels.CommonObservables;

public class ObservableDevice;

public record ConnectionData;

public record DialogFileExtension;
