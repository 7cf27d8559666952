/*
 * The directory is taken from the app domain's base directory, so the result is the same whichever
 * window is passed. AssemblyPath therefore holds a folder path, not a file path.
 */
using System;
using System.Windows;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// Where the running program is installed.
    /// </summary>
    public static class PexioSystem
    {
        public static ProgramInfo GetProgramInfo(Window window) => new ProgramInfo(AppDomain.CurrentDomain.BaseDirectory);

        public class ProgramInfo
        {
            public ProgramInfo(string assemblyPath)
            {
                AssemblyPath = assemblyPath;
            }

            public string AssemblyPath { get; }
        }
    }
}
