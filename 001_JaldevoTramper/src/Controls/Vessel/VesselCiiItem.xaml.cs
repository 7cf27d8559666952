/*
 * Defines DevExpress combo box editors whose items are fixed when the editor is built. Each
 * subclass fills ItemsSource with a hard-coded list of strings, so the selected value is the
 * display text itself rather than a code or enum value.
 */
using DevExpress.Xpf.Editors;
using System.Collections.Generic;

namespace Jaldevo.Tramper.Controls.Vessel
{
    public class VesselTypeComboBoxEdit : ComboBoxEdit
    {
        public VesselTypeComboBoxEdit()
        {
            var allItems = new List<string>();
            allItems.Add("Bulk Carrier - Handysized DWT 10,000 to 34,999");
            allItems.Add("Bulk Carrier - Handymax  DWT 35,000 to 64,999");
            allItems.Add("Bulk Carrier - Panamax  DWT 65,000 to 99,999");
            // The list is built again for each instance, and items appear in the order they are
            // added.
            ItemsSource = allItems;
        }
    }

    public class MeterFeetComboBoxEdit : ComboBoxEdit
    {
        public MeterFeetComboBoxEdit()
        {
            // Only two unit choices are offered, and nothing here maps the chosen string to a
            // conversion, so code that reads the value must compare the exact text.
            var allItems = new List<string>();
            allItems.Add("Feet");
            allItems.Add("Meter");
            ItemsSource = allItems;
        }
    }
    public class CbmCbfComboBoxEdit : ComboBoxEdit
    {
        public CbmCbfComboBoxEdit()
        {
            var allItems = new List<string>();
            allItems.Add("Cubic Feet");
            allItems.Add("Cubic Meters");
            ItemsSource = allItems;
        }
    }
    public class TpcTpiComboBoxEdit : ComboBoxEdit
    {
        public TpcTpiComboBoxEdit()
        {
            var allItems = new List<string>();
            allItems.Add("Tons per cubic foot");
            allItems.Add("Tons per cubic meter");
            ItemsSource = allItems;
        }
    }
}
