/*
 * Holds one static boolean flag that starts false and any code in the assembly can set.
 */
using System.Net.Sockets;
 

namespace DrasaZa
{
    class CharSizeReadWriteTask
    {
        static internal bool zn;

    }
}
