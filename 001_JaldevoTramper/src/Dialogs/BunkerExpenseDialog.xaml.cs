/*
 * Shows a sheet's bunker expense details in a dialog, with a row model and a converter for the
 * grid's row borders. The constructor builds the window, hands the sheet to Initialize and then
 * places the window. Initialize checks whether the sheet is a voyage sheet or a time charter
 * sheet, shows the TC-out column only for the latter, and passes that sheet's items and
 * consumption on. Rows are BunkerExpenseDetailViewItem objects, and the converter hides the border
 * between neighbouring rows that share a category.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Types;
using Jaldevo.Tramper.Controls.Portal.Balancing;
using Jaldevo.Tramper.Manager;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Voyage;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;

namespace Jaldevo.Tramper.Dialogs
{
	/// <summary>
	/// Interaction logic for BunkerExpenseDialog.xaml
	/// </summary>
	public partial class BunkerExpenseDialog : BaseWindow
	{
		public BunkerExpenseDialog(WindowPosition windowPosition, ISheet sheet, bool isInvalidSheet)
		{
			this.InitializeComponent();
			this.Initialize(sheet, isInvalidSheet);
			WindowPositionManager.SetWindowPosition(windowPosition, this);
		}

		/// <summary>
		/// A sheet that is neither a VoyageSheet nor a TimeCharterSheet matches no branch, so
		/// nothing is loaded and the column keeps its default visibility.
		/// </summary>
		private void Initialize(ISheet sheet, bool isInvalidSheet)
		{
			if ((sheet is VoyageSheet voyageSheet))
			{
				this.gcTcOut.Visible = false;
				Initialize(voyageSheet.Items, voyageSheet.Consumption, isInvalidSheet);
				return;
			}

			if ((sheet is TimeCharterSheet timeCharterSheet))
			{
				this.gcTcOut.Visible = true;
				Initialize(timeCharterSheet.Items, timeCharterSheet.B_C_SUPPLY_WRAPPER_1, isInvalidSheet);
				return;
			}
		}

		private BunkerExpenseDetailViewItem GetBunkerExpenseDetailViewItem(string category, BunkerExpense expense, BunkerConsumption consumption)
		{
			BunkerExpenseDetailViewItem item = new BunkerExpenseDetailViewItem();
			item.Category = category;
			// A bunker type is shown only when an expense exists and is marked unavailable; a null
			// expense or an available one leaves it null.
			item.BunkerType = expense?.IsAvailable == false ? expense.Type : default(BunkerType?);
			// The row gets its own clone of the consumption, so edits in the dialog don't touch
			// the sheet's object; a null consumption becomes an empty one.
			item.Consumption = (BunkerConsumption)consumption?.Clone() ?? new BunkerConsumption();
			// TC-out is whatever part of the total is neither sea nor port use, e.g. total 100,
			// sea 60 and port 25 give 15.
			item.TcOut = item.Consumption.Total - item.Consumption.Sea - item.Consumption.Port;
			return item;
		}

		private void WBunkerExpense_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Escape)
				this.Close();
		}
	}

	public class BunkerExpenseDetailViewItem : ObservableData
	{
		private string category;
		private BunkerType? bunkerType;
		private BunkerConsumption consumption;
		private double tcOut;

		public string Category
		{
			get { return this.category; }
			set { this.SetField(ref this.category, value); }
		}

		public BunkerType? BunkerType
		{
			get { return this.bunkerType; }
			set { this.SetField(ref this.bunkerType, value); }
		}

		public BunkerConsumption Consumption
		{
			get { return this.consumption; }
			set { this.SetField(ref this.consumption, value); }
		}

		public double TcOut
		{
			get { return this.tcOut; }
			set { this.SetField(ref this.tcOut, value); }
		}

		public override object Clone()
		{
			BunkerExpenseDetailViewItem value = (BunkerExpenseDetailViewItem)base.Clone();
			// Replaces Consumption with a clone of this item's consumption, or null when it has
			// none.
			value.Consumption = (BunkerConsumption)this.consumption?.Clone();
			return value;
		}
	}

	public class BunkerDetailRowBorderBrushConverter : MarkupExtension, IMultiValueConverter
	{
		/// <summary>
		/// Looked up once, when the converter is constructed.
		/// </summary>
		private readonly Brush defaultBrush = (Brush)Application.Current.FindResource("LineColorBrush");

		/// <summary>
		/// values[0] is the row being styled and values[1] is the full row list; any other input
		/// leaves the target unchanged.
		/// </summary>
		public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if (!(values[0] is BunkerExpenseDetailViewItem currentRow))
				return Binding.DoNothing;

			if (!(values[1] is IEnumerable<BunkerExpenseDetailViewItem> details))
				return Binding.DoNothing;

			int index = details.ToList().IndexOf(currentRow);
			// Despite its name, lastRow is the row after the current one, or null when the current
			// row is last.
			BunkerExpenseDetailViewItem lastRow = details.ElementAtOrDefault(index + 1);

			// A transparent border between rows of the same category makes them look like one
			// group, and only the last row of a group gets the line brush.
			if (lastRow != null && (lastRow.Category == currentRow.Category))
				return Brushes.Transparent;

			return this.defaultBrush;
		}

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Returning itself lets XAML use the converter inline as a markup extension with no
		/// resource entry.
		/// </summary>
		public override object ProvideValue(IServiceProvider serviceProvider)
		{
			return this;
		}
	}
}
