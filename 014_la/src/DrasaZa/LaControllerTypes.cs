using System;
using System.Collections.Generic;
using System.Linq;
using la.avdecc.entity.model;

namespace DrasaZa
{
    /// <summary>
    /// The state setNetworkInterface settles on: whether the id was "auto", and whether the
    /// controller has a connected network behind it.
    /// </summary>
    public readonly record struct OnlineStatus(bool isOnline, bool isConnected);

    public enum StreamDirection
    {
        Input,
        Output,
    }

    public readonly record struct LaStreamInfo(UInt16 StreamIndex, StreamInfo Info, StreamDirection Direction);

    /// <summary>
    /// Type and BitDepth as LaController.GetRateInfo gives them.
    /// </summary>
    public readonly record struct LaRateInfo(UInt32 SampleRate, UInt16 Type, UInt16 BitDepth);

    public static class LaControlledEntity
    {
        public enum LockUnlockStatus
        {
            LockLocked,
            LockAlreadyLocked,
            UnlockUnlocked,
            UnlockAlreadyUnlocked,
            ErrorLockingUnlockingEntity,
        }

        public enum FirmwareUpgradeStatus
        {
            WritingFlashFinished,
            AlreadyWritingFlash,
            IncompatibleImageFirmwareError,
            ErrorWritingFlash,
        }
    }

    public enum DeviceActionStatus
    {
        Connected,
        Disconnected,
        ErrorConnecting,
        ErrorDisconnecting,
    }

    public static class LockStateCodes
    {
        public const UInt16 EntityUnlocked = 0;
        public const UInt16 EntityLocked = 1;
    }

    public class LocalizedString
    {
        public LocalizedString()
        {
        }

        public LocalizedString(string id, string text)
        {
            Id = id;
            Text = text;
        }

        public string? Id { get; init; }
        public string? Text { get; init; }
    }

    /// <summary>
    /// A list its callers keep free of duplicates.
    /// </summary>
    public class ListSet<T> : List<T>
    {
    }

    public interface ILocalizationProvider
    {
        (string id, string text)? Localize(string key);
    }

    public interface INetWorkInterfaceService
    {
        string FriendlyName();
    }

    /// <summary>
    /// The host's interfaces as the controller names them.
    /// </summary>
    public class LaNativeHelper
    {
        /// <summary>
        /// The first interface that is up and not a loopback.
        /// </summary>
        public string getLaAvdeccControllerDefaultInterface()
        {
            return System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces()
                .Where(i => i.OperationalStatus == System.Net.NetworkInformation.OperationalStatus.Up && i.NetworkInterfaceType != System.Net.NetworkInformation.NetworkInterfaceType.Loopback)
                .Select(i => i.Name)
                .FirstOrDefault() ?? string.Empty;
        }

        /// <summary>
        /// Nothing here reads the interface back, so it is not kept.
        /// </summary>
        public void updateLaAvdeccNetworkInterfaceId(string interfaceId)
        {
        }

        public static IEnumerable<string> getLaAvdeccControllerNetworkInterfaces()
        {
            return System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces().Select(i => i.Name);
        }
    }
}
