using System.Net;
using ControllerServiceModel;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

namespace ControllerGrpc;

/// <summary>
/// Serves the program's gRPC services over one controller with Kestrel: HTTP/2 without TLS, on
/// 127.0.0.1 only.
/// </summary>
public sealed class GrpcHost
{
    private readonly WebApplication _app;

    private GrpcHost(WebApplication app)
    {
        _app = app;
    }

    /// <summary>
    /// Returns once the port is bound; a port that cannot be bound throws an IOException.
    /// </summary>
    public static async Task<GrpcHost> StartAsync(IControllerAgregator controller, int port)
    {
        var builder = WebApplication.CreateSlimBuilder();
        builder.WebHost.ConfigureKestrel(options =>
            options.Listen(IPAddress.Loopback, port, listenOptions => listenOptions.Protocols = HttpProtocols.Http2));
        // A failing handler's exception message reaches the caller in the status.
        builder.Services.AddGrpc(options => options.EnableDetailedErrors = true);
        // The program's start handles SIGINT and SIGTERM and stops this host on exit.
        builder.Services.AddSingleton<IHostLifetime, ProgramLifetime>();
        builder.Services.AddSingleton(controller);
        // One service instance per host, so its event subscriptions are made once.
        builder.Services.AddSingleton<grpc.ControllerService>();
        builder.Services.AddSingleton(controller.MessageCenter);
        // One instance, so the SetupDebugLogs switch holds for the streams of later calls.
        builder.Services.AddSingleton<grpc.MessageCenterService>();

        var app = builder.Build();
        app.MapGrpcService<grpc.ControllerService>();
        app.MapGrpcService<grpc.MessageCenterService>();
        await app.StartAsync();
        return new GrpcHost(app);
    }

    private sealed class ProgramLifetime : IHostLifetime
    {
        public Task WaitForStartAsync(CancellationToken cancellationToken) => Task.CompletedTask;
        public Task StopAsync(CancellationToken cancellationToken) => Task.CompletedTask;
    }

    public async Task StopAsync()
    {
        await _app.StopAsync();
        await _app.DisposeAsync();
    }
}
