using System;
using System.IO;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// The folders the program is deployed to and writes its logs to.
    /// </summary>
    public static class DeployEnvHelper
    {
        public static string GetDeploymentDir() => AppDomain.CurrentDomain.BaseDirectory;

        public static string GetLogDir() => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");

        public static string GetApplicationDataDir() => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Tramper");
    }
}
