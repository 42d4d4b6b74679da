namespace ControllerGrpc.grpc;

/// <summary>
/// Marks the classes that the program's gRPC host serves.
/// </summary>
public interface IGrpcService
{
}
