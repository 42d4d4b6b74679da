/*
 * Builds device views for a requested filter. CreateService chooses the kind of view from the
 * filter value. AllDevices gets a light wrapper that hands every query and event subscription
 * straight to the devices service. Any other filter gets a FilteredDevicesService that also
 * receives the device system service. The provider is asked for the devices service on each call,
 * so a view keeps the service that was current when the view was created.
 */
using System;
using System.Collections.Generic;
using Model.SystemId;

namespace Model.Controller;

public class FilteredDevicesServiceProvider : IFilteredDevicesServicesProvider
{
    private readonly IDevicesServiceProvider _devicesServiceProvider;
    private readonly IDeviceSystemService     _deviceSystemService;

    public FilteredDevicesServiceProvider(IDevicesServiceProvider devicesServiceProvider, IDeviceSystemService deviceSystemService)
    {
        _devicesServiceProvider = devicesServiceProvider;
        _deviceSystemService    = deviceSystemService;
    }

    public IFilteredDevicesService CreateService(DevicesFilter filter) => filter switch
    {
        DevicesFilter.AllDevices =>
            new UnfilteredDevicesService(_devicesServiceProvider.GetService()),
        _ =>
            new FilteredDevicesService(filter, _devicesServiceProvider.GetService(), _deviceSystemService)
    };

    /// <summary>
    /// Dispose only stops new event subscriptions; removing a handler still works after disposal,
    /// so cleanup code can unsubscribe safely in any order.
    /// </summary>
    private sealed class UnfilteredDevicesService : IFilteredDevicesService
    {
        private readonly IDevicesService _devicesService;
        private          bool            _disposed;

        public UnfilteredDevicesService(IDevicesService devicesService) => _devicesService = devicesService;

        public event EventHandler<DevicesUpdatedEventArgs>? DevicesUpdated
        {
            add
            {
                ObjectDisposedException.ThrowIf(_disposed, this);
                _devicesService.DevicesUpdated += value;
            }
            remove => _devicesService.DevicesUpdated -= value;
        }

        public event EventHandler<DeviceCollectionChangedEventArgs>? DeviceCollectionChanged
        {
            add
            {
                ObjectDisposedException.ThrowIf(_disposed, this);
                _devicesService.DeviceCollectionChanged += value;
            }
            remove => _devicesService.DeviceCollectionChanged -= value;
        }

        public DevicesFilter                  Filter        => DevicesFilter.AllDevices;
        /// <summary>
        /// Always true, because no filtering work has to finish before the full device list can be
        /// read.
        /// </summary>
        public bool                           IsReady       => true;
        public IReadOnlyList<IDevice>         GetDevices()  => _devicesService.GetDevices();
        public IDevice?                       GetDevice(EntityId entityId) => _devicesService.GetDevice(entityId);
        public void                           Dispose()     => _disposed = true;
    }
}
