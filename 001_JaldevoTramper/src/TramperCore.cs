using System.Windows;
using System.Windows.Media;

namespace Jaldevo.Tramper
{
    /// <summary>
    /// The program's shared look, as the code reads it from the application's resources.
    /// </summary>
    public static class TramperCore
    {
        public static class ResourceManager
        {
            /// <summary>
            /// The background of a cell that must be filled, from the application resource of
            /// that name; null when the application holds none.
            /// </summary>
            public static Brush RequiredColour => Application.Current?.TryFindResource(nameof(RequiredColour)) as Brush;
        }

        /// <summary>
        /// The signed-in employee's working environment.
        /// </summary>
        public static class Environment
        {
            public static string Port
            {
                get => Jaldevo.App.Data.AppData.Employee.Current.Port;
                set => Jaldevo.App.Data.AppData.Employee.Current.Port = value;
            }
        }
    }
}
