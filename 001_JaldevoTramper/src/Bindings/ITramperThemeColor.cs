/*
 * Declares the theme colors that views read. Each one is a get-only SolidColorBrush named after
 * the screen area and state it paints, such as hyperlinks, the sign-in button, back stage, grids,
 * tabs, sheets, workbook titles, calendars, balancing appointments and the information bar. An
 * implementation supplies one value per member. The only member that is not a brush is a Color
 * that sits beside its same-named brush at the end.
 */
using System.Windows.Media;

namespace Jaldevo.Tramper.Bindings
{
    /// <summary>
    /// With no access modifier the interface is internal to its assembly, and because it has
    /// getters only, callers can read the brushes but cannot replace them through this type.
    /// </summary>
    interface ITramperThemeColor
    {
        SolidColorBrush HyperLinkForeground { get; }

        SolidColorBrush SignInButtonBackground { get; }
        /// <summary>
        /// Highlighted counterpart of the background above, so the button's normal and highlighted
        /// states each get their own brush.
        /// </summary>
        SolidColorBrush SignInButtonBackgroundHighlight { get; }

        SolidColorBrush GeneralTextForeground { get; }
        SolidColorBrush GeneralPanelBackground { get; }
        SolidColorBrush GeneralBorder { get; }

        SolidColorBrush BackStageBackground { get; }
        SolidColorBrush BackStageHover { get; }
        SolidColorBrush BackStageSelectedBackground { get; }
        SolidColorBrush BackStageDelimiter { get; }

        SolidColorBrush PortalTitleForeground { get; }

        /// <summary>
        /// The grid members split row backgrounds (header, alternate, default) from cell-state
        /// backgrounds (blocked, highlight, calculated, fixed port), plus one border brush for the
        /// grid and one for rows.
        /// </summary>
        SolidColorBrush GridHeaderBackground { get; }
        SolidColorBrush GridAlternateRowBackground { get; }
        SolidColorBrush GridDefaultRowBackground { get; }
        SolidColorBrush GridExpandedSelectedItemBackground { get; }
        SolidColorBrush GridBlockedCellBackground { get; }
        SolidColorBrush GridHighlightCellBackground { get; }
        SolidColorBrush GridCalculatedCellBackground { get; }
        SolidColorBrush GridFixedPortCellBackground { get; }
        SolidColorBrush GridBorder { get; }
        SolidColorBrush GridRowBorder { get; }

        SolidColorBrush TabItemSelectedBackground { get; }
        SolidColorBrush TabItemSelectedBorderTop { get; }
        SolidColorBrush TabItemSelectedBorderSide { get; }

        SolidColorBrush TcOutBackground { get; }

        SolidColorBrush SheetLastUpdatePanelBackground { get; }
        SolidColorBrush SheetSectionTitleForeground { get; }
        SolidColorBrush SheetChangedEffectForeground { get; }

        SolidColorBrush BunkerSimulatorComparisonPositiveForeground { get; }

        /// <summary>
        /// The estimation and operation workbook groups each have the same four members: a title
        /// background in plain, hover and selected states, plus a delimiter.
        /// </summary>
        SolidColorBrush EstimationWorkbookTitleBackground { get; }
        SolidColorBrush EstimationWorkbookTitleHoverBackground { get; }
        SolidColorBrush EstimationWorkbookTitleSelectedBackground { get; }
        SolidColorBrush EstimationWorkbookDelimiter { get; }

        SolidColorBrush OperationWorkbookTitleBackground { get; }
        SolidColorBrush OperationWorkbookTitleHoverBackground { get; }
        SolidColorBrush OperationWorkbookTitleSelectedBackground { get; }
        SolidColorBrush OperationWorkbookDelimiter { get; }

        SolidColorBrush LaytimeTreeBackground { get; }
        SolidColorBrush LaytimeGroupTotalPartBackground { get; }

        SolidColorBrush ListPreviewBackground { get; }

        SolidColorBrush AnalysisGridMiddleRowBackground { get; }
        SolidColorBrush AnalysisGridPivotColumnBackground { get; }

        SolidColorBrush InformationBarBackground { get; }
        SolidColorBrush InformationBarInvalidStatusBackground { get; }
        SolidColorBrush InformationBarValidateStatusBackground { get; }
        SolidColorBrush InformationBarForeground { get; }

        SolidColorBrush SharedVesselTypeCellBackground { get; }

        SolidColorBrush GroupBoxBorder { get; }
        SolidColorBrush FocusedEditorBorder { get; }
        SolidColorBrush ReadOnlyEditorBackground { get; }

        SolidColorBrush CalendarTodayBorder { get; }
        SolidColorBrush CalendarTodayForeground { get; }
        SolidColorBrush CalendarDefaultCellBackground { get; }
        SolidColorBrush CalendarBlockedCellBackground { get; }

        /// <summary>
        /// These mirror the four calendar members above one for one, giving exported output its own
        /// brushes apart from the on-screen calendar.
        /// </summary>
        SolidColorBrush ExportCalendarTodayBorder { get; }
        SolidColorBrush ExportCalendarTodayForeground { get; }
        SolidColorBrush ExportCalendarDefaultCellBackground { get; }
        SolidColorBrush ExportCalendarBlockedCellBackground { get; }

        SolidColorBrush BalancingAppointmentPayBackground { get; }
        SolidColorBrush BalancingAppointmentReceiveBackground { get; }
        SolidColorBrush BalancingAppointmentPayReceiveBackground { get; }

        /// <summary>
        /// The same mirroring applies to the balancing appointment backgrounds: pay, receive and
        /// pay-receive each have an export counterpart.
        /// </summary>
        SolidColorBrush ExportBalancingAppointmentPayBackground { get; }
        SolidColorBrush ExportBalancingAppointmentReceiveBackground { get; }
        SolidColorBrush ExportBalancingAppointmentPayReceiveBackground { get; }

        /// <summary>
        /// Despite the Color suffix, these three are brushes like the rest, one each for receive,
        /// pay and balance amounts.
        /// </summary>
        SolidColorBrush BalancingReceiveAmountColor { get; }
        SolidColorBrush BalancingPayAmountColor { get; }
        SolidColorBrush BalancingBalanceAmountColor { get; }

        SolidColorBrush RelatedFreightSoaTreeBackground { get; }

        SolidColorBrush WorkbookRibbonHeaderBackground { get; }
        SolidColorBrush WorkbookRibbonContentBackground { get; }

        SolidColorBrush VesselCiiComparisonPositiveForeground { get; }

        SolidColorBrush InvalidStatisticsDataBackground { get; } 
        /// <summary>
        /// This is the same color as a plain Color value next to the brush above, for code that
        /// needs a Color rather than a brush. Nothing in the interface keeps the two in step, so an
        /// implementation must return matching values.
        /// </summary>
        Color InvalidStatisticsDataBackgroundColor { get; }
    }
}
