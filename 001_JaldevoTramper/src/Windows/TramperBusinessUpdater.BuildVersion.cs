/*
 * Adds build-version reading to the base updater. It first asks a BuildVersionReader for the
 * version of the running assembly's file. If that throws, it formats the assembly's own version
 * number instead.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Jaldevo.Tramper.Windows
{
    public class TramperBusinessUpdater : JaldevoBusinessUpdater
    {
        public TramperBusinessUpdater(string protocolVersion)
            : base(protocolVersion)
        {
        }

        public async Task<string> GetBuildVersion()
        {
            string buildVersion = null;
            Assembly assembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();

            try
            {
                BuildVersionReader reader = new BuildVersionReader();
                reader.Initialize();
                buildVersion = reader.ReadVersion(assembly.Location);
            }
            catch
            {
                try
                {
                    Version version = assembly.GetName().Version;
                    buildVersion = $"{version.Major}.{version.Minor:00}.{version.Build / 10:00}.{version.Build % 10}{version.Revision}";
                }
                catch { }
            }

            // If both attempts throw, the result is null; the work itself runs synchronously
            // before this await.
            return await Task.FromResult(buildVersion);
        }
    }
}
