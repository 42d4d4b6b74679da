/*
 * Checks whether BPF device access is set up for the current user, and launches a bundled
 * installer package when it is not. IsInstalled reads the user's group names and the group owner
 * of each /dev/bpf* node through UnixFileInfo. InstallBPF runs the macOS open command and returns
 * a task that completes when the installer exits.
 */
using NLog;
using System.Diagnostics;

namespace ControllerService
{
    public static partial class BpfChecker
    {
        private static Logger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Returns true only when the user is in access_bpf, at least one /dev/bpf* file exists,
        /// and every such file's group is access_bpf. No matching files yields false, and stat or
        /// group lookup errors propagate as exceptions.
        /// </summary>
        public static bool IsInstalled()
        {
            // user has access to access_bpf group
            var groups = UnixFileInfo.GetCurrentUserGroups();
            _logger.Trace("UserGroups: " + String.Join(", ", groups));
            if(!groups.Contains("access_bpf"))
            {
                _logger.Error("UserGroups don't contain access_bpf");
                return false;
            }
            // /dev/bpf have group access_bpf
            var dev = new DirectoryInfo("/dev");
            var bpfFiles = dev.GetFiles("bpf*");
            var isInstalled = bpfFiles.Length > 0;
            _logger.Trace($"/dev/bpf* lenght={bpfFiles.Length}");
            foreach (var bpfFile in bpfFiles)
            {
                var gid = UnixFileInfo.GetFileGroup(bpfFile.FullName);
                isInstalled &= "access_bpf".Equals(UnixFileInfo.GetGroupName(gid));
                if (!isInstalled)
                {
                    _logger.Error("File " + bpfFile.FullName + " groupName is not access_bpf. It's " + UnixFileInfo.GetGroupName(gid));
                    return false;
                }
            }
            _logger.Trace($"IsInstalled = {isInstalled}");
            return isInstalled;
        }

        public static Task InstallBPF()
        {
            var installName = "ChmodBPF.pkg";
            var directory = AppContext.BaseDirectory;
            var installerParent = directory;
            // The package is looked for next to the executable first, then in ../Resources
            // relative to it; that second location is used without an existence check.
            if (!File.Exists(Path.Join(directory, installName)))
            {
                installerParent = Path.Combine(directory, Path.Join("..", "Resources"));
            }
            var p = new ProcessStartInfo("open");

            // With -W, open waits until the opened installer exits. If Process.Start returns null,
            // an already completed task is returned instead.
            p.Arguments = "-W " + installName;
            p.WorkingDirectory = installerParent;
            p.UseShellExecute = false;
            Process process = Process.Start(p);
            return process?.WaitForExitAsync() ?? Task.CompletedTask;
        }

    }
}
