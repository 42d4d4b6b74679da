/*
 * Wraps the IOException from starting the offline endpoint and keeps host and port; the message
 * names only the port.
 */
using System.IO;

namespace ControllerServiceModel.Exceptions;

public class UnableStartOfflineEndpointException : Exception
{
	public UnableStartOfflineEndpointException(string host, int port, IOException ex) : base($"Unable start offline endpoint at port {port}", ex)
	{
		Host = host;
		Port = port;
	}

	public string Host { get; }
	public int Port { get; }
}
