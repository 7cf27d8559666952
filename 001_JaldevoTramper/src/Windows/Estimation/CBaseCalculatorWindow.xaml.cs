/*
 * Hosts a small editor for a CBase value. The constructor passes the sheet and vessel data into
 * the view model found in DataContext and focuses the spin edit. Each validated entry is written
 * into ViewModel.dCBase and shown back rounded. Escape closes the window.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Estimation;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// CBaseCalculatorWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class CBaseCalculatorWindow : BaseWindow
    {
        /// <summary>
        /// The cast assumes DataContext already holds a CBaseCalculatorVM; any other object throws
        /// here on first use.
        /// </summary>
        private CBaseCalculatorVM ViewModel => (CBaseCalculatorVM)DataContext;

        /// <summary>
        /// 생성자.
        /// </summary>
        public CBaseCalculatorWindow( ISheet sheetData, VesselData vesselData, WindowPosition windowPosition)
        {
            InitializeComponent();
            // This must follow InitializeComponent so the DataContext, and therefore ViewModel,
            // exist.
            ViewModel.SheetData = sheetData;
            ViewModel.VesselData = vesselData;
            WindowUtils.MoveCenterToPosition(windowPosition, this);
            seCBase.Focus();
        }
        #region event

        private void SeCBase_Validate(object sender, ValidationEventArgs e)
        {
            // Any non-double value falls through as 0.0.
            var dBase = 0.0;
            object val = e.Value;

            if (val == null)
            {
                return;
            }

            if (val != null)
            {
                if (val is double)
                {
                    double vDouble = (double)val;
                    dBase = (double)vDouble;
                }
            }

            // An unchanged value skips the write-back, so re-validating the rounded text does
            // nothing further.
            if (dBase == ViewModel.dCBase)
                return;

            ViewModel.dCBase = dBase;
            // Only the display is rounded: 3.14159 stays in dCBase but shows as 3.14.
            seCBase.EditValue = Math.Round(ViewModel.dCBase, 2);
        }

        private void WVoyageCBaseCalculator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                Close();
            }
        }
        #endregion
    }
}
