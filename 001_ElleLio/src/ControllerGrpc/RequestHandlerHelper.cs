using ControllerServiceModel.Exceptions;
using Grpc.Core;
using NLog;

namespace ControllerGrpc.grpc;

/// <summary>
/// Runs a handler's work so that a failure reaches the caller as a gRPC status carrying the
/// exception's message, and is logged.
/// </summary>
internal static class RequestHandlerHelper
{
    private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// An entity that is not discovered gives NotFound, an unsupported request Unimplemented,
    /// any other failure Internal.
    /// </summary>
    public static async Task<T> HandleRequestSafe<T>(Func<Task<T>> request)
    {
        try
        {
            return await request();
        }
        catch (Exception ex) when (ex is not RpcException)
        {
            _logger.Error(ex);
            var code = ex switch
            {
                EntityNotFoundException => StatusCode.NotFound,
                NotSupportedException => StatusCode.Unimplemented,
                _ => StatusCode.Internal,
            };
            throw new RpcException(new Status(code, ex.Message));
        }
    }
}
