/*
 * Reads the version text of the native packet-capture library, choosing the Windows or macOS
 * binding by the running OS. The work is split into step methods that share state through ref
 * parameters. nextState names the following step, exitState and handlerState record how a step
 * leaves, versionPtr carries the native pointer and version holds the text read from it. The
 * Windows call and VersionStepCheckPointer test the pointer against IntPtr.Zero to choose between
 * two next states. The result is either the read text or null.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace ControllerService
{
    public static partial class PcapVersion
    {
        private static IntPtr[] DefineParameterCharSetNotSpec;

        /// <summary>
        /// Runs InitializeStepTable once, before any member of the type is first used.
        /// </summary>
        static PcapVersion() => InitializeStepTable();

        static partial void InitializeStepTable();

        /// <summary>
        /// Both imports bind the same native export, pcap_lib_version, under different managed
        /// names. The return stays a raw IntPtr, and the text is read from it later with Marshal.
        /// </summary>
        [DllImport("wpcap.dll", EntryPoint = "pcap_lib_version", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr pcap_lib_version_win();
        [DllImport("libpcap.dylib", EntryPoint = "pcap_lib_version", CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern IntPtr pcap_lib_version_macos();

        /// <summary>
        /// Sets the same exitState of 10 as VersionStepReturnVersion, but yields null instead of
        /// the read text.
        /// </summary>
        private static string VersionStepReturnNull(ref int nextState, ref int exitState, ref int handlerState, Exception exception, ref IntPtr versionPtr, ref string version)
        {
            exitState = 10;
            return null;

        }

        /// <summary>
        /// Sets exitState 14 with handlerState 8, the same pair that
        /// VersionStepSetHandlerEightAgain writes.
        /// </summary>
        private static string VersionStepSetHandlerEight(ref int nextState, ref int exitState, ref int handlerState, Exception exception, ref IntPtr versionPtr, ref string version)
        {
            exitState = 14;
            handlerState = 8;
            return default;

        }

        private static string VersionStepReadString(ref int nextState, ref int exitState, ref int handlerState, Exception exception, ref IntPtr versionPtr, ref string version)
        {
            // Both states are written before the read, so they are already recorded if
            // PtrToStringAnsi throws.
            exitState = 14;
            handlerState = 9;
            version = Marshal.PtrToStringAnsi(versionPtr);
            return default;

        }

        private static string VersionStepCallMacOSLibrary(ref int nextState, ref int exitState, ref int handlerState, Exception exception, ref IntPtr versionPtr, ref string version)
        {
            // Unlike the Windows step, this step does not test the pointer. It always sets
            // nextState 4.
            nextState = 4;
            versionPtr = pcap_lib_version_macos();
            return default;

        }

        private static string VersionStepReturnVersion(ref int nextState, ref int exitState, ref int handlerState, Exception exception, ref IntPtr versionPtr, ref string version)
        {
            string result = version;
            exitState = 10;
            return result;

        }

        private static string VersionStepCheckPointer(ref int nextState, ref int exitState, ref int handlerState, Exception exception, ref IntPtr versionPtr, ref string version)
        {
            // A zero pointer gives 1 * 1 + 5 = 6, and any other pointer gives 5.
            nextState = (versionPtr == IntPtr.Zero ? 1 : 0) * 1 + 5;
            return default;

        }

        private static string VersionStepCheckMacOS(ref int nextState, ref int exitState, ref int handlerState, Exception exception, ref IntPtr versionPtr, ref string version)
        {
            // Clears the pointer before any library call, so every run starts with a zero value.
            versionPtr = IntPtr.Zero;
            int notMacOS;

            if (OperatingSystem.IsMacOS())
                notMacOS = 0;
            else
                notMacOS = 1;

            // A macOS host gives 0 * 1 + 1 = 1, and any other host gives 2.
            nextState = notMacOS * 1 + 1;
            return default;

        }

        private static string VersionStepCallWindowsLibrary(ref int nextState, ref int exitState, ref int handlerState, Exception exception, ref IntPtr versionPtr, ref string version)
        {
            versionPtr = pcap_lib_version_win();
            // Uses the same test as VersionStepCheckPointer: a zero pointer gives 6 and any other
            // pointer gives 5.
            nextState = (versionPtr == IntPtr.Zero ? 1 : 0) * 1 + 5;
            return default;

        }

        private static string VersionStepSetHandlerEightAgain(ref int nextState, ref int exitState, ref int handlerState, Exception exception, ref IntPtr versionPtr, ref string version)
        {
            exitState = 14;
            handlerState = 8;
            return default;
        }

        private static string VersionStepCheckWindows(ref int nextState, ref int exitState, ref int handlerState, Exception exception, ref IntPtr versionPtr, ref string version)
        {
            int notWindows;

            if (OperatingSystem.IsWindows())
                notWindows = 0;
            else
                notWindows = 1;

            // A Windows host gives 3 and any other host gives 4, which is also the value the macOS
            // call step sets.
            nextState = notWindows * 1 + 3;
            return default;

        }
    }
}
