namespace Jaldevo.Tramper.Controls.Laytime
{
    /// <summary>
    /// The names the laytime operation control uses for its cell brushes, its messages and its
    /// spacing. The brushes are looked up as application resources by these keys (see
    /// <see cref="AppData.BrushConverter" />), the keys the laytime group control uses; the
    /// messages are given by their keys.
    /// </summary>
    public static class AppConst
    {
        public static class BackgroundColorHex
        {
            public const string BrushBlock = "TramperLaytimeViewTableGridCell_Blocked_BackgroundKey";

            public const string BrushCalculated = "TramperLaytimeViewTableGridCell_Calculated_BackgroundKey";

            public const string BrushInvalid = "TramperLaytimeViewTableGridCell_Invalid_BackgroundKey";
        }

        public static class Laytime
        {
            public const string NotEditMode = nameof(NotEditMode);

            public const string UseAddButton = nameof(UseAddButton);

            public const string NotFoundSoa = nameof(NotFoundSoa);

            public const string PortSofImport = nameof(PortSofImport);

            /// <summary>
            /// The count type whose next column is the rate.
            /// </summary>
            public const string CountReversible = nameof(CountReversible);
        }

        public static class Value
        {
            /// <summary>
            /// The space between a button and the dialog it opens beside it.
            /// </summary>
            public const double GapSize = 0;
        }
    }
}
