/*
 * Gives the application's base directory as the build folder.
 */
using System;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class NisBuildProps
    {
        public static string BuildFolder => AppDomain.CurrentDomain.BaseDirectory;
    }
}
