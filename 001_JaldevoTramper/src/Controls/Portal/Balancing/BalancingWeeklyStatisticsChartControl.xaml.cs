/*
 * Code-behind for a weekly balancing chart view. It forwards edits of the initial-balance editor
 * into a BalancingWeeklyStatisticsVM taken from the DataContext. It also reports which of its two
 * charts is currently shown, so callers can act on that chart.
 */
using DevExpress.Xpf.Charts;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.ViewModel.Balancing;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
	/// <summary>
	/// BalancingWeeklyStatisticsChartControl.xaml etkileşim mantığı
	/// </summary>
	public partial class BalancingWeeklyStatisticsChartControl : UserControl
	{
		/// <summary>
		/// Casts DataContext directly, so it assumes the DataContext is a
		/// BalancingWeeklyStatisticsVM whenever it is read.
		/// </summary>
		private BalancingWeeklyStatisticsVM ViewModel
		{
			get { return (BalancingWeeklyStatisticsVM)DataContext; }
		}

		#region Dependency Properties

		/// <summary>
		/// These three properties have no change callback, so nothing in this code-behind reacts
		/// when they change.
		/// </summary>
		public static readonly DependencyProperty UsePaymentOnlyProperty = DependencyProperty.Register(
			nameof(UsePaymentOnly), typeof(bool), typeof(BalancingWeeklyStatisticsChartControl), new PropertyMetadata(false));
		public static readonly DependencyProperty UseAnimationProperty = DependencyProperty.Register(
			nameof(UseAnimation), typeof(bool), typeof(BalancingWeeklyStatisticsChartControl), new PropertyMetadata(false));
		public static readonly DependencyProperty ShowBorderProperty = DependencyProperty.Register(
			nameof(ShowBorder), typeof(bool), typeof(BalancingWeeklyStatisticsChartControl), new PropertyMetadata(false));

		#endregion Dependency Properties

		public bool UsePaymentOnly
		{
			get { return (bool)GetValue(UsePaymentOnlyProperty); }
			set { SetValue(UsePaymentOnlyProperty, value); }
		}
		public bool UseAnimation
		{
			get { return (bool)GetValue(UseAnimationProperty); }
			set { SetValue(UseAnimationProperty, value); }
		}
		public bool ShowBorder
		{
			get { return (bool)GetValue(ShowBorderProperty); }
			set { SetValue(ShowBorderProperty, value); }
		}

		public BalancingWeeklyStatisticsChartControl()
		{
			InitializeComponent();
		}

		#region Eventlar
		/// <summary>
		/// The IsLoaded check skips edit values raised before the editor is loaded. Only double
		/// values reach InitialChartBalance, and they do so during the changing phase, before the
		/// editor commits the value.
		/// </summary>
		private void SeInitialChartBalance_EditValueChanging(object sender, EditValueChangingEventArgs e)
		{
			if (SeInitialChartBalance.IsLoaded)
			{
				if (e.NewValue is double newValue)
				{
					ViewModel.InitialChartBalance = newValue;
				}
			}
		}
		#endregion Eventlar

		#region Metodlar
		/// <summary>
		/// ccPayable is checked first, so it wins if both charts are visible. Returns null when
		/// neither chart is visible, and callers must handle that.
		/// </summary>
		public ChartControl GetVisibleChart()
		{
			if (ccPayable.Visibility == Visibility.Visible)
			{
				return ccPayable;
			}
			else if (ccPayment.Visibility == Visibility.Visible)
			{
				return ccPayment;
			}
			else
			{
				return null;
			}
		}
		#endregion Metodlar
	}
}
