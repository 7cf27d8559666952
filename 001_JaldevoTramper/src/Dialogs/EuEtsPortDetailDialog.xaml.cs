using DevExpress.Xpf.Grid;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Ets;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Voyage;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Jaldevo.Tramper.Dialogs
{
    /// <summary>
    /// EU-ETS Port의 Detail Dialog
    /// </summary>
    public partial class EuEtsPortDetailDialog : BaseWindow
    {
        /// <summary>
        /// Port의 계산 불가능 배경 색
        /// </summary>
        private readonly Brush blockedBrush = (Brush)Application.Current.FindResource("TramperGridRowClassificationStrikePort.Background");

        /// <summary>
        /// Port의 계산 배경 색
        /// </summary>
        private readonly Brush calculatedBrush = (Brush)Application.Current.FindResource("TramperGridRowClassificationCalculated.Background");

        /// <summary>
        /// Port의 TC Out 배경 색
        /// </summary>
        private readonly Brush tcOutBrush = (Brush)Application.Current.FindResource("TramperGridRowClassificationTCO.Background");

        /// <summary>
        /// Total 헤더 배경 색
        /// </summary>
        private readonly Brush headerBrush = (Brush)Application.Current.FindResource("GroupHeaderColor.Background");

        /// <summary>
        /// Port 영역 Total 조회 객체
        /// </summary>
        private readonly PortDataCalculator portDataCalculator = new();

        /// <summary>
        /// Port 상세 조회에 필요한 데이터 집합
        /// </summary>
        public EuEtsPortViewData Data => (EuEtsPortViewData)DataContext;

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="sheet">Voyage Sheet 정보 데이터</param>
        /// <param name="windowPosition">화면 표시 위치 정보 데이터</param>
        public EuEtsPortDetailDialog(VoyageSheet sheet, WindowPosition windowPosition)
        {
            // The wait cursor covers building the view data and loading the XAML, and the finally
            // block always restores the normal cursor, even when data creation or
            // InitializeComponent throws.
            Mouse.OverrideCursor = Cursors.Wait;

            try
            {
                // 상세 조회를 시작하기 위한 데이터 입력
                DataContext = CreateEuEtsPortViewData(sheet);

                InitializeComponent();

                // 화면 표시 위치 설정
                windowPosition.SetWindowPosition(this);
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="sheet">Time Charter Sheet 정보 데이터</param>
        /// <param name="isTcOut">TC Out 구분</param>
        /// <param name="windowPosition">화면 표시 위치 정보 데이터</param>
        public EuEtsPortDetailDialog(TimeCharterSheet sheet, bool isTcOut, WindowPosition windowPosition)
        {
            // Same cursor handling as the voyage constructor: the finally block restores the
            // cursor whether or not the data build fails.
            Mouse.OverrideCursor = Cursors.Wait;

            try
            {
                // 상세 조회를 시작하기 위한 데이터 입력
                DataContext = isTcOut
                    ? CreateTimeCharterOutEuEtsPortViewData(sheet)
                    : CreateEuEtsPortViewData(sheet);

                InitializeComponent();

                // 화면 표시 위치 설정
                windowPosition.SetWindowPosition(this);
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        /// <summary>
        /// WEuEtsPortDetail KeyDown
        /// </summary>
        private void WEuEtsPortDetail_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes without setting DialogResult, so a caller using ShowDialog gets a
            // result that is not true. Only the Close button reports true.
            if (e.Key == Key.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Close 버튼 클릭
        /// </summary>
        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the window. WPF only allows this when the window was
            // opened with ShowDialog, so the dialog must be shown modally.
            DialogResult = true;
        }

        #region --- tvAmount ---
        /// <summary>
        /// tvAmount CustomCellAppearance
        /// </summary>
        private void TvAmount_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            // GetRow returns no EuEtsPortViewItem for handles that are not data rows, such as
            // headers or an invalid handle. Those cells keep the grid's default appearance.
            if (gAmount.GetRow(e.RowHandle) is not EuEtsPortViewItem item) // Row 데이터가 없는 경우
            {
                return;
            }

            // Only the background property is customised. Other appearance properties fall through
            // to the view's defaults.
            if (e.Property == TextBlock.BackgroundProperty)
            {
                SetEuEtsPortViewItem(item, e);
            }
        }

        /// <summary>
        /// tvAmount Cell Merge
        /// </summary>
        private void TvAmount_CellMerge(object sender, CellMergeEventArgs e)
        {
            // Port 및 Port Eu Allowance Option 값 병합
            if (e.Column == gcPort || e.Column == gcPortEuAllowanceOption)
            {
                // Prev Port data가 Current Port data와 같은지 여부
                if (gAmount.GetRow(e.RowHandle1) is EuEtsPortViewItem item01
                    && gAmount.GetRow(e.RowHandle2) is EuEtsPortViewItem item02)
                {
                    // Adjacent rows merge their Port and allowance option cells only when both
                    // point to the same EuEtsPortItem instance. The Period 1 and Period 2 summary
                    // rows are given a newly created EuEtsPortItem, so they do not merge with the
                    // port's detail rows beneath them.
                    e.Merge = item01.EuEtsPortItem == item02.EuEtsPortItem;
                    // Handled is set so the grid does not fall back to its own value-based merge,
                    // which would join different ports that show the same text.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// tvGAmount Custom Column Display Text
        /// </summary>
        private void GAmount_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            var column = e.Column;

            if (column == gcPort) // EU ETS Allowance Option에 적용하지 않는 TC Port인 경우
            {
                // A Time Charter port row outside the EU allowance option shows a blank port name.
                // Its whole row is also painted with the TC Out brush in SetEuEtsPortViewItem.
                if (e.Row is TimeCharterEuEtsPortViewItem tcItem && !tcItem.EuAllowanceOption)
                {
                    e.DisplayText = string.Empty;
                }
                return;
            }

            if (column == gcType) // Type 값
            {
                if (e.Value is EuEtsPeriodType value)
                {
                    // AfterVoyages and BetweenVoyages rows hide their type text. Other period
                    // types keep the grid's formatted value.
                    switch (value)
                    {
                        case EuEtsPeriodType.AfterVoyages:
                        case EuEtsPeriodType.BetweenVoyages:
                            e.DisplayText = string.Empty;
                            return;
                    }
                }
                return;
            }

            if (column == gcAppliedRate || column == gcAppliedYear)
            {
                if (e.Row is EuEtsPortViewItem item)
                {
                    // Applied rate and applied year have no meaning without the allowance option,
                    // so both are blanked before the period type is checked.
                    if (!item.EuAllowanceOption) // EU ETS Allowance Option에 적용하지 않는 Port인경우
                    {
                        e.DisplayText = string.Empty;
                        return;
                    }

                    EuEtsPeriodType euEtsPeriodType = item.EuEtsPortDetailItem.EuEtsPeriodType;

                    // OutOfEu, ExtraEu, AfterVoyages and BetweenVoyages rows hide the applied
                    // values. The same four types drive the tcOut and blocked brushes in
                    // SetEuEtsPortViewItem, so these lists must be changed together.
                    switch (euEtsPeriodType)
                    {
                        case EuEtsPeriodType.OutOfEu:
                        case EuEtsPeriodType.ExtraEu:
                        case EuEtsPeriodType.AfterVoyages:
                        case EuEtsPeriodType.BetweenVoyages:
                            e.DisplayText = string.Empty;
                            return;
                    }
                }
                return;
            }

            // The numeric columns are blanked for the same four period types whether or not the
            // allowance option is set. This differs from the applied rate and year columns, which
            // also blank on a missing option.
            if (column == gcEmission || column == gcEtsTonnes || column == gcAppliedTonnes || column == gcAllowanceAmount)
            {
                if (e.Row is EuEtsPortViewItem item)
                {
                    EuEtsPeriodType euEtsPeriodType = item.EuEtsPortDetailItem.EuEtsPeriodType;

                    switch (euEtsPeriodType)
                    {
                        case EuEtsPeriodType.OutOfEu:
                        case EuEtsPeriodType.ExtraEu:
                        case EuEtsPeriodType.AfterVoyages:
                        case EuEtsPeriodType.BetweenVoyages:
                            e.DisplayText = string.Empty;
                            return;
                    }
                }
            }
        }
        #endregion
        #region --- tvTotal ---
        /// <summary>
        /// tvTotal CustomCellAppearance
        /// </summary>
        private void TvTotal_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property != TextBlock.BackgroundProperty)
            {
                return;
            }

            // Row handles are fixed positions in the totals grid. Rows 0 and 2 hold main totals
            // and row 1 holds the supplementary header line, so the totals source must keep this
            // row order. Handles above 2 get no custom background.
            switch (e.RowHandle)
            {
                case 0: // 최상단 Total영역의 Main값 부분
                case 2:
                {
                    if (e.Column == gcTotalAppliedQuantity || e.Column == gcTotalAppliedAmount)
                    {
                        e.Result = calculatedBrush;
                        e.Handled = true;
                        return;
                    }
                    else if (e.Column == gcTotalEmission || e.Column == gcTotalQuantity)
                    {
                        e.Result = calculatedBrush;
                        e.Handled = true;
                        return;
                    }
                    else if (e.Column == gcTotalEtsRate || e.Column == gcDiscountRate)
                    {
                        // On the main total rows the rate and discount rate columns carry no
                        // value, so they are painted as blocked.
                        e.Result = blockedBrush;
                        e.Handled = true;
                        return;
                    }
                    else if (e.Column == gcTotalHeader)
                    {
                        e.Result = headerBrush;
                        e.Handled = true;
                        return;
                    }
                }
                break;
                case 1: // 최상단 Total영역 하단 보충 Header
                {
                    if (e.Column == gcTotalAppliedQuantity || e.Column == gcTotalAppliedAmount)
                    {
                        e.Result = calculatedBrush;
                        e.Handled = true;
                        return;
                    }
                    else if (e.Column == gcTotalEmission || e.Column == gcTotalQuantity || e.Column == gcTotalEtsRate)
                    {
                        // On row 1 the emission, quantity and ETS rate columns are blocked. The
                        // discount rate column is the one left in the calculated colour.
                        e.Result = blockedBrush;
                        e.Handled = true;
                        return;
                    }
                    else if (e.Column == gcDiscountRate)
                    {
                        // 입력 중인 Focus 셀은 기본 색상 유지
                        if (e.RowSelectionState == SelectionState.Focused && !e.Handled && gTotal.IsKeyboardFocusWithin)
                        {
                            return;
                        }

                        e.Result = calculatedBrush;
                        e.Handled = true;
                        return;
                    }
                    else if (e.Column == gcTotalHeader)
                    {
                        e.Result = headerBrush;
                        e.Handled = true;
                        return;
                    }
                }
                break;
            }
        }

        /// <summary>
        /// tvTotal Custom Column Display Text
        /// </summary>
        private void GTotal_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            var column = e.Column;

            if (column == gcDiscountRate)
            {
                // The blanking applies only when the totals row is itself an EuEtsPortViewItem.
                // Rows of other types, such as EuEtsPortTotalViewItem, keep their discount rate
                // text.
                if (e.Row is EuEtsPortViewItem item)
                {
                    if (!item.EuAllowanceOption)
                    {
                        e.DisplayText = string.Empty;
                        return;
                    }

                    EuEtsPeriodType euEtsPeriodType = item.EuEtsPortDetailItem.EuEtsPeriodType;

                    switch (euEtsPeriodType)
                    {
                        case EuEtsPeriodType.OutOfEu:
                        case EuEtsPeriodType.ExtraEu:
                        case EuEtsPeriodType.AfterVoyages:
                        case EuEtsPeriodType.BetweenVoyages:
                            e.DisplayText = string.Empty;
                            return;
                    }
                }
            }
        }
        #endregion

        #region --- EU ETS Port Block Function ---
        /// <summary>
        /// EuEtsPortViewItem CustomCellAppearanceEventArgs
        /// </summary>
        /// <param name="item">Eu 관련 화면 item</param>
        /// <param name="e">CustomCellAppearanceEventArgs 정보 전달 클래스</param>
        private void SetEuEtsPortViewItem(EuEtsPortViewItem item, CustomCellAppearanceEventArgs e)
        {
            // A Time Charter row outside the allowance option gets the TC Out brush on every
            // column, before any period-type rule. Voyage rows skip this check.
            if (item is TimeCharterEuEtsPortViewItem tcItem)
            {
                if (!tcItem.EuAllowanceOption)
                {
                    e.Result = tcOutBrush;
                    e.Handled = true;
                    return;
                }
            }

            EuEtsPeriodType euEtsPeriodType;

            // type 값에 관해서
            if (e.Column == gcType)
            {
                euEtsPeriodType = item.EuEtsPortDetailItem.EuEtsPeriodType;

                // On the type column only AfterVoyages and BetweenVoyages are blocked. OutOfEu and
                // ExtraEu stay in the calculated colour here, unlike the numeric columns below.
                switch (euEtsPeriodType)
                {
                    case EuEtsPeriodType.AfterVoyages:
                    case EuEtsPeriodType.BetweenVoyages:
                        e.Result = blockedBrush;
                        e.Handled = true;
                        break;
                    default:
                        e.Result = calculatedBrush;
                        e.Handled = true;
                        break;
                }
                return;
            }

            // 수치 계산 부분 색상
            if (e.Column == gcEmission || e.Column == gcAppliedRate || e.Column == gcEtsTonnes
                || e.Column == gcAppliedYear || e.Column == gcAppliedTonnes || e.Column == gcAllowanceAmount)
            {
                euEtsPeriodType = item.EuEtsPortDetailItem.EuEtsPeriodType;

                switch (euEtsPeriodType)
                {
                    case EuEtsPeriodType.OutOfEu:
                    case EuEtsPeriodType.ExtraEu:
                        e.Result = tcOutBrush;
                        e.Handled = true;
                        break;
                    case EuEtsPeriodType.AfterVoyages:
                    case EuEtsPeriodType.BetweenVoyages:
                        e.Result = blockedBrush;
                        e.Handled = true;
                        break;
                    default:
                        e.Result = calculatedBrush;
                        e.Handled = true;
                        break;
                }
                return;
            }

            // Default Color
            e.Result = calculatedBrush;
            e.Handled = true;
        }

        /// <summary>
        /// 일반 입항에 대한 화면 표시 item 목록 제작 함수
        /// </summary>
        /// <param name="data">EU-ETS Sheet 계산 클래스</param>
        /// <param name="sheet">Voyage Sheet 객체</param>
        /// <returns>일반 입항에 대한 화면 표시 item 목록</returns>
        internal static List<EuEtsPortViewItem> CreateEuEtsPortViewData(EuEtsPortData data, VoyageSheet sheet)
        {
            List<EuEtsPortViewItem> itemList = [];

            // The first and last delivery or load ports of the voyage mark the first and last port
            // flags. With no such ports both are null, so no port is flagged.
            var portItems = sheet.Voyage.VoyagePortItems.Where(x => x.IsDeliveryOrLoadPort).ToList();
            VoyagePortItem lastDelivery = portItems.FirstOrDefault();
            VoyagePortItem lastRedelivery = portItems.LastOrDefault();

            foreach (EuEtsPortItem item in data.EuEtsPortItems) // Port 항목
            {
                // Find is assumed to resolve every PortCode in the EU-ETS data. The null-forgiving
                // operator suppresses the warning but does not check the result.
                VoyagePortItem portItem = sheet.Voyage.PortCollection.Find(item.PortCode)!;
                bool isFirstPort = portItem == lastDelivery;
                bool isLastPort = portItem == lastRedelivery;

                // Voyage rows include only EuEtsPeriod detail items. Period 1 and Period 2 items
                // are not shown for a voyage.
                foreach (EuEtsPortDetailItem item2 in item.EuEtsPortDetailItems.Where(x => x.EuEtsPeriodType == EuEtsPeriodType.EuEtsPeriod)) // EU Period 상세
                {
                    itemList.Add(CreateVoyageEuEtsPortViewItem(item, item2, portItem, isFirstPort, isLastPort));
                }
            }

            return itemList;
        }

        /// <summary>
        /// TC 입항에 대한 화면 표시 item 목록 제작 함수
        /// </summary>
        /// <param name="data">EU-ETS Sheet 계산 클래스</param>
        /// <param name="sheet">Time Charter Sheet 객체</param>
        /// <returns>일반 입항에 대한 화면 표시 item 목록</returns>
        internal static List<EuEtsPortViewItem> CreateEuEtsPortViewData(EuEtsPortData data, TimeCharterSheet sheet)
        {
            List<EuEtsPortViewItem> itemList = [];
            // Only delivery or load ports of the ballast legs before and after the charter count
            // when deciding the first and last flags.
            List<TimeCharterPortItem> prevBallastPortItems = sheet.TimeCharter.GetPrevBallastPortItems().Where(x => x.IsDeliveryOrLoadPort).ToList();
            List<TimeCharterPortItem> postBallastPortItems = sheet.TimeCharter.GetPostBallastPortItems().Where(x => x.IsDeliveryOrLoadPort).ToList();

            TimeCharterPortItem firstPrevDelivery = prevBallastPortItems.FirstOrDefault();
            // When the TC Out period has a ballast delivery, its derived redelivery port takes
            // priority over the last prior ballast port.
            TimeCharterPortItem firstPrevRedelivery = CreateFirstRedeliveryPortItem(sheet) ?? prevBallastPortItems.LastOrDefault();

            // Likewise a derived post-delivery port, from a ballast TC Out redelivery, takes
            // priority over the first following ballast port.
            TimeCharterPortItem lastPostDelivery = CreateLastPostDeliveryPortItem(sheet) ?? postBallastPortItems.FirstOrDefault();
            TimeCharterPortItem lastPostRedelivery = postBallastPortItems.LastOrDefault();

            foreach (EuEtsPortItem portItem in data.EuEtsPortItems)
            {
                TimeCharterPortItem timeCharterPortItem
                    = TimeCharterVoyageHelper.GetTimeCharterPortItem(sheet.TimeCharter.TimeCharterPortItems, portItem.PortCode)!;

                // Both flags are computed once per port and shared by every row that port
                // produces, including the summary rows.
                bool isFirstPort = CheckEuEtsPeriod2First(timeCharterPortItem, prevBallastPortItems, postBallastPortItems, firstPrevDelivery, lastPostDelivery);
                bool isLastPort = CheckEuEtsPeriod2Last(timeCharterPortItem, prevBallastPortItems, postBallastPortItems, firstPrevRedelivery, lastPostRedelivery);

                List<EuEtsPortDetailItem> euEtsPeriod2List = portItem.EuEtsPortDetailItems.Where(x => x.EuEtsPeriodType == EuEtsPeriodType.EuEtsPeriod2).ToList();
                List<EuEtsPortDetailItem> euEtsPeriod1List = portItem.EuEtsPortDetailItems.Where(x => x.EuEtsPeriodType == EuEtsPeriodType.EuEtsPeriod1).ToList();

                // Period 1이 존재하는 경우
                if (euEtsPeriod1List.Any())
                {
                    EuEtsPortItem newPortItem = CreateEuEtsPeriod1PortItem(portItem, euEtsPeriod1List);
                    // The Period 1 summary row is anchored to the port's first detail item,
                    // whatever its period type. Its totals come from the new EuEtsPortItem holding
                    // only the Period 1 details.
                    itemList.Add(CreateVoyageEuEtsPortViewItem(newPortItem, portItem.EuEtsPortDetailItems.First(), timeCharterPortItem, isFirstPort, isLastPort));
                }

                // 각 Period 항목을 전부 출력하고
                foreach (EuEtsPortDetailItem portDetailItem in portItem.EuEtsPortDetailItems.Where(x => x.EuEtsPeriodType is EuEtsPeriodType.EuEtsPeriod or EuEtsPeriodType.EuEtsPeriod2 or EuEtsPeriodType.EuEtsPeriod1))
                {
                    itemList.Add(CreateVoyageEuEtsPortViewItem(portItem, portDetailItem, timeCharterPortItem, isFirstPort, isLastPort));
                }

                // Period 2가 존재하는 경우
                if (euEtsPeriod2List.Any())
                {
                    EuEtsPortItem newPortItem = CreateEuEtsPeriod2PortItem(portItem, euEtsPeriod2List);
                    // The Period 2 summary row is anchored to the port's last detail item. Its
                    // EuEtsPortItem holds only the Period 2 details.
                    itemList.Add(CreateVoyageEuEtsPortViewItem(newPortItem, portItem.EuEtsPortDetailItems.Last(), timeCharterPortItem, isFirstPort, isLastPort));
                }
            }

            return itemList;
        }

        /// <summary>
        /// Period 2-First의 시작점이 되는 경우를 나타내기 위한 Method
        /// </summary>
        /// <param name="portItem">EU-ETS port detail item의 시작 item</param>
        /// <param name="prevBallastPortItems">해당 voyage의 그 전 Ballast Port 항목 정보</param>
        /// <param name="postBallastPortItems">해당 voyage의 그 다음 Ballast Port 항목 정보</param>
        /// <param name="firstPortItem">첫 번째 Delivery Port 항목</param>
        /// <param name="firstPrevRedeliveryPortItem">해당 voyage의 그 전 Ballast Port 항목에서의 첫 번째 항목 또는 해당 voyage의 첫 번째 Redelivery Port 항목</param>
        /// <returns>Period 2-First의 시작점이 된다면 <c>true</c>, 아니라면 <c>false</c></returns>
        internal static bool CheckEuEtsPeriod2First(TimeCharterPortItem portItem, IEnumerable<TimeCharterPortItem> prevBallastPortItems, IEnumerable<TimeCharterPortItem> postBallastPortItems, TimeCharterPortItem firstPortItem, TimeCharterPortItem firstPrevRedeliveryPortItem)
        {
            // A port in the prior ballast list is first only if it equals firstPortItem. A port in
            // the following ballast list is compared with the fifth argument instead. A port in
            // neither list always counts as first, so every charter-period port is flagged.
            if (prevBallastPortItems.Contains(portItem))
            {
                return portItem == firstPortItem;
            }

            // The caller passes lastPostDelivery as the fifth argument. For example, a following
            // ballast port is first only when it is that derived or first post-ballast delivery
            // port.
            return postBallastPortItems.Contains(portItem)
                ? portItem == firstPrevRedeliveryPortItem
                : true;
        }

        /// <summary>
        /// Period 2-Last의 끝점이 되는 경우를 나타내기 위한 Method
        /// </summary>
        /// <param name="portItem">EU-ETS port detail item의 시작 item</param>
        /// <param name="prevBallastPortItems">해당 voyage의 그 전 Ballast Port 항목 정보</param>
        /// <param name="postBallastPortItems">해당 voyage의 그 다음 Ballast Port 항목 정보</param>
        /// <param name="lastPostDeliveryPortItem">해당 voyage의 그 전 Ballast Port 항목에서의 마지막 항목 또는 해당 voyage의 첫 번째 Delivery Port 항목</param>
        /// <param name="lastPortItem">해당 voyage의 마지막 Delivery Port 항목</param>
        /// <returns>Period 2-Last의 시작점이 된다면 <c>true</c>, 아니라면 <c>false</c></returns>
        internal static bool CheckEuEtsPeriod2Last(TimeCharterPortItem portItem, IEnumerable<TimeCharterPortItem> prevBallastPortItems, IEnumerable<TimeCharterPortItem> postBallastPortItems, TimeCharterPortItem lastPostDeliveryPortItem, TimeCharterPortItem lastPortItem)
        {
            // This mirrors the first-port check. A port in neither ballast list always counts as
            // last, and prior ballast ports are compared with the fourth argument, which the
            // caller fills with firstPrevRedelivery.
            if (prevBallastPortItems.Contains(portItem))
            {
                return portItem == lastPostDeliveryPortItem;
            }

            return postBallastPortItems.Contains(portItem) ? portItem == lastPortItem : true;
        }

        /// <summary>
        /// 상세 항목 Period1 값에 관해 상세 목록 데이터 생성
        /// </summary>
        /// <param name="item">EU ETS Sheer 상세 항목 객체 클래스</param>
        /// <param name="detailItems">상세 항목 데이터 목록</param>
        /// <returns>EuEtsPortItem 값</returns>
        internal static EuEtsPortItem CreateEuEtsPeriod1PortItem(EuEtsPortItem item, List<EuEtsPortDetailItem> detailItems)
        {
            // Only Period 1 header fields and the arrival and departure stamps are copied. Other
            // EuEtsPortItem values on the source are not carried into the summary item.
            return new EuEtsPortItem()
            {
                EuEtsPeriod1First = item.EuEtsPeriod1First,
                EuEtsPeriod1Last = item.EuEtsPeriod1First, // Item의 정보는 First를 사용
                EventTypeCode = item.EventTypeCode,
                ArrivalDate = item.ArrivalDate,
                ArrivalTime = item.ArrivalTime,
                DepartureDate = item.DepartureDate,
                DepartureTime = item.DepartureTime,
                PortCode = item.PortCode,
                EuEtsPortDetailItems = new(detailItems)
            };
        }

        /// <summary>
        /// 상세 항목 Period2 값에 관해 상세 목록 데이터 생성
        /// </summary>
        /// <param name="item">EU ETS Sheer 상세 항목 객체 클래스</param>
        /// <param name="detailItems">상세 항목 데이터 목록</param>
        /// <returns>EuEtsPortItem 값</returns>
        internal static EuEtsPortItem CreateEuEtsPeriod2PortItem(EuEtsPortItem item, List<EuEtsPortDetailItem> detailItems)
        {
            // The Period 2 summary stores the source's Period 2 last value in both Period 1
            // fields, so calculation code reading the Period 1 fields sees the Period 2 end.
            return new EuEtsPortItem()
            {
                EuEtsPeriod1First = item.EuEtsPeriod2Last, // Item의 정보는 Last를 사용
                EuEtsPeriod1Last = item.EuEtsPeriod2Last,
                EventTypeCode = item.EventTypeCode,
                ArrivalDate = item.ArrivalDate,
                ArrivalTime = item.ArrivalTime,
                DepartureDate = item.DepartureDate,
                DepartureTime = item.DepartureTime,
                PortCode = item.PortCode,
                EuEtsPortDetailItems = new(detailItems)
            };
        }

        /// <summary>
        /// Eu-ETS Port Detail 목록 항목 생성
        /// </summary>
        /// <param name="item">Eu-ETS Port Detail 목록, 최상단 항목 객체</param>
        /// <param name="detailItem">상세 항목</param>
        /// <param name="portItem">Port Data 항목 객체</param>
        /// <param name="isFirstPort">해당 구간의 EU-ETS Sheet 중 첫번째 EU-ETS Port Detail 항목을 구분하는 값</param>
        /// <param name="isLastPort">해당 구간의 EU-ETS Sheet 중 마지막 EU-ETS Port Detail 항목을 구분하는 값</param>
        /// <returns>VoyageEuEtsPortViewItem 객체</returns>
        internal static VoyageEuEtsPortViewItem CreateVoyageEuEtsPortViewItem(EuEtsPortItem item, EuEtsPortDetailItem detailItem, VoyagePortItem portItem, bool isFirstPort, bool isLastPort)
        {
            var viewItem = new VoyageEuEtsPortViewItem()
            {
                EuEtsPortItem = item,
                EuEtsPortDetailItem = detailItem,
                PortData = portItem,
                IsFirstPort = isFirstPort,
                IsLastPort = isLastPort
            };

            // Calculate runs before Refresh so that the refreshed display reflects the newly
            // computed values.
            viewItem.Calculate();
            viewItem.Refresh();

            return viewItem;
        }

        /// <summary>
        /// Eu-ETS Port Detail 목록 항목 생성
        /// </summary>
        /// <param name="item">Eu-ETS Port Detail 목록, 최상단 항목 객체</param>
        /// <param name="detailItem">상세 항목</param>
        /// <param name="portItem">Port Data 항목 객체</param>
        /// <param name="isFirstPort">해당 구간의 EU-ETS Sheet 중 첫번째 EU-ETS Port Detail 항목을 구분하는 값</param>
        /// <param name="isLastPort">해당 구간의 EU-ETS Sheet 중 마지막 EU-ETS Port Detail 항목을 구분하는 값</param>
        /// <returns>TimeCharterEuEtsPortViewItem 객체</returns>
        internal static TimeCharterEuEtsPortViewItem CreateVoyageEuEtsPortViewItem(EuEtsPortItem item, EuEtsPortDetailItem detailItem, TimeCharterPortItem portItem, bool isFirstPort, bool isLastPort)
        {
            var viewItem = new TimeCharterEuEtsPortViewItem()
            {
                EuEtsPortItem = item,
                EuEtsPortDetailItem = detailItem,
                TimeCharterPortItem = portItem,
                IsFirstPort = isFirstPort,
                IsLastPort = isLastPort
            };

            viewItem.Calculate();
            viewItem.Refresh();

            return viewItem;
        }

        /// <summary>
        /// TC out 구간에 대해 화면 표시 item 목록 제작 함수
        /// </summary>
        /// <param name="data">EU-ETS Sheet 계산 클래스</param>
        /// <param name="sheet">Time Charter Sheet 객체</param>
        /// <returns>TC out 구간에 대한 화면 표시 item 목록</returns>
        internal static List<EuEtsPortViewItem> CreateTimeCharterOutEuEtsPortViewData(EuEtsPortData data, TimeCharterSheet sheet)
        {
            List<EuEtsPortViewItem> itemList = [];
            // In TC Out mode the first and last flags come from the TC Out port collection. When
            // its delivery or redelivery is ballast, they come from the Time Charter ballast ports
            // instead.
            IEnumerable<TimeCharterOutPortItem> portItems = sheet.TimeCharterOut.PortCollection.PortItems;
            TimeCharterOutPortItem deliveryPortItem = sheet.TimeCharterOut.PortCollection.DeliveryPortItem;
            TimeCharterOutPortItem redeliveryPortItem = sheet.TimeCharterOut.PortCollection.RedeliveryPortItem;
            TimeCharterOutPortItem firstPortItem = CreateFirstPortItem(sheet) ?? portItems.FirstOrDefault();
            TimeCharterOutPortItem lastPortItem = CreateLastPortItem(sheet) ?? portItems.LastOrDefault();

            foreach (EuEtsPortItem item in data.EuEtsPortItems)
            {
                TimeCharterOutPortItem portItem
                    = sheet.TimeCharterOut.PortCollection.Find(item.PortCode)!;

                // The delivery and redelivery flags are separate from the first and last port
                // flags. A ballast delivery can make the first port differ from the delivery port.
                bool isFirstDelivery = portItem == deliveryPortItem;
                bool isLastRedelivery = portItem == redeliveryPortItem;
                bool isFirstPort = portItem == firstPortItem;
                bool isLastPort = portItem == lastPortItem;

                // TC Out rows include only Period 1 detail items.
                foreach (EuEtsPortDetailItem portDetailItem in item.EuEtsPortDetailItems.Where(x => x.EuEtsPeriodType == EuEtsPeriodType.EuEtsPeriod1))
                {
                    itemList.Add(CreateTimeCharterOutEuEtsPortViewItem(item, portDetailItem, portItem, isFirstDelivery, isLastRedelivery, isFirstPort, isLastPort));
                }
            }

            return itemList;
        }

        /// <summary>
        /// Eu-ETS Port Detail 목록 항목 생성
        /// </summary>
        /// <param name="item">Eu-ETS Port Detail 목록, 최상단 항목 객체</param>
        /// <param name="detailItem">상세 항목</param>
        /// <param name="portItem">Port Data 항목 객체</param>
        /// <param name="isFirstPort">해당 구간의 EU-ETS Sheet 중 첫번째 EU-ETS Port Detail 항목을 구분하는 값</param>
        /// <param name="isLastPort">해당 구간의 EU-ETS Sheet 중 마지막 EU-ETS Port Detail 항목을 구분하는 값</param>
        /// <param name="isFirstDelivery">해당 구간의 Delivery Port 항목 여부</param>
        /// <param name="isLastRedelivery">해당 구간의 Redelivery Port 항목 여부</param>
        /// <returns>TimeCharterOutEuEtsPortViewItem 객체</returns>
        internal static TimeCharterOutEuEtsPortViewItem CreateTimeCharterOutEuEtsPortViewItem(EuEtsPortItem item, EuEtsPortDetailItem detailItem, TimeCharterOutPortItem portItem, bool isFirstDelivery, bool isLastRedelivery, bool isFirstPort, bool isLastPort)
        {
            var viewItem = new TimeCharterOutEuEtsPortViewItem()
            {
                EuEtsPortItem = item,
                EuEtsPortDetailItem = detailItem,
                TimeCharterOutPortItem = portItem,
                IsFirstPort = isFirstPort,
                IsLastPort = isLastPort,
                IsFirstDelivery = isFirstDelivery,
                IsLastRedelivery = isLastRedelivery
            };

            viewItem.Calculate();
            viewItem.Refresh();

            return viewItem;
        }

        /// <summary>
        /// TC Out에서 마지막 Port
        /// </summary>
        /// <param name="sheet">Time Charter Sheet 객체</param>
        /// <returns>Redelivery Port가 Ballast라면 해당 구간의 마지막 Port 객체, 아니라면 <c>null</c></returns>
        internal static TimeCharterOutPortItem? CreateLastPortItem(TimeCharterSheet sheet)
        {
            // The != true test treats a missing redelivery port as not ballast and returns null,
            // so the caller falls back to the last TC Out port.
            if (sheet.TimeCharterOut.PortCollection.RedeliveryPortItem?.PortBallast != true)
            {
                return null;
            }

            // The result is a newly built TimeCharterOutPortItem, not an item from the TC Out
            // collection.
            TimeCharterPortItem? portItem = sheet.TimeCharter.GetRedeliveryBallastPortItems().Where(x => x.IsDeliveryOrLoadPort).ToList().LastOrDefault();

            return portItem is not null ? CreateTimeCharterOutPortItem(portItem) : null;
        }

        /// <summary>
        /// TC Out에서 첫 번째 Port
        /// </summary>
        /// <param name="sheet">Time Charter Sheet 객체</param>
        /// <returns>Delivery Port가 Ballast라면 해당 구간의 첫 번째 Port 객체, 아니라면 <c>null</c></returns>
        internal static TimeCharterOutPortItem? CreateFirstPortItem(TimeCharterSheet sheet)
        {
            if (sheet.TimeCharterOut.PortCollection.DeliveryPortItem?.PortBallast != true)
            {
                return null;
            }

            TimeCharterPortItem? portItem = sheet.TimeCharter.GetDeliveryBallastPortItems().Where(x => x.IsDeliveryOrLoadPort).ToList().FirstOrDefault();

            return portItem is not null ? CreateTimeCharterOutPortItem(portItem) : null;
        }

        /// <summary>
        /// TC에서 첫 번째 Redelivery Port
        /// </summary>
        /// <param name="sheet">Time Charter Sheet 객체</param>
        /// <returns><c>null</c>이 아니라면 생성된 TC의 Port 객체, 아니라면 <c>null</c></returns>
        internal static TimeCharterPortItem? CreateFirstRedeliveryPortItem(TimeCharterSheet sheet)
        {
            // The checks run in this order: an empty TC Out period, then a non-ballast delivery,
            // each return null before any port lookup. The caller then falls back to the last
            // prior ballast port.
            if (sheet.TimeCharterOut.Period.IsEmpty)
            {
                return null;
            }

            if (sheet.TimeCharterOut.PortCollection.DeliveryPortItem?.PortBallast != true)
            {
                return null;
            }

            // With a ballast redelivery the last redelivery ballast port wins. Otherwise, or if
            // there is none, the last TC Out port is converted.
            if (sheet.TimeCharterOut.PortCollection.RedeliveryPortItem?.PortBallast == true)
            {
                TimeCharterPortItem? portItem = sheet.TimeCharter.GetRedeliveryBallastPortItems().Where(x => x.IsDeliveryOrLoadPort).ToList().LastOrDefault();

                if (portItem is not null)
                {
                    return portItem;
                }
            }

            TimeCharterOutPortItem? outPortItem = sheet.TimeCharterOut.PortCollection.PortItems.LastOrDefault();

            return outPortItem is not null ? CreateTimeCharterPortItem(outPortItem) : null;
        }

        /// <summary>
        /// TC에서 마지막 Post Delivery Port
        /// </summary>
        /// <param name="sheet">Time Charter Sheet 객체</param>
        /// <returns><c>null</c>이 아니라면 생성된 TC의 Port 객체, 아니라면 <c>null</c></returns>
        internal static TimeCharterPortItem? CreateLastPostDeliveryPortItem(TimeCharterSheet sheet)
        {
            if (sheet.TimeCharterOut.Period.IsEmpty)
            {
                return null;
            }

            if (sheet.TimeCharterOut.PortCollection.RedeliveryPortItem?.PortBallast != true)
            {
                return null;
            }

            // With a ballast delivery the first delivery ballast port wins. Otherwise, or if there
            // is none, the first TC Out port is converted.
            if (sheet.TimeCharterOut.PortCollection.DeliveryPortItem?.PortBallast == true)
            {
                TimeCharterPortItem? portItem = sheet.TimeCharter.GetDeliveryBallastPortItems().Where(x => x.IsDeliveryOrLoadPort).ToList().FirstOrDefault();

                if (portItem is not null)
                {
                    return portItem;
                }
            }

            TimeCharterOutPortItem? outPortItem = sheet.TimeCharterOut.PortCollection.PortItems.FirstOrDefault();

            return outPortItem is not null ? CreateTimeCharterPortItem(outPortItem) : null;
        }

        /// <summary>
        /// 해당 TC out의 Port 객체를 생성
        /// </summary>
        /// <param name="portItem">기존에 있던 TC 구간 Port 객체</param>
        /// <returns>TC Out 구간 Port 객체</returns>
        internal static TimeCharterOutPortItem CreateTimeCharterOutPortItem(TimeCharterPortItem portItem)
        {
            // Only the year-month, speed and distance values are carried across. Fields such as
            // the port code are left at their defaults.
            return new TimeCharterOutPortItem()
            {
                ArrivalYearMonth = portItem.ArrivalYearMonth,
                AverageSpeed = portItem.AverageSpeed,
                DeliveryYearMonth = portItem.DeliveryYearMonth,
                Distance = portItem.Distance,
                RedeliveryYearMonth = portItem.RedeliveryYearMonth,
            };
        }

        /// <summary>
        /// 해당 TC의 Port 객체를 생성
        /// </summary>
        /// <param name="outPortItem">기존에 있던 TC Out 구간 Port 객체</param>
        /// <returns>TC 구간 Port 객체</returns>
        internal static TimeCharterPortItem CreateTimeCharterPortItem(TimeCharterOutPortItem outPortItem)
        {
            // Same five values in the other direction. The result is a new instance that is not
            // held by the Time Charter port list.
            return new TimeCharterPortItem()
            {
                ArrivalYearMonth = outPortItem.ArrivalYearMonth,
                AverageSpeed = outPortItem.AverageSpeed,
                DeliveryYearMonth = outPortItem.DeliveryYearMonth,
                Distance = outPortItem.Distance,
                RedeliveryYearMonth = outPortItem.RedeliveryYearMonth,
            };
        }
        #endregion

        #region --- EU ETS Port Detail Total Function ---
        /// <summary>
        /// EU ETS Port 상세 보기 Total 값 제작
        /// </summary>
        /// <param name="header">Total</param>
        /// <param name="emission">Emission 합계</param>
        /// <param name="quantity">EUA/Emission Tonnes 값 합계</param>
        /// <param name="rate">EUA/Emission Tonnes의 Applied Rate항목의 평균값</param>
        /// <param name="totalAppliedQuantity">Applied Tonnes의 합계</param>
        /// <param name="totalAppliedAmount">EU Allowance Amount의 합계</param>
        /// <returns>EuEtsPortTotalViewItem 객체</returns>
        internal static EuEtsPortTotalViewItem CreateEuEtsPortTotalViewItem(string header, double? emission, double? quantity, double? rate, double totalAppliedQuantity, double totalAppliedAmount)
        {
            // emission, quantity and rate are nullable so a total row can leave those cells empty.
            // The applied quantity and amount totals always carry a number.
            return new EuEtsPortTotalViewItem()
            {
                Header = header,
                Emission = emission,
                Quantity = quantity,
                Rate = rate,
                TotalAppliedQuantity = totalAppliedQuantity,
                TotalAppliedAmount = totalAppliedAmount
            };
        }
        #endregion
    }
}
