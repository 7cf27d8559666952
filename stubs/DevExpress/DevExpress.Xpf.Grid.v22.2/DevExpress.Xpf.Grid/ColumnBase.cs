// Stand-in for DevExpress ColumnBase: holds values and raises events; its view and field type come
// from the grid that holds it.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Grid
{
    /// <summary>
    /// Holds column settings; FieldType is worked out on each read from an explicit value, the
    /// unbound settings or the first row of the owning grid, and View falls back to that grid's
    /// active view.
    /// </summary>
    public class ColumnBase : BaseColumn
    {
        public static readonly DependencyProperty HeaderImageProperty = DependencyProperty.Register(nameof(HeaderImage), typeof(System.Windows.Media.ImageSource), typeof(ColumnBase), new PropertyMetadata(null));
        public System.Windows.Media.ImageSource HeaderImage { get => (System.Windows.Media.ImageSource)GetValue(HeaderImageProperty); set => SetValue(HeaderImageProperty, value); }

        private Type fieldType;
        private DataViewBase view;

        /// <summary>The grid whose Columns hold this column.</summary>
        internal DataControlBase OwnerControl { get; set; }

        /// <summary>The type of the column's values: the unbound data type, the type its UnboundType names, or the type of the field on the rows.</summary>
        public Type FieldType
        {
            // Precedence runs from a type set through the protected setter, to UnboundDataType, to
            // UnboundType, to the first row, so UnboundType Decimal with no UnboundDataType gives
            // decimal; any other UnboundType falls through to the row lookup.
            get
            {
                if (fieldType != null)
                {
                    return fieldType;
                }
                if (UnboundDataType != null)
                {
                    return UnboundDataType;
                }
                switch (UnboundType)
                {
                    case UnboundColumnType.Integer: return typeof(int);
                    case UnboundColumnType.Decimal: return typeof(decimal);
                    case UnboundColumnType.DateTime: return typeof(DateTime);
                    case UnboundColumnType.String: return typeof(string);
                    case UnboundColumnType.Boolean: return typeof(bool);
                    case UnboundColumnType.Object: return typeof(object);
                }
                // Only row 0 is inspected, so an empty grid, no owner, an empty FieldName or a
                // dotted path such as Customer.Name all give object; DevExpress resolves nested
                // field paths, which this stub does not.
                var row = OwnerControl?.GetRow(0);
                var property = row == null || string.IsNullOrEmpty(FieldName) || FieldName.Contains(".") ? null : System.ComponentModel.TypeDescriptor.GetProperties(row).Find(FieldName, false);
                return property?.PropertyType ?? typeof(object);
            }
            // Once set to a non-null type, this value wins over every other source until it is set
            // back to null.
            protected set => fieldType = value;
        }
        public static readonly DependencyProperty FieldNameProperty = DependencyProperty.Register(nameof(FieldName), typeof(string), typeof(ColumnBase), new PropertyMetadata(default(string)));
        public string FieldName { get => (string)GetValue(FieldNameProperty); set => SetValue(FieldNameProperty, value); }
        public static readonly DependencyProperty AllowEditingProperty = DependencyProperty.Register(nameof(AllowEditing), typeof(DefaultBoolean), typeof(ColumnBase), new PropertyMetadata(DefaultBoolean.Default));
        public DefaultBoolean AllowEditing { get => (DefaultBoolean)GetValue(AllowEditingProperty); set => SetValue(AllowEditingProperty, value); }
        public static readonly DependencyProperty ReadOnlyProperty = DependencyProperty.Register(nameof(ReadOnly), typeof(bool), typeof(ColumnBase), new PropertyMetadata(default(bool)));
        public bool ReadOnly { get => (bool)GetValue(ReadOnlyProperty); set => SetValue(ReadOnlyProperty, value); }
        public static readonly DependencyProperty CellTemplateProperty = DependencyProperty.Register(nameof(CellTemplate), typeof(DataTemplate), typeof(ColumnBase), new PropertyMetadata(default(DataTemplate)));
        public DataTemplate CellTemplate { get => (DataTemplate)GetValue(CellTemplateProperty); set => SetValue(CellTemplateProperty, value); }
        public static readonly DependencyProperty CellDisplayTemplateProperty = DependencyProperty.Register(nameof(CellDisplayTemplate), typeof(DataTemplate), typeof(ColumnBase), new PropertyMetadata(default(DataTemplate)));
        public DataTemplate CellDisplayTemplate { get => (DataTemplate)GetValue(CellDisplayTemplateProperty); set => SetValue(CellDisplayTemplateProperty, value); }
        public static readonly DependencyProperty CellEditTemplateProperty = DependencyProperty.Register(nameof(CellEditTemplate), typeof(DataTemplate), typeof(ColumnBase), new PropertyMetadata(default(DataTemplate)));
        public DataTemplate CellEditTemplate { get => (DataTemplate)GetValue(CellEditTemplateProperty); set => SetValue(CellEditTemplateProperty, value); }
        public static readonly DependencyProperty CellStyleProperty = DependencyProperty.Register(nameof(CellStyle), typeof(Style), typeof(ColumnBase), new PropertyMetadata(default(Style)));
        public Style CellStyle { get => (Style)GetValue(CellStyleProperty); set => SetValue(CellStyleProperty, value); }
        public static readonly DependencyProperty EditSettingsProperty = DependencyProperty.Register(nameof(EditSettings), typeof(BaseEditSettings), typeof(ColumnBase), new PropertyMetadata(default(BaseEditSettings)));
        public BaseEditSettings EditSettings { get => (BaseEditSettings)GetValue(EditSettingsProperty); set => SetValue(EditSettingsProperty, value); }
        public static readonly DependencyProperty EditTemplateProperty = DependencyProperty.Register(nameof(EditTemplate), typeof(ControlTemplate), typeof(ColumnBase), new PropertyMetadata(default(ControlTemplate)));
        public ControlTemplate EditTemplate { get => (ControlTemplate)GetValue(EditTemplateProperty); set => SetValue(EditTemplateProperty, value); }
        public BindingBase Binding { get; set; }
        public static readonly DependencyProperty UnboundTypeProperty = DependencyProperty.Register(nameof(UnboundType), typeof(UnboundColumnType), typeof(ColumnBase), new PropertyMetadata(default(UnboundColumnType)));
        public UnboundColumnType UnboundType { get => (UnboundColumnType)GetValue(UnboundTypeProperty); set => SetValue(UnboundTypeProperty, value); }
        public static readonly DependencyProperty UnboundDataTypeProperty = DependencyProperty.Register(nameof(UnboundDataType), typeof(Type), typeof(ColumnBase), new PropertyMetadata(default(Type)));
        public Type UnboundDataType { get => (Type)GetValue(UnboundDataTypeProperty); set => SetValue(UnboundDataTypeProperty, value); }
        public static readonly DependencyProperty AllowSortingProperty = DependencyProperty.Register(nameof(AllowSorting), typeof(DefaultBoolean), typeof(ColumnBase), new PropertyMetadata(DefaultBoolean.Default));
        public DefaultBoolean AllowSorting { get => (DefaultBoolean)GetValue(AllowSortingProperty); set => SetValue(AllowSortingProperty, value); }
        public static readonly DependencyProperty AllowAutoFilterProperty = DependencyProperty.Register(nameof(AllowAutoFilter), typeof(bool), typeof(ColumnBase), new PropertyMetadata(true));
        public bool AllowAutoFilter { get => (bool)GetValue(AllowAutoFilterProperty); set => SetValue(AllowAutoFilterProperty, value); }
        public static readonly DependencyProperty AllowBestFitProperty = DependencyProperty.Register(nameof(AllowBestFit), typeof(DefaultBoolean), typeof(ColumnBase), new PropertyMetadata(DefaultBoolean.Default));
        public DefaultBoolean AllowBestFit { get => (DefaultBoolean)GetValue(AllowBestFitProperty); set => SetValue(AllowBestFitProperty, value); }
        public static readonly DependencyProperty AllowCellMergeProperty = DependencyProperty.Register(nameof(AllowCellMerge), typeof(bool?), typeof(ColumnBase), new PropertyMetadata(null));
        public bool? AllowCellMerge { get => (bool?)GetValue(AllowCellMergeProperty); set => SetValue(AllowCellMergeProperty, value); }
        public static readonly DependencyProperty AllowFocusProperty = DependencyProperty.Register(nameof(AllowFocus), typeof(bool), typeof(ColumnBase), new PropertyMetadata(true));
        public bool AllowFocus { get => (bool)GetValue(AllowFocusProperty); set => SetValue(AllowFocusProperty, value); }
        public static readonly DependencyProperty ShowInColumnChooserProperty = DependencyProperty.Register(nameof(ShowInColumnChooser), typeof(bool), typeof(ColumnBase), new PropertyMetadata(true));
        public bool ShowInColumnChooser { get => (bool)GetValue(ShowInColumnChooserProperty); set => SetValue(ShowInColumnChooserProperty, value); }
        public static readonly DependencyProperty AutoFilterConditionProperty = DependencyProperty.Register(nameof(AutoFilterCondition), typeof(AutoFilterCondition), typeof(ColumnBase), new PropertyMetadata(default(AutoFilterCondition)));
        public AutoFilterCondition AutoFilterCondition { get => (AutoFilterCondition)GetValue(AutoFilterConditionProperty); set => SetValue(AutoFilterConditionProperty, value); }
        public static readonly DependencyProperty ColumnFilterModeProperty = DependencyProperty.Register(nameof(ColumnFilterMode), typeof(ColumnFilterMode), typeof(ColumnBase), new PropertyMetadata(default(ColumnFilterMode)));
        public ColumnFilterMode ColumnFilterMode { get => (ColumnFilterMode)GetValue(ColumnFilterModeProperty); set => SetValue(ColumnFilterModeProperty, value); }
        public static readonly DependencyProperty FilterPopupModeProperty = DependencyProperty.Register(nameof(FilterPopupMode), typeof(FilterPopupMode), typeof(ColumnBase), new PropertyMetadata(default(FilterPopupMode)));
        public FilterPopupMode FilterPopupMode { get => (FilterPopupMode)GetValue(FilterPopupModeProperty); set => SetValue(FilterPopupModeProperty, value); }
        public static readonly DependencyProperty SortOrderProperty = DependencyProperty.Register(nameof(SortOrder), typeof(ColumnSortOrder), typeof(ColumnBase), new PropertyMetadata(default(ColumnSortOrder)));
        public ColumnSortOrder SortOrder { get => (ColumnSortOrder)GetValue(SortOrderProperty); set => SetValue(SortOrderProperty, value); }
        public static readonly DependencyProperty SortIndexProperty = DependencyProperty.Register(nameof(SortIndex), typeof(int), typeof(ColumnBase), new PropertyMetadata(-1));
        public int SortIndex { get => (int)GetValue(SortIndexProperty); set => SetValue(SortIndexProperty, value); }
        public static readonly DependencyProperty SortModeProperty = DependencyProperty.Register(nameof(SortMode), typeof(ColumnSortMode), typeof(ColumnBase), new PropertyMetadata(default(ColumnSortMode)));
        public ColumnSortMode SortMode { get => (ColumnSortMode)GetValue(SortModeProperty); set => SetValue(SortModeProperty, value); }
        public static readonly DependencyProperty FixedWidthProperty = DependencyProperty.Register(nameof(FixedWidth), typeof(bool), typeof(ColumnBase), new PropertyMetadata(default(bool)));
        public bool FixedWidth { get => (bool)GetValue(FixedWidthProperty); set => SetValue(FixedWidthProperty, value); }
        public static readonly DependencyProperty BestFitAreaProperty = DependencyProperty.Register(nameof(BestFitArea), typeof(BestFitArea), typeof(ColumnBase), new PropertyMetadata(default(BestFitArea)));
        public BestFitArea BestFitArea { get => (BestFitArea)GetValue(BestFitAreaProperty); set => SetValue(BestFitAreaProperty, value); }
        public static readonly DependencyProperty IsSmartProperty = DependencyProperty.Register(nameof(IsSmart), typeof(bool), typeof(ColumnBase), new PropertyMetadata(default(bool)));
        public bool IsSmart { get => (bool)GetValue(IsSmartProperty); set => SetValue(IsSmartProperty, value); }
        public static readonly DependencyProperty ShowValidationAttributeErrorsProperty = DependencyProperty.Register(nameof(ShowValidationAttributeErrors), typeof(bool), typeof(ColumnBase), new PropertyMetadata(true));
        public bool ShowValidationAttributeErrors { get => (bool)GetValue(ShowValidationAttributeErrorsProperty); set => SetValue(ShowValidationAttributeErrorsProperty, value); }
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event EventHandler RightButtonClicked;
        /// <summary>
        /// A view set here wins; while it is null, the owning grid's ActiveView is returned, and
        /// with no owner the result is null.
        /// </summary>
        public DataViewBase View { get => view ?? OwnerControl?.ActiveView; set => view = value; }
        public bool IsGrouped { get; set; }

        public static readonly DependencyProperty TabStopProperty = DependencyProperty.Register(nameof(TabStop), typeof(bool), typeof(ColumnBase), new PropertyMetadata(true));

        public bool TabStop { get => (bool)GetValue(TabStopProperty); set => SetValue(TabStopProperty, value); }

        public bool IsLast { get; set; }
        public bool IsFirst { get; set; }
        public static readonly DependencyProperty GlyphSourceProperty = DependencyProperty.Register(nameof(GlyphSource), typeof(System.Windows.Media.ImageSource), typeof(ColumnBase), new PropertyMetadata(null));
        public System.Windows.Media.ImageSource GlyphSource { get => (System.Windows.Media.ImageSource)GetValue(GlyphSourceProperty); set => SetValue(GlyphSourceProperty, value); }
        public static readonly DependencyProperty CellTemplateSelectorProperty = DependencyProperty.Register(nameof(CellTemplateSelector), typeof(DataTemplateSelector), typeof(ColumnBase), new PropertyMetadata(null));
        public DataTemplateSelector CellTemplateSelector { get => (DataTemplateSelector)GetValue(CellTemplateSelectorProperty); set => SetValue(CellTemplateSelectorProperty, value); }
    }
}
