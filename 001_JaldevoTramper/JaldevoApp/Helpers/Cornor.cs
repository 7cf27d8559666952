using System.Windows;

namespace Jaldevo.App.Helpers
{
    /// <summary>
    /// Corner radii of the drop frame: rounded for files that may be dropped, square for others.
    /// </summary>
    public static class Cornor
    {
        public static CornerRadius RoundCornor { get; } = new CornerRadius(8);

        public static CornerRadius RandomCornor { get; } = new CornerRadius(0);
    }
}
