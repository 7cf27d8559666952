/*
 * Displays balancing totals in one of two layouts, chosen by ShowPaymentOnly: a received/paid
 * summary, or receivable and payable breakdowns plus a net total. Every dependency property shares
 * one change callback, which calls UpdateResult. UpdateResult sets which layout groups are visible
 * and then writes the bound numbers and tooltips into the named text blocks. The values are pushed
 * from code into the text blocks rather than bound in XAML, so the view only changes when a
 * property value changes.
 */
using DevExpress.Xpf.LayoutControl;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
	/// <summary>
	/// BalancingStatisticsTotalControl.xaml etkileşim mantığı
	/// </summary>
	public partial class BalancingStatisticsTotalControl : UserControl
	{
		#region Dependency Properties

		/// <summary>
		/// All ten properties register the same PropertyChanged callback, so a change to any one
		/// re-renders the whole control. WPF raises it only when the effective value changes, so if
		/// every property stays at its default, UpdateResult never runs and the XAML's initial
		/// state stays on screen. This field backs the ShowPaymentOnly wrapper below.
		/// </summary>
		public static readonly DependencyProperty ShowPaymentProperty = DependencyProperty.Register(
			nameof(ShowPaymentOnly), typeof(bool), typeof(BalancingStatisticsTotalControl), new PropertyMetadata(false, PropertyChanged));
		public static readonly DependencyProperty PayableAmountProperty = DependencyProperty.Register(
			nameof(PayableAmount), typeof(double), typeof(BalancingStatisticsTotalControl), new PropertyMetadata(0D, PropertyChanged));
		public static readonly DependencyProperty PaidAmountProperty = DependencyProperty.Register(
			nameof(PaidAmount), typeof(double), typeof(BalancingStatisticsTotalControl), new PropertyMetadata(0D, PropertyChanged));
		public static readonly DependencyProperty PayableBalanceProperty = DependencyProperty.Register(
			nameof(PayableBalance), typeof(double), typeof(BalancingStatisticsTotalControl), new PropertyMetadata(0D, PropertyChanged));
		public static readonly DependencyProperty ReceivableAmountProperty = DependencyProperty.Register(
			nameof(ReceivableAmount), typeof(double), typeof(BalancingStatisticsTotalControl), new PropertyMetadata(0D, PropertyChanged));
		public static readonly DependencyProperty ReceivedAmountProperty = DependencyProperty.Register(
			nameof(ReceivedAmount), typeof(double), typeof(BalancingStatisticsTotalControl), new PropertyMetadata(0D, PropertyChanged));
		public static readonly DependencyProperty ReceivableBalanceProperty = DependencyProperty.Register(
			nameof(ReceivableBalance), typeof(double), typeof(BalancingStatisticsTotalControl), new PropertyMetadata(0D, PropertyChanged));
		public static readonly DependencyProperty TotalBalanceTooltipProperty = DependencyProperty.Register(
			nameof(TotalBalanceTooltip), typeof(string), typeof(BalancingStatisticsTotalControl), new PropertyMetadata(null, PropertyChanged));
		public static readonly DependencyProperty TotalReceivedTooltipProperty = DependencyProperty.Register(
			nameof(TotalReceivedTooltip), typeof(string), typeof(BalancingStatisticsTotalControl), new PropertyMetadata(null, PropertyChanged));
		public static readonly DependencyProperty TotalPaidTooltipProperty = DependencyProperty.Register(
			nameof(TotalPaidTooltip), typeof(string), typeof(BalancingStatisticsTotalControl), new PropertyMetadata(null, PropertyChanged));

		#endregion Dependency Properties

		public bool ShowPaymentOnly
		{
			get { return (bool)GetValue(ShowPaymentProperty); }
			set { SetValue(ShowPaymentProperty, value); }
		}
		public double PayableAmount
		{
			get { return (double)GetValue(PayableAmountProperty); }
			set { SetValue(PayableAmountProperty, value); }
		}
		public double PaidAmount
		{
			get { return (double)GetValue(PaidAmountProperty); }
			set { SetValue(PaidAmountProperty, value); }
		}
		public double PayableBalance
		{
			get { return (double)GetValue(PayableBalanceProperty); }
			set { SetValue(PayableBalanceProperty, value); }
		}
		public double ReceivableAmount
		{
			get { return (double)GetValue(ReceivableAmountProperty); }
			set { SetValue(ReceivableAmountProperty, value); }
		}
		public double ReceivedAmount
		{
			get { return (double)GetValue(ReceivedAmountProperty); }
			set { SetValue(ReceivedAmountProperty, value); }
		}
		public double ReceivableBalance
		{
			get { return (double)GetValue(ReceivableBalanceProperty); }
			set { SetValue(ReceivableBalanceProperty, value); }
		}
		public string TotalBalanceTooltip
		{
			get { return (string)GetValue(TotalBalanceTooltipProperty); }
			set { SetValue(TotalBalanceTooltipProperty, value); }
		}
		public string TotalReceivedTooltip
		{
			get { return (string)GetValue(TotalReceivedTooltipProperty); }
			set { SetValue(TotalReceivedTooltipProperty, value); }
		}
		public string TotalPaidTooltip
		{
			get { return (string)GetValue(TotalPaidTooltipProperty); }
			set { SetValue(TotalPaidTooltipProperty, value); }
		}

		#region Varsayılan Metotlar
		/// <summary>
		/// Shared static callback. It narrows the sender to this control type and recomputes
		/// everything, whichever property changed.
		/// </summary>
		private static void PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			if (d is BalancingStatisticsTotalControl control)
			{
				control.UpdateResult();
			}
		}
		#endregion Varsayılan Metotlar

		public BalancingStatisticsTotalControl()
		{
			InitializeComponent();
		}

		#region Metotlar
		/// <summary>
		/// Shows exactly one of two disjoint layouts, then fills only the text of the visible one.
		/// </summary>
		private void UpdateResult()
		{
			// TlReceived and TlPaid appear only in payment-only mode. TlTotal, TlReceivable and
			// TlPayable appear only outside it.
			TlReceived.Visibility = ShowPaymentOnly ? Visibility.Visible : Visibility.Collapsed;
			TlPaid.Visibility = ShowPaymentOnly ? Visibility.Visible : Visibility.Collapsed;
			TlTotal.Visibility = !ShowPaymentOnly ? Visibility.Visible : Visibility.Collapsed;
			TlReceivable.Visibility = !ShowPaymentOnly ? Visibility.Visible : Visibility.Collapsed;
			TlPayable.Visibility = !ShowPaymentOnly ? Visibility.Visible : Visibility.Collapsed;
			// TlTotal was just made visible exactly when ShowPaymentOnly is false, so this branch
			// runs for the full breakdown layout.
			if (TlTotal.Visibility == Visibility.Visible)
			{
				TbReceivableAmount.Text = $"{ReceivableAmount}";
				TbReceivedAmount.Text = $"{ReceivedAmount}";
				TbReceivableBalance.Text = $"{ReceivableBalance}";

				TbPayableAmount.Text = $"{PayableAmount}";
				TbPaidAmount.Text = $"{PaidAmount}";
				TbPayableBalance.Text = $"{PayableBalance}";
				// The net total uses the balances, not the raw amounts. For example,
				// ReceivableBalance 150 and PayableBalance 200 give -50, which selects the
				// negative-case label.
				double totalAmount = ReceivableBalance - PayableBalance;
				// The label is picked by sign. Zero, positive and negative each get their own
				// fixed text.
				TbTotalText.Text = totalAmount == 0 ? "Bakiye Yok"
					: (totalAmount > 0 ? "Toplam Teslimat Alacağı" : "Toplam Teslimat Borcu");
				TbTotalText.ToolTip = TotalBalanceTooltip;
				// Shows the magnitude only, since the sign is already conveyed by the label. -50
				// is displayed as 50.
				TbTotalAmount.Text = totalAmount >= 0 ? $"{totalAmount}" : $"{totalAmount * -1}";
			}
			else
			{
				// In payment-only mode only the received/paid totals and their tooltips are
				// refreshed. The breakdown text blocks keep whatever they last showed while
				// hidden.
				tbTotalReceivedText.ToolTip = TotalReceivedTooltip;
				TbTotalReceipt.Text = $"{ReceivedAmount}";
				tbTotalPaidText.ToolTip = TotalPaidTooltip;
				TbTotalPayment.Text = $"{PaidAmount}";
			}
		}
		#endregion Metotlar
	}
}
