using System.Net.Sockets;
 
using Aim.Data;
using Aim.Portable.Logging;
using Aim.ObjectMonitoring;

namespace DrasaZa
{
    class CharSizeReadWriteTask
    {
        /// <summary>
        /// One value shared process-wide; starts false until something assigns it.
        /// </summary>
        static internal bool zn;

    }
}
