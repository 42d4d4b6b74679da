/*
 * Declares two EventArgs subclasses with no data, so handlers learn only which event fired.
 */
namespace Communication.Interfaces.DynamicMappings;

public class DynamicInputMappingsReceivedEventArgs : EventArgs;

public class DynamicOutputMappingsReceivedEventArgs : EventArgs;
