using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Controls.Portal.Balancing;
using Jaldevo.Tramper.Model;
using Jaldevo.Tramper.Types;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Vessel
{
    /// <summary>
    /// 10.12-船舶信息板块(Section)
    /// </summary>
    public partial class VesselSectionControl : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector
    {
        #region 构造方法

        static VesselSectionControl()
        {
            OriginalVesselProperty = DependencyProperty.Register(
                nameof(OriginalVesselData), typeof(VesselData), typeof(VesselSectionControl),
                new PropertyMetadata(null, new PropertyChangedCallback(OriginalVesselPropertyChanged)));
            IsReadOnlyProperty = DependencyProperty.Register(
                nameof(IsReadOnly), typeof(bool), typeof(VesselSectionControl));
            IsChangingDataProperty = DependencyProperty.Register(
                nameof(IsChangingData), typeof(bool), typeof(VesselSectionControl),
                new PropertyMetadata(false));
            EcaDurationProperty = DependencyProperty.Register(
                nameof(EcaDurationProperty), typeof(PortDuration), typeof(VesselSectionControl),
                new PropertyMetadata(null, new PropertyChangedCallback(DurationPropertyChanged)));
            AllowVesselEditingProperty = DependencyProperty.Register(
                nameof(AllowVesselEditing), typeof(bool), typeof(VesselSectionControl));
            AllowVesselEditButtonProperty = DependencyProperty.Register(
                nameof(AllowVesselEditButton), typeof(bool), typeof(VesselSectionControl));
            AllowVesselAddButtonProperty = DependencyProperty.Register(
                nameof(AllowVesselAddButton), typeof(bool), typeof(VesselSectionControl));
            SheetStatusProperty = DependencyProperty.Register(
                nameof(SheetStatus), typeof(SheetStatus), typeof(VesselSectionControl),
                new PropertyMetadata(default(SheetStatus)));
            AllowVesselClearButtonProperty = DependencyProperty.Register(
                nameof(AllowVesselClearButton), typeof(bool), typeof(VesselSectionControl));
            AllowSpeedConsumptionNameEditingProperty = DependencyProperty.Register(
                nameof(AllowSpeedConsumptionNameEditing), typeof(bool), typeof(VesselSectionControl));
            AllowVesselDetailButtonProperty = DependencyProperty.Register(
                nameof(AllowVesselDetailButton), typeof(bool), typeof(VesselSectionControl));
            AllowVesselListButtonProperty = DependencyProperty.Register(
                nameof(AllowVesselListButton), typeof(bool), typeof(VesselSectionControl));
            NormalDurationProperty = DependencyProperty.Register(
                nameof(NormalDurationProperty), typeof(PortDuration), typeof(VesselSectionControl),
                new PropertyMetadata(null, new PropertyChangedCallback(DurationPropertyChanged)));
        }

        #endregion

        #region 内部类

        internal struct SubConsumptionContext
        {
            public VesselSectionControl Owner;

            public System.Windows.Input.KeyEventArgs KeyArgs;

            public bool isSyncMainConsumption;

            public bool isSyncSubConsumption;
        }

        internal struct MainGridKeyState
        {
            public VesselSectionControl Owner;

            public System.Windows.Input.KeyEventArgs KeyArgs;

            public bool isSyncSubConsumption;
        }

        internal struct SpeedContext
        {
            public VesselSectionControl Owner;

            public System.Windows.Input.KeyEventArgs KeyArgs;
        }

        internal struct InfoContext
        {
            public VesselSectionControl Owner;

            public System.Windows.Input.KeyEventArgs KeyArgs;
        }

        internal struct ConsumptionCellContext
        {
            public DevExpress.Xpf.Grid.CellValueChangedEventArgs CellArgs;

            public VesselSectionControl Owner;
        }

        #endregion

        #region 组件连接

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "7.0.4.0")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    ucVesselSection = ((Jaldevo.Tramper.Controls.Vessel.VesselSectionControl)(target));
                    break;
                case 8:
                    gVesselInfo = ((DevExpress.Xpf.Grid.GridControl)(target));
                    gVesselInfo.IsKeyboardFocusWithinChanged += new System.Windows.DependencyPropertyChangedEventHandler(GridControl_IsKeyboardFocusWithinChanged);
                    break;
                case 9:
                    tvVesselInfo = ((Jaldevo.App.Controls.GeneralTableView)(target));
                    tvVesselInfo.CellValueChanged += new DevExpress.Xpf.Grid.CellValueChangedEventHandler(TableView_CellValueChanged);
                    tvVesselInfo.CustomCellAppearance += new System.EventHandler<DevExpress.Xpf.Grid.CustomCellAppearanceEventArgs>(TvVesselInfo_CustomCellAppearance);
                    tvVesselInfo.PreviewKeyDown += new System.Windows.Input.KeyEventHandler(TvVesselInfo_PreviewKeyDown);
                    break;
                case 10:
                    gcMv = ((DevExpress.Xpf.Grid.GridColumn)(target));
                    break;
                case 11:
                    gcDwt = ((DevExpress.Xpf.Grid.GridColumn)(target));
                    break;
                case 12:
                    gcDraft = ((DevExpress.Xpf.Grid.GridColumn)(target));
                    break;
                case 13:
                    gcTpc = ((DevExpress.Xpf.Grid.GridColumn)(target));
                    break;
                case 14:
                    gcBuilt = ((DevExpress.Xpf.Grid.GridColumn)(target));
                    break;
                case 15:
                    gcCiiType = ((DevExpress.Xpf.Grid.GridColumn)(target));
                    break;
                case 16:
                    this.btnVesselList = ((DevExpress.Xpf.Core.SimpleButton)(target));
                    btnVesselList.Click += new System.Windows.RoutedEventHandler(BtnVesselList_Click);
                    break;
                case 17:
                    this.cbFixPortConsumption = ((System.Windows.Controls.CheckBox)(target));
                    cbFixPortConsumption.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(CbFixPortConsumption_PreviewMouseDown);
                    break;
                case 18:
                    tcSpeedConsumption = ((DevExpress.Xpf.Core.DXTabControl)(target));
                    tcSpeedConsumption.SelectionChanging += new DevExpress.Xpf.Core.TabControlSelectionChangingEventHandler(TcSpeedConsumption_SelectionChanging);
                    break;
                case 20:
                    gVesselSpeed = ((DevExpress.Xpf.Grid.GridControl)(target));
                    gVesselSpeed.IsKeyboardFocusWithinChanged += new System.Windows.DependencyPropertyChangedEventHandler(GridControl_IsKeyboardFocusWithinChanged);
                    break;
                case 21:
                    tvVesselSpeed = ((Jaldevo.App.Controls.GeneralTableView)(target));
                    tvVesselSpeed.CustomCellAppearance += new System.EventHandler<DevExpress.Xpf.Grid.CustomCellAppearanceEventArgs>(TvVesselSpeed_CustomCellAppearance);
                    tvVesselSpeed.CellValueChanged += new DevExpress.Xpf.Grid.CellValueChangedEventHandler(TvVesselSpeed_CellValueChanged);
                    tvVesselSpeed.PreviewKeyDown += new System.Windows.Input.KeyEventHandler(TvVesselSpeed_PreviewKeyDown);
                    break;
                case 22:
                    gcSpeedBallast = ((DevExpress.Xpf.Grid.GridColumn)(target));
                    break;
                case 23:
                    gcSpeedLaden = ((DevExpress.Xpf.Grid.GridColumn)(target));
                    break;
                case 24:
                    gVesselMain = ((DevExpress.Xpf.Grid.GridControl)(target));
                    gVesselMain.CustomUnboundColumnData += new DevExpress.Xpf.Grid.GridColumnDataEventHandler(GridControl_CustomUnboundColumnData);
                    gVesselMain.IsKeyboardFocusWithinChanged += new System.Windows.DependencyPropertyChangedEventHandler(GridControl_IsKeyboardFocusWithinChanged);
                    break;
                case 25:
                    tvVesselMain = ((Jaldevo.App.Controls.GeneralTableView)(target));
                    tvVesselMain.FocusedRowHandleChanged += new DevExpress.Xpf.Grid.FocusedRowHandleChangedEventHandler(TvVesselMain_FocusedRowHandleChanged);
                    tvVesselMain.CellValueChanged += new DevExpress.Xpf.Grid.CellValueChangedEventHandler(TvConsumption_CellValueChanged);
                    tvVesselMain.CustomCellAppearance += new System.EventHandler<DevExpress.Xpf.Grid.CustomCellAppearanceEventArgs>(TvVesselMain_CustomCellAppearance);
                    tvVesselMain.PreviewKeyDown += new System.Windows.Input.KeyEventHandler(TvVesselMain_PreviewKeyDown);
                    break;
                case 26:
                    gcMainType = ((DevExpress.Xpf.Grid.GridColumn)(target));
                    break;
                case 27:
                    gcMainBallast = ((DevExpress.Xpf.Grid.GridColumn)(target));
                    break;
                case 28:
                    gcMainLaden = ((DevExpress.Xpf.Grid.GridColumn)(target));
                    break;
                case 29:
                    gcMainIdle = ((DevExpress.Xpf.Grid.GridColumn)(target));
                    break;
                case 30:
                    gcMainWork = ((DevExpress.Xpf.Grid.GridColumn)(target));
                    break;
                case 31:
                    bdMainBunkerType = ((System.Windows.Controls.Border)(target));
                    break;
                case 32:
                    gVesselSub = ((DevExpress.Xpf.Grid.GridControl)(target));
                    gVesselSub.CustomUnboundColumnData += new DevExpress.Xpf.Grid.GridColumnDataEventHandler(GridControl_CustomUnboundColumnData);
                    gVesselSub.IsKeyboardFocusWithinChanged += new System.Windows.DependencyPropertyChangedEventHandler(GridControl_IsKeyboardFocusWithinChanged);
                    break;
                case 33:
                    tvVesselSub = ((Jaldevo.App.Controls.GeneralTableView)(target));
                    tvVesselSub.CustomCellAppearance += new System.EventHandler<DevExpress.Xpf.Grid.CustomCellAppearanceEventArgs>(TvVesselSub_CustomCellAppearance);
                    tvVesselSub.FocusedRowHandleChanged += new DevExpress.Xpf.Grid.FocusedRowHandleChangedEventHandler(TvVesselSub_FocusedRowHandleChanged);
                    tvVesselSub.CellValueChanged += new DevExpress.Xpf.Grid.CellValueChangedEventHandler(TvConsumption_CellValueChanged);
                    tvVesselSub.PreviewKeyDown += new System.Windows.Input.KeyEventHandler(TvVesselSub_PreviewKeyDown);
                    break;
                case 34:
                    gcSubType = ((DevExpress.Xpf.Grid.GridColumn)(target));
                    break;
                case 35:
                    gcSubSea = ((DevExpress.Xpf.Grid.GridColumn)(target));
                    break;
                case 36:
                    gcSubIdle = ((DevExpress.Xpf.Grid.GridColumn)(target));
                    break;
                case 37:
                    gcSubWork = ((DevExpress.Xpf.Grid.GridColumn)(target));
                    break;
                case 38:
                    bdSubBunkerType = ((System.Windows.Controls.Border)(target));
                    break;
                default:
                    this._contentLoaded = true;
                    break;
            }
        }

        #endregion

        #region 内部方法

        private void ApplySubConsumptionChange(ref SubConsumptionContext context)
        {
            if (gVesselSub.CurrentColumn != gcSubType)
                return;

            context.KeyArgs.Handled = true;

            if (context.isSyncMainConsumption && tvVesselSub.FocusedRowHandle == 1)
            {
                SetFocusedCell(tvVesselSub, 0, 3);
                return;
            }

            SetFocusedCell(tvVesselMain, tvVesselSub.FocusedRowHandle, 6);
        }

        private bool ProcessSubConsumptionPreview(ref SubConsumptionContext context)
        {
            if (gVesselSub.CurrentColumn != tvVesselSub.VisibleColumns.LastOrDefault())
                return false;

            context.KeyArgs.Handled = true;

            if (tvVesselSub.FocusedRowHandle != 0)
            {
                PreviewTableOut?.Invoke(this, context.KeyArgs);
            }
            else if (!context.isSyncMainConsumption)
            {
                SetFocusedCell(tvVesselMain, 1, 1);
            }
            else if (context.isSyncSubConsumption)
            {
                PreviewTableOut?.Invoke(this, context.KeyArgs);
            }
            else
            {
                SetFocusedCell(tvVesselSub, 1, 1);
            }

            return true;
        }

        private void ApplyMainTypeChange(ref MainGridKeyState state)
        {
            if (gVesselMain.CurrentColumn != gcMainType)
                return;

            state.KeyArgs.Handled = true;

            if (tvVesselMain.FocusedRowHandle == 0)
            {
                SetFocusedCell(tvVesselSpeed, 0, 1);
                return;
            }

            SetFocusedCell(tvVesselSub, 0, 3);
        }

        private bool ProcessMainConsumptionPreview(ref MainGridKeyState state)
        {
            if (gVesselMain.CurrentColumn != tvVesselMain.VisibleColumns.LastOrDefault())
                return false;

            state.KeyArgs.Handled = true;

            if (state.isSyncSubConsumption && tvVesselMain.FocusedRowHandle == 1)
                PreviewTableOut?.Invoke(this, state.KeyArgs);
            else
                SetFocusedCell(tvVesselSub, tvVesselMain.FocusedRowHandle, 1);

            return true;
        }

        private void ApplySpeedBallastChange(ref SpeedContext context)
        {
            if (gVesselSpeed.CurrentColumn != gcSpeedBallast)
                return;

            context.KeyArgs.Handled = true;
            SetFocusedCell(tvVesselInfo, 0, gcCiiType.VisibleIndex);
        }

        private bool ProcessSpeedLadenPreview(ref SpeedContext context)
        {
            if (gVesselSpeed.CurrentColumn != gcSpeedLaden)
                return false;

            context.KeyArgs.Handled = true;
            SetFocusedCell(tvVesselMain, 0, 1);
            return true;
        }

        private bool ProcessInfoPreview(ref InfoContext context)
        {
            if (!gVesselInfo.CurrentColumn.IsLast)
                return false;

            context.KeyArgs.Handled = true;
            SetFocusedCell(tvVesselSpeed, 0, 0);
            return true;
        }

        private VesselConsumptionAreaType GetConsumptionArea(ref ConsumptionCellContext context)
        {
            return context.CellArgs.RowHandle != 0
                ? VesselConsumptionAreaType.Eca
                : VesselConsumptionAreaType.Normal;
        }

        private VesselConsumptionItemType GetConsumptionItemType(ref ConsumptionCellContext context)
        {
            if (context.CellArgs.Column == gcMainType)
                return VesselConsumptionItemType.MainType;
            if (context.CellArgs.Column == gcMainBallast)
                return VesselConsumptionItemType.MainBallast;
            if (context.CellArgs.Column == gcMainLaden)
                return VesselConsumptionItemType.MainLaden;
            if (context.CellArgs.Column == gcMainIdle)
                return VesselConsumptionItemType.MainIdle;
            if (context.CellArgs.Column == gcMainWork)
                return VesselConsumptionItemType.MainWork;
            if (context.CellArgs.Column == gcSubType)
                return VesselConsumptionItemType.SubType;
            if (context.CellArgs.Column == gcSubSea)
                return VesselConsumptionItemType.SubSea;
            if (context.CellArgs.Column == gcSubIdle)
                return VesselConsumptionItemType.SubIdle;
            if (context.CellArgs.Column == gcSubWork)
                return VesselConsumptionItemType.SubWork;

            throw new InvalidOperationException(string.Format("Unsupported consumption column: {0}", context.CellArgs.Column.FieldName));
        }

        #endregion
    }
}
namespace Jaldevo.Tramper.Controls.Vessel
{
    using Jaldevo.Tramper.Types;


    /// <summary>
    /// 10.12-航速油耗改变事件参数
    /// </summary>
    public class VesselConsumptionChangeEventArgs : System.EventArgs
    {
        public VesselConsumptionAreaType Area { get; set; }

        public VesselConsumptionItemType Item { get; set; }

        public VesselConsumptionChangeEventArgs(VesselConsumptionAreaType area, VesselConsumptionItemType item)
        {
            Area = area;
            Item = item;
        }

    }
}
