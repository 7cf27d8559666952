/*
 * Modal editor for a Cev value that the caller passes in and reads back from Data once ShowDialog
 * returns true. On load it focuses one of two editors, chosen by whether the commission is fixed,
 * and fills the rate-type choices. Enter keys then walk focus toward the OK button, while Escape
 * or Cancel close the dialog without a true result.
 */
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Dialogs.Contract
{
    public partial class CevDialog : BaseWindow
    {
        public Cev Data { get; set; }

        public CevDialog(Cev cev, WindowPosition windowPosition)
        {
            Data = cev;

            InitializeComponent();
            SetWindowPosition(windowPosition, this);
            // Set after InitializeComponent so the XAML bindings resolve against this dialog,
            // including its Data property.
            DataContext = this;
        }

        private void WCev_Loaded(object sender, RoutedEventArgs e)
        {
            if (Data.IsFixedCommission)
            {
                this.SetFocus(gseLumpsum);
            }
            else
            {
                this.SetFocus(gseUnitCev);
            }

            // Only two rate types are offered here, labelled "%" and "PD".
            cbCevRateType.FillEnumValues(new List<KeyValuePair<CevRateType, string>>()
            {
                new KeyValuePair<CevRateType, string>(CevRateType.Percent, "%"),
                new KeyValuePair<CevRateType, string>(CevRateType.PerDay, "PD"),
            });
        }

        private void WCev_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.GetKeyboardKey() == (int)Key.Escape)
            {
                this.Close();
            }
        }

        private void GseLumpsum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.GetKeyboardKey() == (int)Key.Enter)
            {
                this.SetFocus(btnOk);
            }
        }

        /// <summary>
        /// Enter in the unit field moves to the rate-type box first, and closing that box's popup
        /// then moves focus on to OK.
        /// </summary>
        private void GseUnitCev_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.GetKeyboardKey() == (int)Key.Enter)
            {
                this.SetFocus(cbCevRateType);
            }
        }

        private void CbCevRateType_PopupClosed(object sender, DevExpress.Xpf.Editors.ClosePopupEventArgs e)
        {
            this.SetFocus(btnOk);
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
