using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// The brushes the operation editors share.
    /// </summary>
    public static class EditorGlobalInfo
    {
        public static Brush RedColor { get; } = Brushes.Red;
    }
}
