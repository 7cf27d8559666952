using DevExpress.Xpf.LayoutControl;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// InvoiceTotalControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class InvoiceTotalControl : UserControl
    {
        #region 속성

        /// <summary>
        /// 지급정보만 표시 여부 속성 필드
        /// </summary>
        public static readonly DependencyProperty ShowPaymentProperty =
            DependencyProperty.Register("ShowPaymentOnly", typeof(bool), typeof(InvoiceTotalControl), new PropertyMetadata(false, PropertyChanged));

        /// <summary>
        /// 지급정보만 표시 여부 속성
        /// </summary>
        public bool ShowPaymentOnly
        {
            // The registered name "ShowPaymentOnly" differs from the field name
            // ShowPaymentProperty. Bindings and styles resolve by the registered name, so keep it
            // equal to this wrapper's name. Changing this flag swaps which tiles are visible and
            // which branch of UpdateResult fills the text.
            get { return (bool)this.GetValue(ShowPaymentProperty); }
            // WPF bindings call SetValue directly and skip this setter, so the refresh logic
            // belongs in the shared PropertyChanged callback, not here.
            set { this.SetValue(ShowPaymentProperty, value); }
        }


        /// <summary>
        /// 미지급 합계 속성 필드
        /// </summary>
        public static readonly DependencyProperty PayableAmountProperty =
            DependencyProperty.Register("PayableAmount", typeof(double), typeof(InvoiceTotalControl), new PropertyMetadata(0D, PropertyChanged));

        /// <summary>
        /// 미지급 합계 속성
        /// </summary>
        public double PayableAmount
        {
            // Every amount property shares the PropertyChanged callback. Setting any one of them
            // recomputes and redraws the whole panel, so a batch of updates redraws once per
            // property.
            get { return (double)this.GetValue(PayableAmountProperty); }
            set { this.SetValue(PayableAmountProperty, value); }
        }


        /// <summary>
        /// 기 지급 합계 속성 필드
        /// </summary>
        public static readonly DependencyProperty PaidAmountProperty =
            DependencyProperty.Register("PaidAmount", typeof(double), typeof(InvoiceTotalControl), new PropertyMetadata(0D, PropertyChanged));

        /// <summary>
        /// 기 지급 합계 속성
        /// </summary>
        public double PaidAmount
        {
            // The default is 0. An unbound amount shows as "0", not as an empty cell.
            get { return (double)this.GetValue(PaidAmountProperty); }
            set { this.SetValue(PaidAmountProperty, value); }
        }


        /// <summary>
        /// 잔금 합계 속성 필드
        /// </summary>
        public static readonly DependencyProperty PayableBalanceProperty =
            DependencyProperty.Register("PayableBalance", typeof(double), typeof(InvoiceTotalControl), new PropertyMetadata(0D, PropertyChanged));

        /// <summary>
        /// 잔금 합계 속성
        /// </summary>
        public double PayableBalance
        {
            // PayableBalance minus ReceivableBalance gives the net figure on the total tile. For
            // example, 500 - 200 = 300 shows "300" after the "더 받으세요:" label.
            get { return (double)this.GetValue(PayableBalanceProperty); }
            set { this.SetValue(PayableBalanceProperty, value); }
        }


        /// <summary>
        /// 미수 합계 속성 필드
        /// </summary>
        public static readonly DependencyProperty ReceivableAmountProperty =
            DependencyProperty.Register("ReceivableAmount", typeof(double), typeof(InvoiceTotalControl), new PropertyMetadata(0D, PropertyChanged));

        /// <summary>
        /// 미수 합계 속성
        /// </summary>
        public double ReceivableAmount
        {
            // Amounts are written with plain interpolation, with no format string. They follow the
            // current culture's default double text, so 1234.5 shows as "1234.5" with no grouping
            // or fixed decimals.
            get { return (double)this.GetValue(ReceivableAmountProperty); }
            set { this.SetValue(ReceivableAmountProperty, value); }
        }


        /// <summary>
        /// 기 수금 합계 속성 필드
        /// </summary>
        public static readonly DependencyProperty ReceivedAmountProperty =
            DependencyProperty.Register("ReceivedAmount", typeof(double), typeof(InvoiceTotalControl), new PropertyMetadata(0D, PropertyChanged));

        /// <summary>
        /// 기 수금 합계 속성
        /// </summary>
        public double ReceivedAmount
        {
            // ReceivedAmount and PaidAmount are shown in both modes. In the summary mode and the
            // payment-only mode they feed different text blocks.
            get { return (double)this.GetValue(ReceivedAmountProperty); }
            set { this.SetValue(ReceivedAmountProperty, value); }
        }


        /// <summary>
        /// 잔액 합계
        /// </summary>
        public static readonly DependencyProperty ReceivableBalanceProperty =
            DependencyProperty.Register("ReceivableBalance", typeof(double), typeof(InvoiceTotalControl), new PropertyMetadata(0D, PropertyChanged));

        /// <summary>
        /// 잔금 합계 속성
        /// </summary>
        public double ReceivableBalance
        {
            // When the two balances are equal, the net is 0. The label is then empty and the
            // amount shows "0".
            get { return (double)this.GetValue(ReceivableBalanceProperty); }
            // A negative net is shown as its absolute value, and only the label tells the
            // direction. For example, 200 - 500 = -300 shows "300" after "더 주셔야 해요:".
            set { this.SetValue(ReceivableBalanceProperty, value); }
        }


        /// <summary>
        /// 합계 ToolTip 속성 필드
        /// </summary>
        public static readonly DependencyProperty TotalBalanceTooltipProperty =
            DependencyProperty.Register("TotalBalanceTooltip", typeof(string), typeof(InvoiceTotalControl), new PropertyMetadata(null, PropertyChanged));

        /// <summary>
        /// 합계 ToolTip 속성
        /// </summary>
        public string TotalBalanceTooltip
        {
            // Tooltip properties also trigger a full recalculation when set. A null tooltip simply
            // shows no tooltip.
            get { return (string)this.GetValue(TotalBalanceTooltipProperty); }
            set { this.SetValue(TotalBalanceTooltipProperty, value); }
        }


        /// <summary>
        /// 합계 ToolTip 속성 필드
        /// </summary>
        public static readonly DependencyProperty TotalReceivedTooltipProperty =
            DependencyProperty.Register("TotalReceivedTooltip", typeof(string), typeof(InvoiceTotalControl), new PropertyMetadata(null, PropertyChanged));

        /// <summary>
        /// 합계 ToolTip 속성
        /// </summary>
        public string TotalReceivedTooltip
        {
            // This tooltip is applied only in the payment-only branch. The summary branch never
            // reads it.
            get { return (string)this.GetValue(TotalReceivedTooltipProperty); }
            set { this.SetValue(TotalReceivedTooltipProperty, value); }
        }


        /// <summary>
        /// 합계 ToolTip 속성 필드
        /// </summary>
        public static readonly DependencyProperty TotalPaidTooltipProperty =
            DependencyProperty.Register("TotalPaidTooltip", typeof(string), typeof(InvoiceTotalControl), new PropertyMetadata(null, PropertyChanged));

        /// <summary>
        /// 합계 ToolTip 속성
        /// </summary>
        public string TotalPaidTooltip
        {
            // This tooltip is also applied only when ShowPaymentOnly is true.
            get { return (string)this.GetValue(TotalPaidTooltipProperty); }
            set { this.SetValue(TotalPaidTooltipProperty, value); }
        }

        #endregion

        /// <summary>
        /// Binding 설정값이 변경된 경우 이벤트 처리
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // ControlObject 얻기
            var ctrl = d as InvoiceTotalControl;

            // null 여부 확인
            if (ctrl != null)
            {
                // 계산 수행
                ctrl.UpdateResult();
            }
        }

        /// <summary>
        /// 컨트롤 생성자
        /// </summary>
        public InvoiceTotalControl()
        {
            // Designer 에서 보여지는 패널 객체 초기화
            this.InitializeComponent();
        }

        /// <summary>
        /// 합계 결과 처리
        /// </summary>
        private void UpdateResult()
        {
            // 잔금 차액 계산
            var payable = this.PayableBalance - this.ReceivableBalance;

            // 합계 표시 여부 설정
            this.TlTotal.Visibility = this.ShowPaymentOnly ? Visibility.Collapsed : Visibility.Visible;

            // 미수 합계 표시 여부 설정
            this.TlReceivable.Visibility = this.ShowPaymentOnly ? Visibility.Collapsed : Visibility.Visible;

            // 미지급 합계 표시 여부 설정
            this.TlPayable.Visibility = this.ShowPaymentOnly ? Visibility.Collapsed : Visibility.Visible;

            // 기지급 표시 여부 설정
            this.TlPaid.Visibility = this.ShowPaymentOnly ? Visibility.Visible : Visibility.Collapsed;

            // 기 수금 표시 여부 설정
            this.TlReceived.Visibility = this.ShowPaymentOnly ? Visibility.Visible : Visibility.Collapsed;


            // 미지급, 잔금 금액 별도 처리
            if (this.TlTotal.Visibility == Visibility.Visible)
            {
                // 미수 금액 표시
                this.TbReceivableAmount.Text = $"{this.PayableAmount}";

                // 기 지급 금액 표시
                this.TbPaidAmount.Text = $"{this.ReceivedAmount}";

                // 기 수금 금액 표시
                this.TbReceivedAmount.Text = $"{this.PaidAmount}";

                // 잔액 표시
                this.TbReceivableBalance.Text = $"{this.PayableBalance}";

                // 미지급 금액 표시
                this.TbPayableAmount.Text = $"{this.ReceivableAmount}";

                // 잔액 표시
                this.TbPayableBalance.Text = $"{this.ReceivableBalance}";

                // 수금, 지금 정보 표시
                this.TbTotalText.Text = (payable == 0 ? "" : (payable > 0 ? "더 받으세요:" : "더 주셔야 해요:"));

                // Tooltip 설정
                this.TbTotalText.ToolTip = this.TotalBalanceTooltip;

                // 차액 표시
                this.TbTotalAmount.Text = (payable >= 0 ? $"{payable}" : $"{-payable}");
            }
            else
            {
                // Tooltip 설정
                this.tbTotalReceivedText.ToolTip = this.TotalReceivedTooltip;
                // This branch runs only when TlTotal is collapsed, that is, when ShowPaymentOnly
                // is true. In summary mode these text blocks keep whatever they last showed.
                this.TbTotalReceipt.Text = $"{this.PaidAmount}";

                // Tooltip 설정
                this.tbTotalPaidText.ToolTip = this.TotalPaidTooltip;
                // This text block takes ReceivedAmount while TbTotalReceipt above takes
                // PaidAmount. Keep the pairing in step with the summary branch when changing
                // either.
                this.TbTotalPayment.Text = $"{this.ReceivedAmount}";
            }
        }
    }
}
