/*
 * Works out a canal toll from a vessel's dimensions through a web calculator. The constructor puts
 * the port name and vessel measurements into the configured calculator URL. Show opens that URL in
 * a BrowserDialog and listens for its navigations. When a page whose URL contains "result-form"
 * loads, the handler reads the "result" element, stores it in CanalToll, raises
 * CanalTollApplyClicked, then blocks that navigation and closes the browser.
 */
using Jaldevo.App.Dialogs;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Balancing;
using Jaldevo.Tramper.Manager;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Types.Helpers;
using System;
using System.Globalization;
using System.Windows;

namespace Jaldevo.Tramper.Dialogs
{
	public partial class CanalTollCalculatorDialog
	{
		private readonly string url;

		private BrowserDialog dialog;

		public double CanalToll { get; private set; }

		public event EventHandler CanalTollApplyClicked;

		public CanalTollCalculatorDialog(VesselData vessel, string portName)
		{
			// Air draft height is used when set, and a zero value falls back to the height in
			// ballast.
			double height = vessel.Dimension.Height_of_air_Draft != 0 ? vessel.Dimension.Height_of_air_Draft : vessel.Dimension.Height_in_ballast;
			// The cubic-metre ballast capacity is preferred; when it is zero the other capacity
			// field is used.
			double waterBallastTankCapacity = vessel.Dimension.Water_ballast_tank_capacity_at_100_Cubic_Metres == 0 ? vessel.Dimension.Water_ballast_tank_capacity_at_100 : vessel.Dimension.Water_ballast_tank_capacity_at_100_Cubic_Metres;
			// Only the port name is URL-escaped; the numbers are interpolated with the current
			// culture's formatting.
			this.url =
				string.Format(Singleton.ApiCalculation.Settings.Tramper.CANAL_TOLL_CALCULATOR_URL,
					new string[12]
					{
						$"where=(n='Port name'.eq.'{portName.EscapeUrl()}')",
						$"fvalArr=['{height}']",
						$"breadthArr=['{vessel.Dimension.Breadth_mld}']",
						$"lengthArr=['{vessel.Dimension.Length_oa}']",
						"vesselTypeArr=['Normal ship. Fully loaded']",
						"loadStatusArr=['Loaded']",
						$"hbArr=['{waterBallastTankCapacity}']",
						$"hdArr=['{vessel.Dimension.Height_in_ballast}']",
						$"teu2Arr=['{vessel.Deadweight}']",
						$"loaArr=['{vessel.Dimension.Length_oa}']",
						$"grtArr=['{vessel.Dimension.Gross_tonnage}']",
						$"scanalArr=['PANAMA CANAL']"
					});
		}

		public void Show(WindowPosition windowPosition = null)
		{
			this.dialog = new BrowserDialog(this.url, null, false, null) { Owner = Application.Current.MainWindow, Title = Localize.Get("PANAMA_CANAL_CALCULATOR") };
			this.dialog.Navigated += this.Dialog_Navigated;

			if (windowPosition != null)
				WindowPositionManager.SetWindowPosition(windowPosition, this.dialog);

			this.dialog.Show();
		}

		/// <summary>
		/// Navigations that aren't the result page pass through untouched.
		/// </summary>
		private void Dialog_Navigated(object sender, BrowserNavigatedEventArgs e)
		{
			if (e.Url.Contains("result-form"))
			{
				// NumberStyles.Number with the invariant culture accepts "1,234.50" as 1234.5.
				// When parsing fails, no toll is set and no event fires, but the dialog still
				// closes.
				if (double.TryParse(this.dialog.GetValueById("result"), NumberStyles.Number, CultureInfo.InvariantCulture, out var toll))
				{
					this.CanalToll = toll;
					this.CanalTollApplyClicked?.Invoke(this, e);
				}

				e.Cancel = true;
				this.Close();
			}
		}

		/// <summary>
		/// Does nothing when Show has not been called yet.
		/// </summary>
		public void Close()
		{
			if (this.dialog == null)
				return;

			this.dialog.Close();
		}
	}
}
