/*
 * Wraps libc calls through P/Invoke to read a file's group owner, map a group id to its name, and
 * list the names of the process's groups. Each failing native call becomes an
 * InvalidOperationException. Its message holds the strerror text for the errno captured by
 * SetLastError.
 */
using System.Runtime.InteropServices;

namespace ControllerService
{
    public partial class UnixFileInfo
    {
        [DllImport("libc")]
        private static extern uint getuid();

        [DllImport("libc", EntryPoint = "getgroups", SetLastError = true)]
        private static extern int getgroups(int size, uint[] list);

        /// <summary>
        /// Managed mirror of the native stat buffer. Only st_gid is read, so its offset must match
        /// the platform's native layout for GetFileGroup to return the right id.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct Stat
        {
            public int st_dev;
            public uint st_ino;
            public ushort st_mode;
            public ushort st_nlink;
            public uint st_uid;
            public uint st_gid;
            public ulong st_rdev;
            public long st_size;
            public long st_blksize;
            public long st_blocks;
            public long st_atime;
            public long st_atimensec;
            public long st_mtime;
            public long st_mtimensec;
            public long st_ctime;
            public long st_ctimensec;
            public long st_birthtime;
            public long st_birthtimensec;
        }

        [DllImport("libc", EntryPoint = "stat", CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int stat(string path, out Stat buf);

        /// <summary>
        /// Mirror of the native group record; gr_name points to a C string that is copied with
        /// PtrToStringAnsi.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct Group
        {
            public IntPtr gr_name;
            public IntPtr gr_passwd;
            public uint gr_gid;
            public IntPtr gr_mem;
        }

        [DllImport("libc", EntryPoint = "getgrgid", SetLastError = true)]
        private static extern IntPtr getgrgid(uint gid);

        [DllImport("libc", EntryPoint = "strerror")]
        private static extern IntPtr strerror(int errnum);

        /// <summary>
        /// Returns the gid from stat as an int; GetGroupName converts it back to uint.
        /// </summary>
        public static int GetFileGroup(string path)
        {
            if (stat(path, out Stat fileStat) != 0)
            {
                var error = Marshal.PtrToStringAnsi(strerror(Marshal.GetLastWin32Error()));
                throw new InvalidOperationException("Failed to get file info: " + error);
            }
            return (int)fileStat.st_gid;
        }

        public static string GetGroupName(int gid)
        {
            // getgrgid returns a pointer into storage that later lookups may overwrite, so the
            // name is copied to a managed string at once. A null result, such as for an id with no
            // group entry, throws.
            IntPtr grPtr = getgrgid((uint)gid);
            if (grPtr == IntPtr.Zero)
            {
                var error = Marshal.PtrToStringAnsi(strerror(Marshal.GetLastWin32Error()));
                throw new InvalidOperationException("Failed to get group info: " + error);
            }
            var group = Marshal.PtrToStructure<Group>(grPtr);
            return Marshal.PtrToStringAnsi(group.gr_name);
        }

        public static List<string> GetCurrentUserGroups()
        {
            // The first call, with size 0, only asks for the count; the second fills an array of
            // that size.
            int numGroups = getgroups(0, null);
            if (numGroups < 0)
            {
                var error = Marshal.PtrToStringAnsi(strerror(Marshal.GetLastWin32Error()));
                throw new InvalidOperationException("Failed to get number of groups: " + error);
            }

            uint[] groups = new uint[numGroups];
            if (getgroups(numGroups, groups) < 0)
            {
                var error = Marshal.PtrToStringAnsi(strerror(Marshal.GetLastWin32Error()));
                throw new InvalidOperationException("Failed to get groups: " + error);
            }

            var groupNames = new List<string>();

            foreach (uint gid in groups)
            {
                IntPtr grPtr = getgrgid(gid);
                // Ids with no group entry or an empty name are skipped rather than failing, so the
                // result may hold fewer names than ids.
                if (grPtr != IntPtr.Zero)
                {
                    Group group = Marshal.PtrToStructure<Group>(grPtr);
                    string? groupName = Marshal.PtrToStringAnsi(group.gr_name);
                    if (!string.IsNullOrEmpty(groupName))
                    {
                        groupNames.Add(groupName);
                    }
                }
            }

            return groupNames;
        }
    }
}
