/*
 * Supplies the brushes for a white theme through ITramperThemeColor. Each property either parses a
 * fixed ARGB hex string into a new SolidColorBrush or forwards to a GetBrush call on a separate
 * brush source. The constructor's flag is the only state; it picks between two hex strings for the
 * sign-in and backstage properties and stays fixed for the instance's life. CreateSolidColorBrush
 * wraps CreateColor, which uses WPF's ColorConverter to parse the text. No brush is cached, so
 * every read of a hex-backed property builds a new brush object.
 */
namespace Jaldevo.Tramper.Bindings
{
    class WhiteTramperThemeColor : ITramperThemeColor
    {
        /// <summary>
        /// Read-only after construction, so the hex string chosen for each flag-dependent property
        /// stays the same for this instance. True selects the first string of each conditional and
        /// false selects the second.
        /// </summary>
        private readonly bool isFileBase;
        public WhiteTramperThemeColor(bool isFileBase)
        {
            this.isFileBase = isFileBase;
        }

        /// <summary>
        /// Returns a new brush on every call. The color comes from CreateColor, so a malformed
        /// string fails there before any brush is created.
        /// </summary>
        private System.Windows.Media.SolidColorBrush CreateSolidColorBrush(string colorText)
        {
            return new System.Windows.Media.SolidColorBrush(CreateColor(colorText));
        }

        /// <summary>
        /// Parses text in #AARRGGBB form. For example, "#FF0070FF" gives alpha FF, red 00, green 70
        /// and blue FF. ConvertFromString returns object, so the result is cast to Color. A string
        /// it cannot parse makes the call throw instead of returning a default color.
        /// </summary>
        private System.Windows.Media.Color CreateColor(string colorText)
        {
            return (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString(colorText);
        }

        /// <summary>
        /// Uses the same string whatever the flag's value, unlike the conditional properties below.
        /// </summary>
        public System.Windows.Media.SolidColorBrush HyperLinkForeground => CreateSolidColorBrush("#FF0070FF");

        /// <summary>
        /// With isFileBase true this yields the brush for "#FF49E560", and with false the brush for
        /// "#FF45B4DF". The Highlight property below follows the same pattern.
        /// </summary>
        public System.Windows.Media.SolidColorBrush SignInButtonBackground => CreateSolidColorBrush(isFileBase ? "#FF49E560" : "#FF45B4DF");

        public System.Windows.Media.SolidColorBrush SignInButtonBackgroundHighlight => CreateSolidColorBrush(isFileBase ? "#FF28bf40" : "#FF00a2d9");

        /// <summary>
        /// Forwarded to an external source instead of a hex literal. InformationBarForeground reads
        /// the same source, so a change there affects both properties.
        /// </summary>
        public System.Windows.Media.SolidColorBrush GeneralTextForeground => BackStageColorSource.GetBrush();

        /// <summary>
        /// ExportCalendarColorSource backs many unrelated properties in this class, such as panels,
        /// grid rows, tabs, trees, calendars and ribbon parts. Changing what it returns changes all
        /// of them at once.
        /// </summary>
        public System.Windows.Media.SolidColorBrush GeneralPanelBackground => ExportCalendarColorSource.GetBrush();

        public System.Windows.Media.SolidColorBrush GeneralBorder => BorderBrushSource.GetBrush();

        /// <summary>
        /// The BackStage colors switch with isFileBase, and each of these properties carries one
        /// hex string per flag value.
        /// </summary>
        public System.Windows.Media.SolidColorBrush BackStageBackground => CreateSolidColorBrush(isFileBase ? "#FFb3aac7" : "#FF72cdeb");

        public System.Windows.Media.SolidColorBrush BackStageHover => CreateSolidColorBrush(isFileBase ? "#FF65476f" : "#FF1293b8");

        public System.Windows.Media.SolidColorBrush BackStageSelectedBackground => CreateSolidColorBrush(isFileBase ? "#FF65476F" : "#FF31a3c3");

        public System.Windows.Media.SolidColorBrush BackStageDelimiter => CreateSolidColorBrush(isFileBase ? "#FF9372a0" : "#FF4DBFE2");

        public System.Windows.Media.SolidColorBrush PortalTitleForeground => CreateSolidColorBrush(isFileBase ? "#FF4D74B8" : "#FF4D74B8");

        /// <summary>
        /// Header and alternate row share HeaderBrushSource, as does SheetLastUpdatePanelBackground
        /// further down.
        /// </summary>
        public System.Windows.Media.SolidColorBrush GridHeaderBackground => HeaderBrushSource.GetBrush();

        public System.Windows.Media.SolidColorBrush GridAlternateRowBackground => HeaderBrushSource.GetBrush();

        public System.Windows.Media.SolidColorBrush GridDefaultRowBackground => ExportCalendarColorSource.GetBrush();

        public System.Windows.Media.SolidColorBrush GridExpandedSelectedItemBackground => CreateSolidColorBrush("#FFD9EBD9");

        public System.Windows.Media.SolidColorBrush GridBlockedCellBackground => CreateSolidColorBrush("#FFCCCCCC");

        public System.Windows.Media.SolidColorBrush GridHighlightCellBackground => HighlightBrushSource.GetBrush();

        public System.Windows.Media.SolidColorBrush GridCalculatedCellBackground => CalculatedBrushSource.GetBrush();

        public System.Windows.Media.SolidColorBrush GridFixedPortCellBackground => FixedPortBrushSource.GetBrush();

        public System.Windows.Media.SolidColorBrush GridBorder => CreateSolidColorBrush("#FFD8D8D8");

        public System.Windows.Media.SolidColorBrush GridRowBorder => CreateSolidColorBrush("#FF999999");

        public System.Windows.Media.SolidColorBrush TabItemSelectedBackground => ExportCalendarColorSource.GetBrush();

        public System.Windows.Media.SolidColorBrush TabItemSelectedBorderTop => TabBorderBrushSource.GetBrush();

        public System.Windows.Media.SolidColorBrush TabItemSelectedBorderSide => BorderBrushSource.GetBrush();

        public System.Windows.Media.SolidColorBrush TcOutBackground => CreateSolidColorBrush("#FFCCD9FF");

        public System.Windows.Media.SolidColorBrush SheetLastUpdatePanelBackground => HeaderBrushSource.GetBrush();

        public System.Windows.Media.SolidColorBrush SheetSectionTitleForeground => SectionTitleBrushSource.GetBrush();

        public System.Windows.Media.SolidColorBrush SheetChangedEffectForeground => ChangedEffectBrushSource.GetBrush();

        public System.Windows.Media.SolidColorBrush BunkerSimulatorComparisonPositiveForeground => PositiveBrushSource.GetBrush();

        public System.Windows.Media.SolidColorBrush EstimationWorkbookTitleBackground => CreateSolidColorBrush("#FFF3F4F5");

        public System.Windows.Media.SolidColorBrush EstimationWorkbookTitleHoverBackground => CreateSolidColorBrush("#FFE1E3E5");

        public System.Windows.Media.SolidColorBrush EstimationWorkbookTitleSelectedBackground => CreateSolidColorBrush("#FFF9F9F9");

        public System.Windows.Media.SolidColorBrush EstimationWorkbookDelimiter => CreateSolidColorBrush("#FFC1C3C5");

        public System.Windows.Media.SolidColorBrush OperationWorkbookTitleBackground => CreateSolidColorBrush("#FFFFD966");

        public System.Windows.Media.SolidColorBrush OperationWorkbookTitleHoverBackground => CreateSolidColorBrush("#FFed970a");

        public System.Windows.Media.SolidColorBrush OperationWorkbookTitleSelectedBackground => CreateSolidColorBrush("#FFedb740");

        public System.Windows.Media.SolidColorBrush OperationWorkbookDelimiter => CreateSolidColorBrush("#FFf2a206");

        public System.Windows.Media.SolidColorBrush LaytimeTreeBackground => ExportCalendarColorSource.GetBrush();

        public System.Windows.Media.SolidColorBrush LaytimeGroupTotalPartBackground => ExportCalendarColorSource.GetBrush();

        public System.Windows.Media.SolidColorBrush ListPreviewBackground => ExportCalendarColorSource.GetBrush();

        public System.Windows.Media.SolidColorBrush AnalysisGridMiddleRowBackground => CreateSolidColorBrush("#FFF1FFE0");

        public System.Windows.Media.SolidColorBrush AnalysisGridPivotColumnBackground => PivotBrushSource.GetBrush();

        public System.Windows.Media.SolidColorBrush InformationBarBackground => InfoBarBrushSource.GetBrush();

        /// <summary>
        /// The invalid status comes from EmptyValueProvider, while the valid status below has its
        /// own source.
        /// </summary>
        public System.Windows.Media.SolidColorBrush InformationBarInvalidStatusBackground => EmptyValueProvider.GetBrush();

        public System.Windows.Media.SolidColorBrush InformationBarValidateStatusBackground => ValidBrushSource.GetBrush();

        public System.Windows.Media.SolidColorBrush InformationBarForeground => BackStageColorSource.GetBrush();

        public System.Windows.Media.SolidColorBrush SharedVesselTypeCellBackground => VesselTypeBrushSource.GetBrush();

        public System.Windows.Media.SolidColorBrush GroupBoxBorder => CreateSolidColorBrush("#FF80A0E4");

        public System.Windows.Media.SolidColorBrush FocusedEditorBorder => CreateSolidColorBrush("#FF5B9BD5");

        public System.Windows.Media.SolidColorBrush ReadOnlyEditorBackground => CreateSolidColorBrush("#FFF0F0F0");

        public System.Windows.Media.SolidColorBrush CalendarTodayBorder => CreateSolidColorBrush("#FFA6A6A6");

        public System.Windows.Media.SolidColorBrush CalendarTodayForeground => ExportCalendarColorSource.GetBrush();

        public System.Windows.Media.SolidColorBrush CalendarDefaultCellBackground => ExportCalendarColorSource.GetBrush();

        public System.Windows.Media.SolidColorBrush CalendarBlockedCellBackground => CreateSolidColorBrush("#FFFFD56F");

        public System.Windows.Media.SolidColorBrush ExportCalendarTodayBorder => CreateSolidColorBrush("#FF999999");

        public System.Windows.Media.SolidColorBrush ExportCalendarTodayForeground => ExportCalendarColorSource.GetBrush();

        public System.Windows.Media.SolidColorBrush ExportCalendarDefaultCellBackground => ExportCalendarColorSource.GetBrush();

        public System.Windows.Media.SolidColorBrush ExportCalendarBlockedCellBackground => CreateSolidColorBrush("#FFE0E0E0");

        public System.Windows.Media.SolidColorBrush BalancingAppointmentPayBackground => CreateSolidColorBrush("#FFFF1A1A");

        public System.Windows.Media.SolidColorBrush BalancingAppointmentReceiveBackground => CreateSolidColorBrush("#FF0080FF");

        public System.Windows.Media.SolidColorBrush BalancingAppointmentPayReceiveBackground => CreateSolidColorBrush("#FFFFD966");

        public System.Windows.Media.SolidColorBrush ExportBalancingAppointmentPayBackground => CreateSolidColorBrush("#FFFFADAD");

        public System.Windows.Media.SolidColorBrush ExportBalancingAppointmentReceiveBackground => CreateSolidColorBrush("#FFADD8E6");

        public System.Windows.Media.SolidColorBrush ExportBalancingAppointmentPayReceiveBackground => CreateSolidColorBrush("#FFFFEFBD");

        /// <summary>
        /// These amount colors reuse the hex strings of the BalancingAppointment backgrounds above,
        /// but each read builds a separate brush object.
        /// </summary>
        public System.Windows.Media.SolidColorBrush BalancingReceiveAmountColor => CreateSolidColorBrush("#FF0080FF");

        public System.Windows.Media.SolidColorBrush BalancingPayAmountColor => CreateSolidColorBrush("#FFFF1A1A");

        public System.Windows.Media.SolidColorBrush BalancingBalanceAmountColor => CreateSolidColorBrush("#FFFFD966");

        public System.Windows.Media.SolidColorBrush RelatedFreightSoaTreeBackground => ExportCalendarColorSource.GetBrush();

        public System.Windows.Media.SolidColorBrush WorkbookRibbonHeaderBackground => ExportCalendarColorSource.GetBrush();

        public System.Windows.Media.SolidColorBrush WorkbookRibbonContentBackground => ExportCalendarColorSource.GetBrush();

        public System.Windows.Media.SolidColorBrush VesselCiiComparisonPositiveForeground => PositiveBrushSource.GetBrush();

        public System.Windows.Media.SolidColorBrush InvalidStatisticsDataBackground => CreateSolidColorBrush("#FFFFE0E0");

        /// <summary>
        /// Exposes a Color for consumers that need one rather than a brush. Each read constructs a
        /// brush through InvalidStatisticsDataBackground and takes its Color, which was parsed from
        /// "#FFFFE0E0".
        /// </summary>
        public System.Windows.Media.Color InvalidStatisticsDataBackgroundColor => InvalidStatisticsDataBackground.Color;
    }
}
