/*
 * Switches the application between visual styles. A style string picks a DevExpress Office 2016 SE
 * theme for the stock controls. It then writes a matching set of app-specific brushes, colors and
 * one opacity value into ThemeResources under fixed string keys. Load is the entry point. The
 * switch statements on the style string decide which DevExpress theme, color set and opacity set
 * belong together. ProvideValue passes its Key to Get, so XAML that uses the extension resolves
 * values through the same lookup as code that calls Get directly.
 */
using DevExpress.Xpf.Core;
using Jaldevo.TramperViewModel;
using System;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media;

namespace Jaldevo.Tramper.Bindings
{
    public partial class TramperThemeExtension : MarkupExtension
    {
        #region Public Methods

        /// <summary>
        /// Applies a style in three steps: first the DevExpress theme, then the app's own color and
        /// opacity resources. When no argument is given, "White" is used. That value still goes
        /// through the same switches, and a string that matches neither ModifyTheme constant lands
        /// in the default branches.
        /// </summary>
        public static void Load(string themeStyle = "White")
        {
            var theme = PrepareTheme(themeStyle);
            // Assigns the DevExpress theme name only when it differs from the current one, so
            // calling Load again with the same style leaves the application theme property
            // untouched.
            if (ApplicationThemeHelper.ApplicationThemeName != theme.Name)
                ApplicationThemeHelper.ApplicationThemeName = theme.Name;

            // Runs after the DevExpress theme has been set, so the app brushes are written once
            // the base theme is in place.
            LoadTramperTheme(themeStyle);
            LoadTramperThemeOpacity(themeStyle);
        }

        /// <summary>
        /// Single-argument overload that forwards to the two-argument Get with null as the second
        /// value.
        /// </summary>
        public static object Get(string key) => Get(key, null);
        #endregion Public Methods

        #region Properties

        /// <summary>
        /// Resource key that ProvideValue looks up. If it is left unset, null is passed on to Get.
        /// </summary>
        public string Key { get; set; }
        #endregion Properties

        #region MarkupExtension Methods

        /// <summary>
        /// Does not use the service provider. The result depends only on Key and on what the lookup
        /// holds when the XAML is loaded.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider) => Get(Key);
        #endregion MarkupExtension Methods

        #region Private Methods

        /// <summary>
        /// Maps the style string to a DevExpress theme. ModifyTheme.@default gives Colorful,
        /// ModifyTheme.dark gives Black, and any other string, including null, gives White.
        /// </summary>
        private static Theme PrepareTheme(string themeStyle)
        {
            // A switch on a string matches by value, and a null string falls to the default branch
            // instead of throwing.
            switch (themeStyle)
            {
                case ModifyTheme.@default:
                    return Theme.Office2016ColorfulSE;

                case ModifyTheme.dark:
                    return Theme.Office2016BlackSE;

                // White is the fallback, so an unknown or misspelled style still produces a usable
                // theme instead of failing.
                default:
                    return Theme.Office2016WhiteSE;
            }
        }

        /// <summary>
        /// Writes every color-based resource for the style, then the opacity resource. Both steps
        /// are local functions that share the themeStyle parameter.
        /// </summary>
        private static void LoadTramperTheme(string themeStyle)
        {
            // Colors are written before the opacity value. Each step fills a separate set of keys,
            // so neither overwrites the other.
            ApplyThemeColors();
            ApplyThemeOpacity();

            // Copies each property of the chosen color set into ThemeResources under a key that
            // matches the property name. Adding a new themed color means adding a property to
            // every color set and a line here with the same key.
            void ApplyThemeColors()
            {
                // Fetches the color set once, so all keys below are filled from the same instance
                // and the same isFileBase setting.
                var themeColor = GetThemeColor(themeStyle);

                // Each property read on a color set such as GrayTramperThemeColor builds a new
                // SolidColorBrush, so every key gets its own brush object, even when two
                // properties share a color.
                ThemeResources["HyperLinkForeground"] = themeColor.HyperLinkForeground;
                ThemeResources["SignInButtonBackground"] = themeColor.SignInButtonBackground;
                ThemeResources["SignInButtonBackgroundHighlight"] = themeColor.SignInButtonBackgroundHighlight;
                ThemeResources["GeneralTextForeground"] = themeColor.GeneralTextForeground;
                ThemeResources["GeneralPanelBackground"] = themeColor.GeneralPanelBackground;
                ThemeResources["GeneralBorder"] = themeColor.GeneralBorder;
                ThemeResources["BackStageBackground"] = themeColor.BackStageBackground;
                ThemeResources["BackStageHover"] = themeColor.BackStageHover;
                ThemeResources["BackStageSelectedBackground"] = themeColor.BackStageSelectedBackground;
                ThemeResources["BackStageDelimiter"] = themeColor.BackStageDelimiter;
                ThemeResources["PortalTitleForeground"] = themeColor.PortalTitleForeground;
                ThemeResources["GridHeaderBackground"] = themeColor.GridHeaderBackground;
                ThemeResources["GridAlternateRowBackground"] = themeColor.GridAlternateRowBackground;
                ThemeResources["GridDefaultRowBackground"] = themeColor.GridDefaultRowBackground;
                ThemeResources["GridExpandedSelectedItemBackground"] = themeColor.GridExpandedSelectedItemBackground;
                ThemeResources["GridBlockedCellBackground"] = themeColor.GridBlockedCellBackground;
                ThemeResources["GridHighlightCellBackground"] = themeColor.GridHighlightCellBackground;
                ThemeResources["GridCalculatedCellBackground"] = themeColor.GridCalculatedCellBackground;
                ThemeResources["GridFixedPortCellBackground"] = themeColor.GridFixedPortCellBackground;
                ThemeResources["GridBorder"] = themeColor.GridBorder;
                ThemeResources["GridRowBorder"] = themeColor.GridRowBorder;
                ThemeResources["TabItemSelectedBackground"] = themeColor.TabItemSelectedBackground;
                ThemeResources["TabItemSelectedBorderTop"] = themeColor.TabItemSelectedBorderTop;
                ThemeResources["TabItemSelectedBorderSide"] = themeColor.TabItemSelectedBorderSide;
                ThemeResources["TcOutBackground"] = themeColor.TcOutBackground;
                ThemeResources["SheetLastUpdatePanelBackground"] = themeColor.SheetLastUpdatePanelBackground;
                ThemeResources["BunkerSimulatorComparisonPositiveForeground"] = themeColor.BunkerSimulatorComparisonPositiveForeground;
                ThemeResources["EstimationWorkbookTitleBackground"] = themeColor.EstimationWorkbookTitleBackground;
                ThemeResources["EstimationWorkbookTitleHoverBackground"] = themeColor.EstimationWorkbookTitleHoverBackground;
                ThemeResources["EstimationWorkbookTitleSelectedBackground"] = themeColor.EstimationWorkbookTitleSelectedBackground;
                ThemeResources["EstimationWorkbookDelimiter"] = themeColor.EstimationWorkbookDelimiter;
                ThemeResources["OperationWorkbookTitleBackground"] = themeColor.OperationWorkbookTitleBackground;
                ThemeResources["OperationWorkbookTitleHoverBackground"] = themeColor.OperationWorkbookTitleHoverBackground;
                ThemeResources["OperationWorkbookTitleSelectedBackground"] = themeColor.OperationWorkbookTitleSelectedBackground;
                ThemeResources["OperationWorkbookDelimiter"] = themeColor.OperationWorkbookDelimiter;
                ThemeResources["LaytimeTreeBackground"] = themeColor.LaytimeTreeBackground;
                ThemeResources["LaytimeGroupTotalPartBackground"] = themeColor.LaytimeGroupTotalPartBackground;
                ThemeResources["ListPreviewBackground"] = themeColor.ListPreviewBackground;
                ThemeResources["AnalysisGridMiddleRowBackground"] = themeColor.AnalysisGridMiddleRowBackground;
                ThemeResources["AnalysisGridPivotColumnBackground"] = themeColor.AnalysisGridPivotColumnBackground;
                ThemeResources["InformationBarBackground"] = themeColor.InformationBarBackground;
                ThemeResources["InformationBarInvalidStatusBackground"] = themeColor.InformationBarInvalidStatusBackground;
                ThemeResources["InformationBarValidateStatusBackground"] = themeColor.InformationBarValidateStatusBackground;
                ThemeResources["InformationBarForeground"] = themeColor.InformationBarForeground;
                ThemeResources["SharedVesselTypeCellBackground"] = themeColor.SharedVesselTypeCellBackground;
                ThemeResources["GroupBoxBorder"] = themeColor.GroupBoxBorder;
                ThemeResources["FocusedEditorBorder"] = themeColor.FocusedEditorBorder;
                ThemeResources["ReadOnlyEditorBackground"] = themeColor.ReadOnlyEditorBackground;
                ThemeResources["CalendarTodayBorder"] = themeColor.CalendarTodayBorder;
                ThemeResources["CalendarTodayForeground"] = themeColor.CalendarTodayForeground;
                ThemeResources["CalendarDefaultCellBackground"] = themeColor.CalendarDefaultCellBackground;
                ThemeResources["CalendarBlockedCellBackground"] = themeColor.CalendarBlockedCellBackground;
                ThemeResources["ExportCalendarTodayBorder"] = themeColor.ExportCalendarTodayBorder;
                ThemeResources["ExportCalendarTodayForeground"] = themeColor.ExportCalendarTodayForeground;
                ThemeResources["ExportCalendarDefaultCellBackground"] = themeColor.ExportCalendarDefaultCellBackground;
                ThemeResources["ExportCalendarBlockedCellBackground"] = themeColor.ExportCalendarBlockedCellBackground;
                ThemeResources["BalancingAppointmentPayBackground"] = themeColor.BalancingAppointmentPayBackground;
                ThemeResources["BalancingAppointmentReceiveBackground"] = themeColor.BalancingAppointmentReceiveBackground;
                ThemeResources["BalancingAppointmentPayReceiveBackground"] = themeColor.BalancingAppointmentPayReceiveBackground;
                ThemeResources["ExportBalancingAppointmentPayBackground"] = themeColor.ExportBalancingAppointmentPayBackground;
                ThemeResources["ExportBalancingAppointmentReceiveBackground"] = themeColor.ExportBalancingAppointmentReceiveBackground;
                ThemeResources["ExportBalancingAppointmentPayReceiveBackground"] = themeColor.ExportBalancingAppointmentPayReceiveBackground;
                ThemeResources["BalancingReceiveAmountColor"] = themeColor.BalancingReceiveAmountColor;
                ThemeResources["BalancingPayAmountColor"] = themeColor.BalancingPayAmountColor;
                ThemeResources["BalancingBalanceAmountColor"] = themeColor.BalancingBalanceAmountColor;
                ThemeResources["RelatedFreightSoaTreeBackground"] = themeColor.RelatedFreightSoaTreeBackground;
                ThemeResources["WorkbookRibbonHeaderBackground"] = themeColor.WorkbookRibbonHeaderBackground;
                ThemeResources["WorkbookRibbonContentBackground"] = themeColor.WorkbookRibbonContentBackground;
                ThemeResources["VesselCiiComparisonPositiveForeground"] = themeColor.VesselCiiComparisonPositiveForeground;
                ThemeResources["InvalidStatisticsDataBackground"] = themeColor.InvalidStatisticsDataBackground;

                // The entries ending in "Color" store the Color struct instead of a brush, for
                // consumers that need a Color value. Each one reads the brush property again, so
                // it parses the hex string a second time.
                ThemeResources["GeneralBorderColor"] = themeColor.GeneralBorder.Color;
                ThemeResources["BackStageBackgroundColor"] = themeColor.BackStageBackground.Color;
                ThemeResources["BackStageHoverColor"] = themeColor.BackStageHover.Color;
                ThemeResources["BackStageSelectedBackgroundColor"] = themeColor.BackStageSelectedBackground.Color;
                ThemeResources["GridHeaderBackgroundColor"] = themeColor.GridHeaderBackground.Color;
                ThemeResources["GridBlockedCellBackgroundColor"] = themeColor.GridBlockedCellBackground.Color;
                // SheetSectionTitleForeground and SheetChangedEffectForeground are stored only in
                // Color form; neither brush is given a key of its own here.
                ThemeResources["SheetSectionTitleForegroundColor"] = themeColor.SheetSectionTitleForeground.Color;
                ThemeResources["SheetChangedEffectForegroundColor"] = themeColor.SheetChangedEffectForeground.Color;
                ThemeResources["EstimationWorkbookTitleBackgroundColor"] = themeColor.EstimationWorkbookTitleBackground.Color;
                ThemeResources["OperationWorkbookTitleBackgroundColor"] = themeColor.OperationWorkbookTitleBackground.Color;
                // Reads the set's Color property directly instead of going through a brush's
                // Color.
                ThemeResources["InvalidStatisticsDataBackgroundColor"] = themeColor.InvalidStatisticsDataBackgroundColor;
            }

            // Stores a double, not a brush, under VesselPromotionBackground. A consumer of that
            // key receives an opacity number.
            void ApplyThemeOpacity()
            {
                var themeOpacity = GetThemeOpacity(themeStyle);
                ThemeResources["VesselPromotionBackground"] = themeOpacity.VesselPromotionBackground;
            }
        }

        /// <summary>
        /// Chooses the opacity set with the same style constants as PrepareTheme. ModifyTheme.dark
        /// pairs with gray and the Office2016BlackSE theme, ModifyTheme.@default pairs with purple
        /// and Colorful, and everything else pairs with cyan and White.
        /// </summary>
        private static ITramperThemeOpacity GetThemeOpacity(string themeStyle)
        {
            // The cases are listed in a different order than in PrepareTheme. Because the branches
            // are matched by value, this does not change which set is returned.
            switch (themeStyle)
            {
                case ModifyTheme.dark:
                    return new GrayTramperThemeOpacity();
                case ModifyTheme.@default:
                    return new PurpleTramperThemeOpacity();
                default:
                    return new CyanTramperThemeOpacity();
            }
        }

        #endregion Private Methods
    }

    #region Theme Color Classes

    /// <summary>
    /// Gray palette for the application's own resources. Every property is computed on access: it
    /// either parses a fixed hex string or returns another brush property, so the class holds no
    /// brushes and its only state is isFileBase.
    /// </summary>
    internal class GrayTramperThemeColor : ITramperThemeColor
    {
        /// <summary>
        /// Set once in the constructor. It switches the sign-in, backstage and portal-title colors
        /// between two alternatives and has no effect on other properties.
        /// </summary>
        private readonly bool isFileBase;

        public GrayTramperThemeColor(bool isFileBase)
        {
            this.isFileBase = isFileBase;
        }

        /// <summary>
        /// Parses the text into a Color and turns it into a brush through the CreateSolidColorBrush
        /// extension on Color. This runs on every property read.
        /// </summary>
        private SolidColorBrush CreateSolidColorBrush(string colorText) => CreateColor(colorText).CreateSolidColorBrush();

        /// <summary>
        /// ColorConverter.ConvertFromString accepts "#AARRGGBB" text, so the leading FF in every
        /// literal here is a fully opaque alpha. Text it cannot parse makes the converter throw,
        /// and a null result would make the cast to Color throw.
        /// </summary>
        private Color CreateColor(string colorText) => (Color)ColorConverter.ConvertFromString(colorText);

        /// <summary>
        /// Literal-backed properties like this one return a new brush each time, so changing a
        /// brush that was read from here does not affect later reads.
        /// </summary>
        public SolidColorBrush HyperLinkForeground => CreateSolidColorBrush("#FF4A4A4A");

        /// <summary>
        /// When isFileBase is true, the first literal is used; otherwise the second. The same
        /// pattern applies to the other conditional properties down to PortalTitleForeground.
        /// </summary>
        public SolidColorBrush SignInButtonBackground => CreateSolidColorBrush(isFileBase ? "#FFE2E2E2" : "#FF969696");

        public SolidColorBrush SignInButtonBackgroundHighlight => CreateSolidColorBrush(isFileBase ? "#FFC6C6C6" : "#FFB8B8B8");

        /// <summary>
        /// Returns the same brush as ToolTipForeground instead of a literal of its own.
        /// InformationBarForeground does the same, so changing that one source recolors all three
        /// keys.
        /// </summary>
        public SolidColorBrush GeneralTextForeground => ToolTipForeground;

        public SolidColorBrush GeneralPanelBackground => CreateSolidColorBrush("#FFCACACA");

        public SolidColorBrush GeneralBorder => CreateSolidColorBrush("#FF848484");

        public SolidColorBrush BackStageBackground => CreateSolidColorBrush(isFileBase ? "#FFD1D1D1" : "#FFB2B2B2");

        public SolidColorBrush BackStageHover => CreateSolidColorBrush(isFileBase ? "#FFB8B8B8" : "#FFC6C6C6");

        public SolidColorBrush BackStageSelectedBackground => CreateSolidColorBrush(isFileBase ? "#FFA2A2A2" : "#FFB7B7B7");

        public SolidColorBrush BackStageDelimiter => CreateSolidColorBrush(isFileBase ? "#FFADADAD" : "#FFA5A5A5");

        public SolidColorBrush PortalTitleForeground => CreateSolidColorBrush(isFileBase ? "#FF535353" : "#FF343434");

        public SolidColorBrush GridHeaderBackground => CreateSolidColorBrush("#FFD2D2D2");

        public SolidColorBrush GridAlternateRowBackground => CreateSolidColorBrush("#FFE9E9E9");

        /// <summary>
        /// Several grid, calendar, laytime and freight-tree properties return NonRecordTracker, so
        /// those keys all share one color.
        /// </summary>
        public SolidColorBrush GridDefaultRowBackground => NonRecordTracker;

        public SolidColorBrush GridExpandedSelectedItemBackground => CreateSolidColorBrush("#FFEEEEEE");

        public SolidColorBrush GridBlockedCellBackground => CreateSolidColorBrush("#FFDFDFDF");

        /// <summary>
        /// Borrows InvalidRecordErrorBackground, so grid highlight cells follow that color and not
        /// a literal defined here.
        /// </summary>
        public SolidColorBrush GridHighlightCellBackground => InvalidRecordErrorBackground;

        public SolidColorBrush GridCalculatedCellBackground => CreateSolidColorBrush("#FFEFF0F0");

        public SolidColorBrush GridFixedPortCellBackground => ReferenceRecordBackground;

        public SolidColorBrush GridBorder => CreateSolidColorBrush("#FFE1E1E1");

        public SolidColorBrush GridRowBorder => CreateSolidColorBrush("#FFDADADA");

        public SolidColorBrush TabItemSelectedBackground => CreateSolidColorBrush("#FFF3F2F2");

        public SolidColorBrush TabItemSelectedBorderTop => CreateSolidColorBrush("#FF666666");

        public SolidColorBrush TabItemSelectedBorderSide => CreateSolidColorBrush("#FF414141");

        public SolidColorBrush TcOutBackground => CreateSolidColorBrush("#FFC5C5C5");

        public SolidColorBrush SheetLastUpdatePanelBackground => CreateSolidColorBrush("#FFD5D5D5");

        /// <summary>
        /// Neither this property nor SheetChangedEffectForeground has a brush key in
        /// ApplyThemeColors. They are read there only through their Color.
        /// </summary>
        public SolidColorBrush SheetSectionTitleForeground => DisabledControlText;

        public SolidColorBrush SheetChangedEffectForeground => FormatErrorForeground;

        public SolidColorBrush BunkerSimulatorComparisonPositiveForeground => PositiveValueForeground;

        public SolidColorBrush EstimationWorkbookTitleBackground => CreateSolidColorBrush("#FFD1D0D0");

        public SolidColorBrush EstimationWorkbookTitleHoverBackground => CreateSolidColorBrush("#FFC8C8C8");

        public SolidColorBrush EstimationWorkbookTitleSelectedBackground => CreateSolidColorBrush("#FFE5E5E5");

        public SolidColorBrush EstimationWorkbookDelimiter => CreateSolidColorBrush("#FFCDCDCD");

        public SolidColorBrush OperationWorkbookTitleBackground => CreateSolidColorBrush("#FFD2D0D0");

        public SolidColorBrush OperationWorkbookTitleHoverBackground => CreateSolidColorBrush("#FFCBCBCB");

        public SolidColorBrush OperationWorkbookTitleSelectedBackground => CreateSolidColorBrush("#FFE8E8E8");

        public SolidColorBrush OperationWorkbookDelimiter => CreateSolidColorBrush("#FFCECECE");

        public SolidColorBrush LaytimeTreeBackground => NonRecordTracker;

        public SolidColorBrush LaytimeGroupTotalPartBackground => CreateSolidColorBrush("#FFE0E0E0");

        public SolidColorBrush ListPreviewBackground => CreateSolidColorBrush("#FFD2D2D2");

        public SolidColorBrush AnalysisGridMiddleRowBackground => CreateSolidColorBrush("#FFD8D8D8");

        public SolidColorBrush AnalysisGridPivotColumnBackground => ReferenceRecordBackground;

        public SolidColorBrush InformationBarBackground => ToolTipBackground;

        public SolidColorBrush InformationBarInvalidStatusBackground => ControlLightHighlight;

        public SolidColorBrush InformationBarValidateStatusBackground => ControlMediumDark;

        public SolidColorBrush InformationBarForeground => ToolTipForeground;

        public SolidColorBrush SharedVesselTypeCellBackground => SharedGridDefaultColumnEditorBackground;

        public SolidColorBrush GroupBoxBorder => CreateSolidColorBrush("#FF787878");

        public SolidColorBrush FocusedEditorBorder => CreateSolidColorBrush("#FF3F3F3F");

        public SolidColorBrush ReadOnlyEditorBackground => CreateSolidColorBrush("#FFC9C9C9");

        public SolidColorBrush CalendarTodayBorder => CreateSolidColorBrush("#FF464646");

        public SolidColorBrush CalendarTodayForeground => NonRecordTracker;

        public SolidColorBrush CalendarDefaultCellBackground => NonRecordTracker;

        public SolidColorBrush CalendarBlockedCellBackground => CreateSolidColorBrush("#FFD9D9D9");

        public SolidColorBrush ExportCalendarTodayBorder => CreateSolidColorBrush("#FF434343");

        public SolidColorBrush ExportCalendarTodayForeground => NonRecordTracker;

        public SolidColorBrush ExportCalendarDefaultCellBackground => NonRecordTracker;

        public SolidColorBrush ExportCalendarBlockedCellBackground => CreateSolidColorBrush("#FFDADADA");

        public SolidColorBrush BalancingAppointmentPayBackground => CreateSolidColorBrush("#FFE6E1DA");

        public SolidColorBrush BalancingAppointmentReceiveBackground => CreateSolidColorBrush("#FFDAE3B7");

        public SolidColorBrush BalancingAppointmentPayReceiveBackground => CreateSolidColorBrush("#FFE4E4E4");

        public SolidColorBrush ExportBalancingAppointmentPayBackground => CreateSolidColorBrush("#FFD0CECE");

        public SolidColorBrush ExportBalancingAppointmentReceiveBackground => CreateSolidColorBrush("#FFC8C9BC");

        public SolidColorBrush ExportBalancingAppointmentPayReceiveBackground => CreateSolidColorBrush("#FFCFCFCF");

        public SolidColorBrush BalancingReceiveAmountColor => CreateSolidColorBrush("#FF3F3F3F");

        public SolidColorBrush BalancingPayAmountColor => CreateSolidColorBrush("#FF383838");

        public SolidColorBrush BalancingBalanceAmountColor => CreateSolidColorBrush("#FF199304");

        public SolidColorBrush RelatedFreightSoaTreeBackground => NonRecordTracker;

        public SolidColorBrush WorkbookRibbonHeaderBackground => CreateSolidColorBrush("#FFE6E6E6");

        public SolidColorBrush WorkbookRibbonContentBackground => CreateSolidColorBrush("#FFEFEFEF");

        public SolidColorBrush VesselCiiComparisonPositiveForeground => PositiveValueForeground;

        public SolidColorBrush InvalidStatisticsDataBackground => CreateSolidColorBrush("#FFEFD1D4");

        /// <summary>
        /// Derived from the brush above, so it always matches that brush's color. Each read parses
        /// the hex string again and creates a throwaway brush.
        /// </summary>
        public Color InvalidStatisticsDataBackgroundColor => InvalidStatisticsDataBackground.Color;
    }

    /// <summary>
    /// Opacity set that ApplyThemeOpacity uses for ModifyTheme.dark.
    /// </summary>
    internal class GrayTramperThemeOpacity : ITramperThemeOpacity
    {
        /// <summary>
        /// Returned as a fixed double. Read as a WPF opacity value, where 0.0 is fully transparent
        /// and 1.0 is fully opaque, 0.9 leaves the promotion background slightly see-through.
        /// </summary>
        public double VesselPromotionBackground => 0.9;
    }
    #endregion Theme Color Classes
}
