/*
 * Supplies the WPF markup pieces the views bind through: Binding subclasses that each point at one
 * shared object, markup extensions and converters that turn a key and bound values into message
 * text, and the colors and opacity of the black theme. Each view-model binding sets its Source and
 * Mode inside its constructor, before XAML can use it. In design mode it leaves the Source null
 * instead of calling its provider. The message converters hand a key and the bound values to
 * MessageFormatter2.Format and refuse to convert back. The theme classes answer each property read
 * by parsing a hex literal into a new brush or by asking another provider.
 */
namespace Jaldevo.Tramper.Bindings {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Markup;
    
    
    /// <summary>
    /// A Binding whose Source is fixed to the object from ViewModelProvider.Get(), so markup only
    /// names a path. Because of the Extension suffix, XAML can write it as ConfigVMBinding.
    /// </summary>
    public class ConfigVMBindingExtension : System.Windows.Data.Binding {
        
        /// <summary>
        /// Chosen by XAML when no positional path is given. Path then stays unset, and the binding
        /// targets the Source object itself.
        /// </summary>
        public ConfigVMBindingExtension() {
            this.Initialize();
        }
        
        /// <summary>
        /// base(path) runs first, so Path is already set when Initialize assigns Source and Mode.
        /// </summary>
        public ConfigVMBindingExtension(string path) : 
                base(path) {
            this.Initialize();
        }
        
        /// <summary>
        /// Runs from both constructors, before the binding is attached anywhere. WPF throws if a
        /// Binding is changed after its first use, so Source and Mode have to be set here and not
        /// later.
        /// </summary>
        private void Initialize() {
            // SettingsSource.Get() feeds the design-mode check. ViewModelProvider.Get() is called
            // only outside design mode, so a designer view does not build the view model through
            // this binding.
            this.Source = ((!DesignModeDetector.IsInDesignMode(SettingsSource.Get())) 
                        ? ViewModelProvider.Get() 
                        : null);
            // OneWay means changes on the source reach the control, but edits made in the control
            // are not written back to the view model.
            this.Mode = System.Windows.Data.BindingMode.OneWay;
        }
    }
    
    public partial class DisplayOptionBindingExtension : System.Windows.Data.Binding {
        
        /// <summary>
        /// Both constructors run Initialize, so a binding built with or without a path gets the
        /// same setup.
        /// </summary>
        public DisplayOptionBindingExtension() {
            this.Initialize();
        }
        
        /// <summary>
        /// The path is passed to the base Binding before Initialize runs, matching the order used
        /// by the other binding classes.
        /// </summary>
        public DisplayOptionBindingExtension(string path) : 
                base(path) {
            this.Initialize();
        }
    }
    
    public partial class GeneralOptionBindingExtension : System.Windows.Data.Binding {
        
        /// <summary>
        /// Both constructors run Initialize, so a binding built with or without a path gets the
        /// same setup.
        /// </summary>
        public GeneralOptionBindingExtension() {
            this.Initialize();
        }
        
        public GeneralOptionBindingExtension(string path) : 
                base(path) {
            this.Initialize();
        }
    }
    
    /// <summary>
    /// Resolves Key to message text through ResourceLookup.GetMessage once, when the XAML is
    /// loaded. The result is a plain value, not a binding, so it does not follow later changes.
    /// </summary>
    public class MessagesExtension : System.Windows.Markup.MarkupExtension {
        
        /// <summary>
        /// Must be set in markup before ProvideValue runs, since ProvideValue reads it directly.
        /// </summary>
        public string Key { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider) {
            return ResourceLookup.GetMessage(this.Key);
        }
    }
    
    /// <summary>
    /// Serves as the converter of a MultiBinding. Being a MarkupExtension lets XAML create it
    /// inline with its Key instead of declaring it as a resource first.
    /// </summary>
    public class MessageArgsConverter : System.Windows.Markup.MarkupExtension, System.Windows.Data.IMultiValueConverter {
        
        public string Key { get; set; }

        /// <summary>
        /// The bound values arrive in the order of the MultiBinding's child bindings and go
        /// unchanged, with Key, to MessageFormatter2.Format. With three child bindings, values
        /// holds three items, in that order, as the format arguments.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            return MessageFormatter2.Format(this.Key, values);
        }

        /// <summary>
        /// Always throws the exception from ExceptionFactory2.Create, so text is produced only from
        /// source to target and never parsed back into values.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture) {
            throw ExceptionFactory2.Create();
        }

        /// <summary>
        /// Returns the instance itself, so the object XAML created, with its Key already set, is
        /// the converter the binding uses.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider) {
            return this;
        }
    }
    
    /// <summary>
    /// Single-value counterpart of MessageArgsConverter: it formats one bound value, which can
    /// first be passed through another converter.
    /// </summary>
    public class MessageArgConverter : System.Windows.Markup.MarkupExtension, System.Windows.Data.IValueConverter {
        
        public string Key { get; set; }

        /// <summary>
        /// Optional. When it is null, the raw bound value is formatted.
        /// </summary>
        public System.Windows.Data.IValueConverter Converter { get; set; }

        /// <summary>
        /// Example: with Converter null and value 42, Format receives Key and an array holding 42.
        /// With a Converter set, Format instead receives what that converter returned for 42;
        /// targetType, parameter and culture are passed on to it unchanged.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            var converter = this.Converter;
            var target = converter == null
                ? value
                : this.Converter.Convert(value, targetType, parameter, culture);
            // The single argument is wrapped in a one-element array to fit Format's argument list,
            // the same shape MessageArgsConverter passes.
            return MessageFormatter2.Format(this.Key, new object[] { target });
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            // Always throws, like MessageArgsConverter.ConvertBack, so only source-to-target
            // conversion is available.
            throw ExceptionFactory2.Create();
        }

        public override object ProvideValue(IServiceProvider serviceProvider) {
            // Returning this lets the XAML-created instance, with its Key and Converter, act as
            // the binding's converter.
            return this;
        }
    }
    
    /// <summary>
    /// Same pattern as ConfigVMBindingExtension, with PortListSource.Get() as the source.
    /// </summary>
    public class PortListVMBindingExtension : System.Windows.Data.Binding {
        
        public PortListVMBindingExtension() {
            this.Initialize();
        }
        
        public PortListVMBindingExtension(string path) : 
                base(path) {
            this.Initialize();
        }
        
        /// <summary>
        /// Same design-mode guard and OneWay mode as the other view-model bindings; only the
        /// provider being called differs.
        /// </summary>
        private void Initialize() {
            this.Source = ((!DesignModeDetector.IsInDesignMode(SettingsSource.Get())) 
                        ? PortListSource.Get() 
                        : null);
            this.Mode = System.Windows.Data.BindingMode.OneWay;
        }
    }
    
    /// <summary>
    /// Same pattern, with SingletonHolder3302.Get() as the source.
    /// </summary>
    public class SimpleAccountListVMBindingExtension : System.Windows.Data.Binding {
        
        public SimpleAccountListVMBindingExtension() {
            this.Initialize();
        }
        
        public SimpleAccountListVMBindingExtension(string path) : 
                base(path) {
            this.Initialize();
        }
        
        private void Initialize() {
            this.Source = ((!DesignModeDetector.IsInDesignMode(SettingsSource.Get())) 
                        ? SingletonHolder3302.Get() 
                        : null);
            this.Mode = System.Windows.Data.BindingMode.OneWay;
        }
    }
    
    /// <summary>
    /// Same pattern, with InstanceHolder467.Get() as the source.
    /// </summary>
    public class SimpleCargoListVMBindingExtension : System.Windows.Data.Binding {
        
        public SimpleCargoListVMBindingExtension() {
            this.Initialize();
        }
        
        public SimpleCargoListVMBindingExtension(string path) : 
                base(path) {
            this.Initialize();
        }
        
        private void Initialize() {
            this.Source = ((!DesignModeDetector.IsInDesignMode(SettingsSource.Get())) 
                        ? InstanceHolder467.Get() 
                        : null);
            this.Mode = System.Windows.Data.BindingMode.OneWay;
        }
    }
    
    /// <summary>
    /// Same pattern, with ContractListSource.Get() as the source.
    /// </summary>
    public class SimpleContractListVMBindingExtension : System.Windows.Data.Binding {
        
        public SimpleContractListVMBindingExtension() {
            this.Initialize();
        }
        
        public SimpleContractListVMBindingExtension(string path) : 
                base(path) {
            this.Initialize();
        }
        
        private void Initialize() {
            this.Source = ((!DesignModeDetector.IsInDesignMode(SettingsSource.Get())) 
                        ? ContractListSource.Get() 
                        : null);
            this.Mode = System.Windows.Data.BindingMode.OneWay;
        }
    }
    
    /// <summary>
    /// Same pattern, with VesselCatalogGetter.Get() as the source.
    /// </summary>
    public class SimpleVesselListVMBindingExtension : System.Windows.Data.Binding {
        
        public SimpleVesselListVMBindingExtension() {
            this.Initialize();
        }
        
        public SimpleVesselListVMBindingExtension(string path) : 
                base(path) {
            this.Initialize();
        }
        
        private void Initialize() {
            this.Source = ((!DesignModeDetector.IsInDesignMode(SettingsSource.Get())) 
                        ? VesselCatalogGetter.Get() 
                        : null);
            this.Mode = System.Windows.Data.BindingMode.OneWay;
        }
    }
    
    /// <summary>
    /// Color set of the black theme. Literal-based properties build a brush on every read, while
    /// the rest take their brush from shared providers.
    /// </summary>
    internal class BlackTramperThemeColor : ITramperThemeColor {
        
        private readonly bool isFileBase;
        
        public BlackTramperThemeColor(bool isFileBase) {
            this.isFileBase = isFileBase;
        }
        
        /// <summary>
        /// Each call allocates a fresh brush, so two reads of the same property give separate
        /// instances, and changing one does not affect the other.
        /// </summary>
        private System.Windows.Media.SolidColorBrush CreateSolidColorBrush(string colorText) {
            return new System.Windows.Media.SolidColorBrush(this.CreateColor(colorText));
        }
        
        /// <summary>
        /// ConvertFromString returns object, hence the cast. A string it cannot parse throws, so a
        /// bad literal only fails when its property is read.
        /// </summary>
        private System.Windows.Media.Color CreateColor(string colorText) {
            return ((System.Windows.Media.Color)(System.Windows.Media.ColorConverter.ConvertFromString(colorText)));
        }
        
        public System.Windows.Media.SolidColorBrush HyperLinkForeground {
            get {
                // The literals are in #AARRGGBB form: "#ffccf3ff" gives alpha 0xff (opaque), red
                // 0xcc, green 0xf3 and blue 0xff.
                return this.CreateSolidColorBrush("#ffccf3ff");
            }
        }
        
        public System.Windows.Media.SolidColorBrush SignInButtonBackground {
            get {
                return this.CreateSolidColorBrush("#ffF0A30A");
            }
        }
        
        public System.Windows.Media.SolidColorBrush SignInButtonBackgroundHighlight {
            get {
                return this.CreateSolidColorBrush("#ffFFC861");
            }
        }
        
        public System.Windows.Media.SolidColorBrush GeneralTextForeground {
            get {
                // Comes from BorderBrushSource rather than a literal. BackStageDelimiter and
                // PortalTitleForeground read the same source, so all three change together.
                return BorderBrushSource.Get();
            }
        }
        
        public System.Windows.Media.SolidColorBrush GeneralPanelBackground {
            get {
                // "#ff333333" parses to alpha 255 with red, green and blue each 51, an opaque
                // grey.
                return this.CreateSolidColorBrush("#ff333333");
            }
        }
        
        public System.Windows.Media.SolidColorBrush GeneralBorder {
            get {
                return this.CreateSolidColorBrush("#ff383838");
            }
        }
        
        public System.Windows.Media.SolidColorBrush BackStageBackground {
            get {
                // BackStageColorSource also backs InformationBarForeground,
                // CalendarTodayForeground and WorkbookRibbonHeaderBackground, so a change to it
                // affects all four properties.
                return BackStageColorSource.Get();
            }
        }
        
        public System.Windows.Media.SolidColorBrush BackStageHover {
            get {
                return this.CreateSolidColorBrush("#ff1B1B1B");
            }
        }
        
        public System.Windows.Media.SolidColorBrush BackStageSelectedBackground {
            get {
                return this.CreateSolidColorBrush("#ff252424");
            }
        }
        
        public System.Windows.Media.SolidColorBrush BackStageDelimiter {
            get {
                return BorderBrushSource.Get();
            }
        }
        
        public System.Windows.Media.SolidColorBrush PortalTitleForeground {
            get {
                return BorderBrushSource.Get();
            }
        }
        
        public System.Windows.Media.SolidColorBrush GridHeaderBackground {
            get {
                return this.CreateSolidColorBrush("#ff262626");
            }
        }
        
        public System.Windows.Media.SolidColorBrush GridAlternateRowBackground {
            get {
                return this.CreateSolidColorBrush("#ff2A2A2A");
            }
        }
        
        public System.Windows.Media.SolidColorBrush GridDefaultRowBackground {
            get {
                return this.CreateSolidColorBrush("#ff0e0e0e");
            }
        }
        
        public System.Windows.Media.SolidColorBrush GridExpandedSelectedItemBackground {
            get {
                // Uses the same literal as GridBlockedCellBackground, but each is parsed
                // separately; editing one string leaves the other color unchanged.
                return this.CreateSolidColorBrush("#ff3f3f3f");
            }
        }
        
        public System.Windows.Media.SolidColorBrush GridBlockedCellBackground {
            get {
                return this.CreateSolidColorBrush("#ff3f3f3f");
            }
        }
        
        public System.Windows.Media.SolidColorBrush GridHighlightCellBackground {
            get {
                return this.CreateSolidColorBrush("#ff101010");
            }
        }
        
        public System.Windows.Media.SolidColorBrush GridCalculatedCellBackground {
            get {
                return this.CreateSolidColorBrush("#ff1b1b1b");
            }
        }
        
        public System.Windows.Media.SolidColorBrush GridFixedPortCellBackground {
            get {
                return this.CreateSolidColorBrush("#ff3f250f");
            }
        }
        
        public System.Windows.Media.SolidColorBrush GridBorder {
            get {
                return this.CreateSolidColorBrush("#ff1c1c1c");
            }
        }
        
        public System.Windows.Media.SolidColorBrush GridRowBorder {
            get {
                return this.CreateSolidColorBrush("#ff252525");
            }
        }
        
        public System.Windows.Media.SolidColorBrush TabItemSelectedBackground {
            get {
                return this.CreateSolidColorBrush("#ff111136");
            }
        }
        
        public System.Windows.Media.SolidColorBrush TabItemSelectedBorderTop {
            get {
                // Uses the same literal as GroupBoxBorder; the two properties do not share a brush
                // instance.
                return this.CreateSolidColorBrush("#ff808080");
            }
        }
        
        public System.Windows.Media.SolidColorBrush TabItemSelectedBorderSide {
            get {
                return this.CreateSolidColorBrush("#ff404040");
            }
        }
        
        public System.Windows.Media.SolidColorBrush TcOutBackground {
            get {
                return this.CreateSolidColorBrush("#ff212800");
            }
        }
        
        public System.Windows.Media.SolidColorBrush SheetLastUpdatePanelBackground {
            get {
                return this.CreateSolidColorBrush("#ff901E78");
            }
        }
        
        public System.Windows.Media.SolidColorBrush SheetSectionTitleForeground {
            get {
                return this.CreateSolidColorBrush("#ff8CC0F5");
            }
        }
        
        public System.Windows.Media.SolidColorBrush SheetChangedEffectForeground {
            get {
                // Comes from SheetColorSource rather than a literal.
                return SheetColorSource.Get();
            }
        }
        
        public System.Windows.Media.SolidColorBrush BunkerSimulatorComparisonPositiveForeground {
            get {
                return this.CreateSolidColorBrush("#ff34B371");
            }
        }
        
        public System.Windows.Media.SolidColorBrush EstimationWorkbookTitleBackground {
            get {
                // Passes this theme to the source. The Operation workbook getters below call the
                // same four sources, so both workbook kinds show the same colors and change
                // together.
                return EstimationTitleColorSource.Get(this);
            }
        }
        
        public System.Windows.Media.SolidColorBrush EstimationWorkbookTitleHoverBackground {
            get {
                return EstimationTitleHoverSource.Get(this);
            }
        }
        
        public System.Windows.Media.SolidColorBrush EstimationWorkbookTitleSelectedBackground {
            get {
                return EstimationTitleSelectedSource.Get(this);
            }
        }
        
        public System.Windows.Media.SolidColorBrush EstimationWorkbookDelimiter {
            get {
                return EstimationDelimiterSource.Get(this);
            }
        }
        
        public System.Windows.Media.SolidColorBrush OperationWorkbookTitleBackground {
            get {
                // Uses the same source as EstimationWorkbookTitleBackground.
                return EstimationTitleColorSource.Get(this);
            }
        }
        
        public System.Windows.Media.SolidColorBrush OperationWorkbookTitleHoverBackground {
            get {
                return EstimationTitleHoverSource.Get(this);
            }
        }
        
        public System.Windows.Media.SolidColorBrush OperationWorkbookTitleSelectedBackground {
            get {
                return EstimationTitleSelectedSource.Get(this);
            }
        }
        
        public System.Windows.Media.SolidColorBrush OperationWorkbookDelimiter {
            get {
                return EstimationDelimiterSource.Get(this);
            }
        }
        
        public System.Windows.Media.SolidColorBrush LaytimeTreeBackground {
            get {
                return this.CreateSolidColorBrush("#ff232323");
            }
        }
        
        public System.Windows.Media.SolidColorBrush LaytimeGroupTotalPartBackground {
            get {
                return this.CreateSolidColorBrush("#ff303052");
            }
        }
        
        public System.Windows.Media.SolidColorBrush ListPreviewBackground {
            get {
                return this.CreateSolidColorBrush("#ff43814b");
            }
        }
        
        public System.Windows.Media.SolidColorBrush AnalysisGridMiddleRowBackground {
            get {
                // Upper-case hex digits parse the same as lower-case ones.
                return this.CreateSolidColorBrush("#FF242424");
            }
        }
        
        public System.Windows.Media.SolidColorBrush AnalysisGridPivotColumnBackground {
            get {
                return this.CreateSolidColorBrush("#FF1E1E1E");
            }
        }
        
        public System.Windows.Media.SolidColorBrush InformationBarBackground {
            get {
                // The information bar's background and its two status backgrounds each come from a
                // different provider.
                return InfoBarBrushSource.Get();
            }
        }
        
        public System.Windows.Media.SolidColorBrush InformationBarInvalidStatusBackground {
            get {
                return EmptyValueProvider.Get();
            }
        }
        
        public System.Windows.Media.SolidColorBrush InformationBarValidateStatusBackground {
            get {
                return ValidBrushSource.Get();
            }
        }
        
        public System.Windows.Media.SolidColorBrush InformationBarForeground {
            get {
                return BackStageColorSource.Get();
            }
        }
        
        public System.Windows.Media.SolidColorBrush SharedVesselTypeCellBackground {
            get {
                // Only six digits, with no alpha pair: the parser treats the color as opaque, so
                // it yields the same color as "#ff151f15".
                return this.CreateSolidColorBrush("#151f15");
            }
        }
        
        public System.Windows.Media.SolidColorBrush GroupBoxBorder {
            get {
                return this.CreateSolidColorBrush("#ff808080");
            }
        }
        
        public System.Windows.Media.SolidColorBrush FocusedEditorBorder {
            get {
                return this.CreateSolidColorBrush("#ff4f4f4f");
            }
        }
        
        public System.Windows.Media.SolidColorBrush ReadOnlyEditorBackground {
            get {
                return this.CreateSolidColorBrush("#ff262626");
            }
        }
        
        public System.Windows.Media.SolidColorBrush CalendarTodayBorder {
            get {
                return this.CreateSolidColorBrush("#FF0078D7");
            }
        }
        
        public System.Windows.Media.SolidColorBrush CalendarTodayForeground {
            get {
                return BackStageColorSource.Get();
            }
        }
        
        public System.Windows.Media.SolidColorBrush CalendarDefaultCellBackground {
            get {
                return this.CreateSolidColorBrush("#FF252525");
            }
        }
        
        public System.Windows.Media.SolidColorBrush CalendarBlockedCellBackground {
            get {
                return this.CreateSolidColorBrush("#ff202020");
            }
        }
        
        public System.Windows.Media.SolidColorBrush ExportCalendarTodayBorder {
            get {
                return this.CreateSolidColorBrush("#FF465EBF");
            }
        }
        
        public System.Windows.Media.SolidColorBrush ExportCalendarTodayForeground {
            get {
                // ExportCalendarTodayForeground and ExportCalendarDefaultCellBackground both come
                // from ExportCalendarColorSource.
                return ExportCalendarColorSource.Get();
            }
        }
        
        public System.Windows.Media.SolidColorBrush ExportCalendarDefaultCellBackground {
            get {
                return ExportCalendarColorSource.Get();
            }
        }
        
        public System.Windows.Media.SolidColorBrush ExportCalendarBlockedCellBackground {
            get {
                return this.CreateSolidColorBrush("#FFEEE9F7");
            }
        }
        
        public System.Windows.Media.SolidColorBrush BalancingAppointmentPayBackground {
            get {
                return this.CreateSolidColorBrush("#FFAD4271");
            }
        }
        
        public System.Windows.Media.SolidColorBrush BalancingAppointmentReceiveBackground {
            get {
                return this.CreateSolidColorBrush("#FF55AD6B");
            }
        }
        
        public System.Windows.Media.SolidColorBrush BalancingAppointmentPayReceiveBackground {
            get {
                return this.CreateSolidColorBrush("#FF3C6EAA");
            }
        }
        
        public System.Windows.Media.SolidColorBrush ExportBalancingAppointmentPayBackground {
            get {
                return this.CreateSolidColorBrush("#FFF5BECA");
            }
        }
        
        public System.Windows.Media.SolidColorBrush ExportBalancingAppointmentReceiveBackground {
            get {
                return this.CreateSolidColorBrush("#FFC2F5CE");
            }
        }
        
        public System.Windows.Media.SolidColorBrush ExportBalancingAppointmentPayReceiveBackground {
            get {
                return this.CreateSolidColorBrush("#FFBEDBFF");
            }
        }
        
        public System.Windows.Media.SolidColorBrush BalancingReceiveAmountColor {
            get {
                // The three balancing amount colors reuse the same two component values, 0x7c and
                // 0x9f, each one raising a different channel: green for receive, red for pay, blue
                // for balance.
                return this.CreateSolidColorBrush("#ff7c9f7c");
            }
        }
        
        public System.Windows.Media.SolidColorBrush BalancingPayAmountColor {
            get {
                return this.CreateSolidColorBrush("#ff9f7c7c");
            }
        }
        
        public System.Windows.Media.SolidColorBrush BalancingBalanceAmountColor {
            get {
                return this.CreateSolidColorBrush("#ff7c7c9f");
            }
        }
        
        public System.Windows.Media.SolidColorBrush RelatedFreightSoaTreeBackground {
            get {
                return this.CreateSolidColorBrush("#ff13305e");
            }
        }
        
        public System.Windows.Media.SolidColorBrush WorkbookRibbonHeaderBackground {
            get {
                return BackStageColorSource.Get();
            }
        }
        
        public System.Windows.Media.SolidColorBrush WorkbookRibbonContentBackground {
            get {
                return this.CreateSolidColorBrush("#ff251935");
            }
        }
        
        public System.Windows.Media.SolidColorBrush VesselCiiComparisonPositiveForeground {
            get {
                return this.CreateSolidColorBrush("#ff0f9100");
            }
        }
        
        public System.Windows.Media.SolidColorBrush InvalidStatisticsDataBackground {
            get {
                return this.CreateSolidColorBrush("#ffdf7300");
            }
        }
        
        public System.Windows.Media.Color InvalidStatisticsDataBackgroundColor {
            get {
                // The only member that returns a Color rather than a brush. It is built by
                // ColorConverter.GetColor from InvalidStatisticsColorSource.Get(this), not from
                // the "#ffdf7300" literal used by InvalidStatisticsDataBackground.
                return ColorConverter.GetColor(InvalidStatisticsColorSource.Get(this));
            }
        }
    }
    
    /// <summary>
    /// Opacity counterpart of the black theme colors, holding one value.
    /// </summary>
    internal class BlackTramperThemeOpacity : ITramperThemeOpacity {
        
        public double VesselPromotionBackground {
            get {
                // Computed through ConstantProvider.ScaledValueProvider on each read rather than
                // stored.
                return ConstantProvider.ScaledValueProvider(612);
            }
        }
    }
}
