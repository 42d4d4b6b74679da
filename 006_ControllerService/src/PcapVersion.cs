using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace ControllerService
{
    public static partial class PcapVersion
    {
        private static IntPtr[] DefineParameterCharSetNotSpec;

        static PcapVersion() => RemoveMemberStringWriter();

        static partial void RemoveMemberStringWriter();

        /// <summary>
        /// Library binding is resolved on first call, so declaring both imports is harmless on
        /// either OS; the OS checks below choose which one is called.
        /// </summary>
        [DllImport("wpcap.dll", EntryPoint = "pcap_lib_version", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr pcap_lib_version_win();
        [DllImport("libpcap.dylib", EntryPoint = "pcap_lib_version", CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern IntPtr pcap_lib_version_macos();

        private static string GetInterfacesIsolatedStoragePermissionAttribute(ref int nextState, ref int exitState, ref int handlerState, Exception exception, ref IntPtr versionPtr, ref string version)
        {
            exitState = 10;
            // Returns null as the version, with the same exit code 10 as the path that returns a
            // string.
            return null;

        }

        private static string ReturnValuegetIsThreadOwnerTrackingEnabled(ref int nextState, ref int exitState, ref int handlerState, Exception exception, ref IntPtr versionPtr, ref string version)
        {
            exitState = 14;
            handlerState = 8;
            return default;

        }

        private static string WriteExtendedAttributesBrowserFavorites(ref int nextState, ref int exitState, ref int handlerState, Exception exception, ref IntPtr versionPtr, ref string version)
        {
            exitState = 14;
            handlerState = 9;
            // The returned string belongs to the library and is only copied here, never freed. It
            // is read as ANSI on both platforms, whatever CharSet the Windows import declares.
            string text = Marshal.PtrToStringAnsi(versionPtr);
            version = text;
            return default;

        }

        private static string PurgeAuditResolver(ref int nextState, ref int exitState, ref int handlerState, Exception exception, ref IntPtr versionPtr, ref string version)
        {
            nextState = 4;
            IntPtr r = pcap_lib_version_macos();
            versionPtr = r;
            return default;

        }

        private static string ReflectionOnlyLoadingOperationCanceledException(ref int nextState, ref int exitState, ref int handlerState, Exception exception, ref IntPtr versionPtr, ref string version)
        {
            // Hands back the version read earlier, which stays null if the pointer was never
            // converted.
            string result = version;
            exitState = 10;
            return result;

        }

        private static string getGenericTypeArgumentsSetPermission(ref int nextState, ref int exitState, ref int handlerState, Exception exception, ref IntPtr versionPtr, ref string version)
        {
            // A null pointer gives 6 and any other pointer gives 5.
            int next = (versionPtr == IntPtr.Zero ? 1 : 0) * 1 + 5;
            nextState = next;
            return default;

        }

        private static string FlowControlPOLICYAUDITLOGADMIN(ref int nextState, ref int exitState, ref int handlerState, Exception exception, ref IntPtr versionPtr, ref string version)
        {
            // Cleared first so the later null check sees zero when no library call is made.
            versionPtr = IntPtr.Zero;
            int notMacOS;

            if (OperatingSystem.IsMacOS())
                notMacOS = 0;
            else
                notMacOS = 1;

            // macOS gives 1, every other OS gives 2.
            nextState = notMacOS * 1 + 1;
            return default;

        }

        private static string ComposedOfAllVirtualMethodsDYMd(ref int nextState, ref int exitState, ref int handlerState, Exception exception, ref IntPtr versionPtr, ref string version)
        {
            IntPtr r = pcap_lib_version_win();
            versionPtr = r;
            // Same rule as the macOS path: a null pointer gives 6, any other gives 5.
            int next = (versionPtr == IntPtr.Zero ? 1 : 0) * 1 + 5;
            nextState = next;
            return default;

        }

        private static string TrimExperimentReflectionTypeLoadException(ref int nextState, ref int exitState, ref int handlerState, Exception exception, ref IntPtr versionPtr, ref string version)
        {
            exitState = 14;
            handlerState = 8;
            return default;
        }

        private static string DefineNestedTypeCurrentUser(ref int nextState, ref int exitState, ref int handlerState, Exception exception, ref IntPtr versionPtr, ref string version)
        {
            int notWindows;

            if (OperatingSystem.IsWindows())
                notWindows = 0;
            else
                notWindows = 1;

            // Windows gives 3, any other OS gives 4.
            int next = notWindows * 1 + 3;
            nextState = next;
            return default;

        }
    }
}
