/*
 * Dialog that chooses between the cargo quantity and a lump-sum quantity for the laytime
 * calculation. The constructor checks the matching radio button and fills both editors. OK copies
 * the radio choice and the lump-sum value into the read-only properties. The caller reads them
 * when DialogResult is true, and the cargo quantity is only displayed.
 */
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Dialogs.Laytime
{
    using Jaldevo.App.Windows;
    using Jaldevo.Tramper.Dialogs.Base;
    using Jaldevo.Tramper.Extensions;
    using System.Windows.Input;

    /// <summary>
    /// 게하 수량 대화상자
    /// </summary>
    public partial class LaytimeCalculatorQuantityDialog
    {
        public bool IsLumpsumQuantity { get; private set; }
        /// <summary>
        /// Set only in BtnOk_Click, so it stays 0 unless OK succeeds in parsing the lump-sum
        /// editor.
        /// </summary>
        public double LumpsumQuantity { get; private set; }

        /// <summary>
        /// 생성자
        /// </summary>
        public LaytimeCalculatorQuantityDialog(
            double cargoQuantity, double lumpsumQuantity, bool isLumpsumQuantity, 
            string quantityTitle, WindowPosition windowPosition)
        {
            InitializeComponent();

            if (isLumpsumQuantity)
                rbLumpsumQuantity.IsChecked = true;
            else
                rbQuantity.IsChecked = true;

            // Only the editor gets the incoming lump sum; the property is not set here.
            gseLumpsumQuantity.Value = lumpsumQuantity;

            windowPosition.SetPosition(this);

            rbQuantity.Content = $"{quantityTitle}: ";
            gseQuantity.Value = cargoQuantity;
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            double tempDbl;

            IsLumpsumQuantity = rbLumpsumQuantity.IsChecked == true;

            string lumpsumQuantityText = gseLumpsumQuantity.Value?.ToString();
            // If the text does not parse, LumpsumQuantity keeps its earlier value while
            // IsLumpsumQuantity is still updated and the dialog still closes with true.
            if (lumpsumQuantityText.TryToDouble(out tempDbl))
                LumpsumQuantity = tempDbl;

            DialogResult = true;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e) => DialogResult = false;

        private void GseLumpsumQuantity_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the lump-sum editor moves focus to OK instead of confirming directly.
            if (e.Key == Key.Enter)
                btnOk.Focus();
        }

        private void BaseWindow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
                Close();
        }
    }
}
