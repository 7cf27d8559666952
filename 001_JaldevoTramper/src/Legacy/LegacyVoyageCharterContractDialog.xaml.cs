/*
 * Shows a legacy voyage charter contract with its loading and discharging port grids, and opens
 * sub-dialogs for each port's laytime, detention, freight tax and liner terms. The button handlers
 * find the focused row in the relevant grid through the GetFocused helpers. They open the matching
 * dialog on that port's object next to the row, and close it once ShowDialog returns. The
 * CustomColumnDisplayText handlers build the grid cell text from the same port objects, and all
 * numbers use Manager.Current.PriceDecimalPlaces. The delete button appears for an editable
 * contract once its voyage is confirmed, either at construction or later through the
 * LegacyManager.Confirmed event.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using DevExpress.Mvvm.UI;
using DevExpress.Xpf.Ribbon;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using System.Linq;
using Jaldevo.Types;
using Point = System.Windows.Point;
using Jaldevo.Tramper.Windows.Operation;

namespace Jaldevo.Tramper.Legacy
{
	/// <summary>
	/// LegacyVoyageCharterContractDialog.xaml 的交互逻辑
	/// </summary>
	public partial class LegacyVoyageCharterContractDialog : BaseWindow
	{
		public LegacyVoyageCharterContract Data { get; private set; }
		public string ContractName { get; private set; }
		/// <summary>
		/// Set once in the constructor, and checked before the delete button is ever shown.
		/// </summary>
		readonly bool isContractReadOnly = false;
		public bool IsReadOnly => isContractReadOnly;
		public bool IsDeleted { get; private set; } = false;

		public LegacyVoyageCharterContractDialog(LegacyVoyageCharterContract data, bool legacyConfirmed, bool isContractReadOnly)
		{
			Data = data;
			ContractName = data.SysNo;
			this.isContractReadOnly = isContractReadOnly;
			// DataContext is set before InitializeComponent so the XAML bindings resolve against
			// this dialog's properties, such as Data and IsReadOnly, from the start.
			DataContext = this;
			InitializeComponent();

			if(legacyConfirmed)
            {
				if(!isContractReadOnly) {
					btnDelete.Visibility = Visibility.Visible;
				}
			}
			
			// A voyage confirmed while the dialog is open can still reveal the delete button; the
			// handler is removed on Closed so it stops acting on a closed window.
			LegacyManager.Confirmed += LegacyManager_Confirmed;
			this.Closed += (s, e)=> {
				LegacyManager.Confirmed -= LegacyManager_Confirmed;
			};
        }
		/// <summary>
		/// Only a confirmation for this contract's VoyageId counts; the button is never hidden
		/// again here.
		/// </summary>
		void LegacyManager_Confirmed(int obj)
		{
			var voyageId = Data.VoyageId;
			if (voyageId == obj)
			{

				if (!(isContractReadOnly))
				{

					btnDelete.Visibility = Visibility.Visible;
				}


			}
		}
		private void Window_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Escape)
				Close();
		}

		private void BtnLegacyLoadRate_Click(object sender, RoutedEventArgs e)
		{
			LegacyLaytimeDetailDialog dlg = null;
			var legacyEditingPort = GetFocusedLegacyLoadingPort();
			if(legacyEditingPort != null)
            {
				// The x offset is fixed, and the y offset moves 24 per row between the top visible
				// row and the focused row. For example, TopRowIndex 0 and FocusedRowHandle 2 give
				// 60 - 24 * (0 - 2) = 108.
				var formPos = this.GetRelativePoint(gLoadingPort, 300.0, 60 - 24 * (tvLoadingPort.TopRowIndex - tvLoadingPort.FocusedRowHandle));
				// The true flag marks loading, and the discharging handler passes false. The
				// dialog edits the port's Laytime object, and nothing is copied back afterwards.
				dlg = new LegacyLaytimeDetailDialog(legacyEditingPort.Laytime, true, Data.Manager);
				this.LocateWindow(formPos, WindowPositionType.TopLeft).ShowDialog(dlg);
				dlg.Close();
			}

        }

		private void BtnLegacyDischargRate_Click(object sender, RoutedEventArgs e)
		{
			// Unlike the detention, freight tax and liner term handlers, this one and the loading
			// rate handler ignore keyboard focus and always use their own grid.
			LegacyLaytimeDetailDialog dlg = null;
			var legacyEditingPort = GetFocusedLegacyDischargingPort();
			if (legacyEditingPort != null)
			{
				var formPos = this.GetRelativePoint(gDischargingPort, 300.0, 60 - 24 * (tvDischargingPort.TopRowIndex - tvDischargingPort.FocusedRowHandle));
				dlg = new LegacyLaytimeDetailDialog(legacyEditingPort.Laytime, false, Data.Manager);
				this.LocateWindow(formPos, WindowPositionType.TopLeft).ShowDialog(dlg);
				dlg.Close();
			}

		}
		private void BtnLegacyDetention_Click(object sender, RoutedEventArgs e)
		{
			// The grid holding keyboard focus decides which port list is used. The loading grid is
			// checked first and returns, so at most one dialog opens per click.
			if (gLoadingPort.IsKeyboardFocusWithin)
			{
				var legacyEditingPort = GetFocusedLegacyLoadingPort();
				if (legacyEditingPort != null)
				{
					// This uses a base of 36 rather than 60, so the detention dialog sits 24
					// higher than the rate dialog for the same row.
					var formPos = this.GetRelativePoint(gLoadingPort, 300.0, 36 - 24 * (tvLoadingPort.TopRowIndex - tvLoadingPort.FocusedRowHandle));
					var dlg = new LegacyDetentionDialog(legacyEditingPort.Detention, Data.Manager);
					this.LocateWindow(formPos, WindowPositionType.TopLeft).ShowDialog(dlg);
					dlg.Close();
					return;
				}
			}
			if (gDischargingPort.IsKeyboardFocusWithin)
			{
				var legacyEditingPort = GetFocusedLegacyDischargingPort();
				if (legacyEditingPort != null)
				{
					var formPos = this.GetRelativePoint(gDischargingPort, 300.0, 36 - 24 * (tvDischargingPort.TopRowIndex - tvDischargingPort.FocusedRowHandle));
					var dlg = new LegacyDetentionDialog(legacyEditingPort.Detention, Data.Manager);
					this.LocateWindow(formPos, WindowPositionType.TopLeft).ShowDialog(dlg);
					dlg.Close();
				}
			}

		}
		private void BtnLegacyFreightTax_Click(object sender, RoutedEventArgs e)
		{
			if (gLoadingPort.IsKeyboardFocusWithin)
			{
				var legacyEditingPort = GetFocusedLegacyLoadingPort();
				if (legacyEditingPort != null)
				{
					// The x offset is 500 rather than 300, placing freight tax and liner term
					// dialogs further right than laytime and detention.
					var formPos = this.GetRelativePoint(gLoadingPort, 500.0, 60 - 24 * (tvLoadingPort.TopRowIndex - tvLoadingPort.FocusedRowHandle));
					var dlg = new LegacyFreightTaxDialog(legacyEditingPort.FreightTax, Data.Manager);
					this.LocateWindow(formPos, WindowPositionType.TopLeft).ShowDialog(dlg);
					dlg.Close();
					return;
				}
			}
			if (gDischargingPort.IsKeyboardFocusWithin)
			{
				var legacyEditingPort = GetFocusedLegacyDischargingPort();
				if (legacyEditingPort != null)
				{
					var formPos = this.GetRelativePoint(gDischargingPort, 500.0, 60 - 24 * (tvDischargingPort.TopRowIndex - tvDischargingPort.FocusedRowHandle));
					var dlg = new LegacyFreightTaxDialog(legacyEditingPort.FreightTax, Data.Manager);
					this.LocateWindow(formPos, WindowPositionType.TopLeft).ShowDialog(dlg);
					dlg.Close();
				}
			}

		}
		private void BtnLegacyLinerTerm_Click(object sender, RoutedEventArgs e)
		{
			if (gLoadingPort.IsKeyboardFocusWithin)
			{
				var legacyEditingPort = GetFocusedLegacyLoadingPort();
				if (legacyEditingPort != null)
				{
					var formPos = this.GetRelativePoint(gLoadingPort, 500.0, 36 - 24 * (tvLoadingPort.TopRowIndex - tvLoadingPort.FocusedRowHandle));
					var dlg = new LegacyLinerTermDialog(legacyEditingPort.LinerTerm, Data.Manager);
					this.LocateWindow(formPos, WindowPositionType.TopLeft).ShowDialog(dlg);
					dlg.Close();
					return;
				}
			}
			if (gDischargingPort.IsKeyboardFocusWithin)
			{
				var legacyEditingPort = GetFocusedLegacyDischargingPort();
				if (legacyEditingPort != null)
				{
					var formPos = this.GetRelativePoint(gDischargingPort, 500.0, 36 - 24 * (tvDischargingPort.TopRowIndex - tvDischargingPort.FocusedRowHandle));
					var dlg = new LegacyLinerTermDialog(legacyEditingPort.LinerTerm, Data.Manager);
					this.LocateWindow(formPos, WindowPositionType.TopLeft).ShowDialog(dlg);
					dlg.Close();
				}
			}

		}

		/// <summary>
		/// The focused row handle is used directly as an index into LegacyLoadingPorts. Negative
		/// handles and indexes past the end give null, and callers then do nothing.
		/// </summary>
		private LegacyContractPort GetFocusedLegacyLoadingPort()
		{
			var rowIndex = tvLoadingPort.FocusedRowHandle;
			if (rowIndex >= 0 && rowIndex < Data.Cargo.LegacyLoadingPorts.Count)
			{
				return Data.Cargo.LegacyLoadingPorts[rowIndex];
			}
			return null;
		}
		private LegacyContractPort GetFocusedLegacyDischargingPort()
		{
			var rowIndex = tvDischargingPort.FocusedRowHandle;
			if (rowIndex >= 0 && rowIndex < Data.Cargo.LegacyDischargingPorts.Count)
			{
				return Data.Cargo.LegacyDischargingPorts[rowIndex];
			}
			return null;
		}

		/// <summary>
		/// Only the four computed columns are overridden, and any other column keeps its default
		/// text. Rows that are not LegacyContractPort are skipped.
		/// </summary>
		private void GLoadingPort_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			var port = e.Row as LegacyContractPort;
			if (port == null) return;


			if (e.Column == gcLoadingRate)
			{
				e.DisplayText = GetLaytimeDisplayText(port);
			}
			else if (e.Column == gcLoadingFrtTax)
			{
				e.DisplayText = GetFreightTaxDisplayText(port);
			}
			else if (e.Column == gcLoadingDetention)
			{
				e.DisplayText = GetDetentionDisplayText(port);
			}
			else if (e.Column == gcLoadingLinerTerm)
			{
				e.DisplayText = GetLinerTermDisplayText(port);
			}
		}
		private void GDischargingPort_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			var port = e.Row as LegacyContractPort;
			if (port == null) return;


			if (e.Column == gcDischargingRate)
			{
				e.DisplayText = GetLaytimeDisplayText(port);
			}
			else if (e.Column == gcDischargingFrtTax)
			{
				e.DisplayText = GetFreightTaxDisplayText(port);
			}
			else if (e.Column == gcDischargingDetention)
			{
				e.DisplayText = GetDetentionDisplayText(port);
			}
			else if (e.Column == gcDischargingLinerTerm)
			{
				e.DisplayText = GetLinerTermDisplayText(port);
			}
		}

		private string GetLaytimeDisplayText(LegacyContractPort port)
		{
			if (port.Laytime.IsNotApplicable) return "N/A";
			// Values not in hours are divided by 24. For example, Value 48 with a non-hour
			// TimeUnit displays as 2.
			var value = port.Laytime.TimeUnit == TimeUnitType.Hour ? port.Laytime.Value : port.Laytime.Value / 24;
			// When a unit is set it goes before "Per", giving text like "2.00 <unit> Per
			// <TimeUnit>".
			if (port.Laytime.Unit != null) return FormatDouble(value) + " " + $"{port.Laytime.Unit} Per {port.Laytime.TimeUnit}";
			else return $"{FormatDouble(value)} Per {port.Laytime.TimeUnit}";
		}
		private string GetFreightTaxDisplayText(LegacyContractPort port)
		{
			// Cargo-based tax shows a currency amount per metric ton. Otherwise Value is a
			// fraction shown as a percentage.
			if (port.FreightTax.IsBasedOnTransferredCargo) return $"{FormatLegacyCurrencyAmount(port.FreightTax.Data)} PMT";

			return FormatDouble(port.FreightTax.Value, true);
		}
		private string GetDetentionDisplayText(LegacyContractPort port)
		{
			// A fixed cost shows just the rate amount, and otherwise the amount is followed by its
			// laytime unit.
			if (port.Detention.IsFixCost) return FormatLegacyCurrencyAmount(port.Detention.RateData);

			return $"{FormatLegacyCurrencyAmount(port.Detention.LaytimeData)} Per {port.Detention.LaytimeUnit}";
		}
		private string GetLinerTermDisplayText(LegacyContractPort port)
		{
			if (port.LinerTerm.IsFixCost) return FormatLegacyCurrencyAmount(port.LinerTerm.Value);

			// A non-fixed liner term without a unit shows an empty cell.
			if (port.LinerTerm.Unit != null) return $"{FormatLegacyCurrencyAmount(port.LinerTerm.Data)} Per {port.LinerTerm.Unit}";
			return string.Empty;
		}
		private string FormatLegacyCurrencyAmount(LegacyCurrencyData data)
		{
			// The amount is formatted with the contract's manager and the global price precision,
			// and includes the currency code.
			return data.ToDisplayText(Data.Manager, Manager.Current.PriceDecimalPlaces, currencyCode: true);
		}
		/// <summary>
		/// Null gives an empty string. In percent mode the value is scaled by 100, so 0.05 with 2
		/// decimal places gives "5.00%". The N format also adds culture group separators, so 1234.5
		/// gives "1,234.50" under an English culture.
		/// </summary>
		private string FormatDouble(double? value, bool isPercent = false)
		{
			if (!value.HasValue) return string.Empty;
			var decimals = Manager.Current.PriceDecimalPlaces;

			var d = isPercent ? value.Value * 100 : value.Value;
			if (!isPercent) return d.ToString($"N{decimals}");
			else return $"{d.ToString($"N{decimals}")}%";
		}
		private void BtnClose_Click(object sender, RoutedEventArgs e)
		{
			Close();
		}
	}
}
