using System;
using System.Collections.Generic;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Dialogs
{
	public partial class CanalTollCalculatorDialog
	{
		/// <summary>
		/// A calculator for the vessel at the port; it opens when <see cref="Show(Jaldevo.App.Windows.WindowPosition)" /> is called.
		/// </summary>
		public static CanalTollCalculatorDialog Show(VesselData vessel, string portName) => new CanalTollCalculatorDialog(vessel, portName);

		public void ForceClose() => Close();

		/// <summary>
		/// The tolls the calculator gave; empty until it gave one.
		/// </summary>
		public IReadOnlyList<double> GetTollValues() => CanalToll == 0 ? new double[0] : new[] { CanalToll };

		/// <summary>
		/// Raised when the user applies the toll the calculator gave (as <see cref="CanalTollApplyClicked" />).
		/// </summary>
		public event EventHandler OnSelectResult
		{
			add => CanalTollApplyClicked += value;
			remove => CanalTollApplyClicked -= value;
		}

		/// <summary>
		/// The toll the calculator gave, in US dollars.
		/// </summary>
		public double ResultTotalUsd => CanalToll;

		/// <summary>
		/// Shows the calculator where the position tells.
		/// </summary>
		public void Show<T>(WindowPosition windowPosition) where T : CanalTollCalculatorDialog => Show(windowPosition);
	}
}
