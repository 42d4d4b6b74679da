/*
 * Declares input and output variants of IStreamNameAdapter, input and output interfaces that only
 * extend IBaseAdapter, and a data-free EventArgs class.
 */
namespace Communication.Interfaces.StreamName;

public interface IStreamInputNameAdapter : IStreamNameAdapter;

public interface IStreamOutputNameAdapter : IStreamNameAdapter;

public interface IStreamInputFormatAdapter : IBaseAdapter;

public interface IStreamOutputFormatAdapter : IBaseAdapter;

public class StreamNameReceivedEventArgs : EventArgs;
