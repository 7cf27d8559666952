using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// Stand-in for the constants of the operation controls: it holds none of the hidden texts; a text or resource key is its own name.
    /// </summary>
    public static class Constants
    {
        public static readonly Brush DefaultCellBrush = null;

        public static readonly Brush WarningTextBrush = Brushes.Red;

        public const string ReadOnlyCellBrushKey = nameof(ReadOnlyCellBrushKey);

        public const string SyncedPortCellBrushKey = nameof(SyncedPortCellBrushKey);

        public const string ErrorCellBrushKey = nameof(ErrorCellBrushKey);

        public const string AskCargoClear = nameof(AskCargoClear);

        public const string AskCargoReletCargoRemove = nameof(AskCargoReletCargoRemove);

        public const string WarnExceedActiveCargoQty = nameof(WarnExceedActiveCargoQty);

        public const string WarnRemoveFixedPort = nameof(WarnRemoveFixedPort);

        public const string AskChildCargoDrag = nameof(AskChildCargoDrag);

        public const string AskChildCargoParam1 = nameof(AskChildCargoParam1);

        public const string AskChildCargoParam2 = nameof(AskChildCargoParam2);
    }
}
