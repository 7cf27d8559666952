using Microsoft.Win32;
using Jaldevo.Tramper.Types;

namespace Jaldevo.App.Data.AppData
{
    /// <summary>
    /// The signed-in employee's working settings, kept under the application's registry key.
    /// </summary>
    public class Employee
    {
        private static string KeyPath => AppInfo.RegistryKeyPath + @"\Employee";

        /// <summary>
        /// The vessel last chosen; kept for the run of the program only.
        /// </summary>
        private static VesselItem savedVessel;

        private static Employee current;

        /// <summary>
        /// The signed-in employee; read from the store when first asked for.
        /// </summary>
        public static Employee Current
        {
            get => current ??= Load();
            set => current = value;
        }

        public string UserId { get; set; }

        /// <summary>
        /// The port the employee works from; distances are asked from it.
        /// </summary>
        public string Port { get; set; }

        public bool EcaBypassRouteOptimization { get; set; }

        public VesselItem Vessel { get; set; }

        public bool IsEcaBypassRouteOptimization() => EcaBypassRouteOptimization;

        public void Save()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyPath))
            {
                key.SetValue(nameof(UserId), UserId ?? "");
                key.SetValue(nameof(Port), Port ?? "");
                key.SetValue(nameof(EcaBypassRouteOptimization), EcaBypassRouteOptimization ? 1 : 0);
            }
            savedVessel = Vessel;
        }

        /// <summary>
        /// The employee as last saved; the signed-in user's id when none was saved.
        /// </summary>
        public static Employee Load()
        {
            var employee = new Employee { UserId = AppInfo.UserId, Vessel = savedVessel };
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyPath))
            {
                if (key != null)
                {
                    employee.UserId = key.GetValue(nameof(UserId)) as string ?? employee.UserId;
                    employee.Port = key.GetValue(nameof(Port)) as string;
                    employee.EcaBypassRouteOptimization = key.GetValue(nameof(EcaBypassRouteOptimization)) is int optimization && optimization != 0;
                }
            }
            return employee;
        }
    }
}
