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
    public partial class VesselSectionControl : System.Windows.Controls.UserControl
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
                nameof(EcaDuration), typeof(PortDuration), typeof(VesselSectionControl),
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
                nameof(NormalDuration), typeof(PortDuration), typeof(VesselSectionControl),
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
