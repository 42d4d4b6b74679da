/*
 * Splits IAudioClusterAdapter into input and output marker interfaces, plus an EventArgs subclass
 * carrying no data.
 */
namespace Communication.Interfaces.AudioCluster;

public interface IInputAudioClusterAdapter : IAudioClusterAdapter;

public interface IOutputAudioClusterAdapter : IAudioClusterAdapter;

public class AudioClusterNameUpdatedReceivedEventArgs : EventArgs;
