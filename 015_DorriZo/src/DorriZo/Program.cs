/*
 * Entry point that hands the command-line arguments straight to Bootstrap.AppMain.
 */
using System;

namespace DorriZo;

internal static class Program
{
    [STAThread]
    public static void Main(string[] args) => Bootstrap.AppMain(args);
}
