/*
 * A DevExpress combo box comes preloaded with a fixed list of CiiVesselType values. Each entry
 * shows a description string and stores the matching enum value. The user picks from the list or
 * clears the value to null but cannot type text.
 */
using System.Collections.Generic;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Controls.Vessel
{
    public class CiiVesselTypeComboBoxEdit : DevExpress.Xpf.Editors.ComboBoxEdit
    {
        public CiiVesselTypeComboBoxEdit()
        {
            // A null value is allowed, so the editor can hold no vessel type at all.
            this.AllowNullInput = true;
            ValidateOnTextInput = true;
            // Text cannot be typed, so the value always comes from the list or is null.
            IsTextEditable = false;

            // These names point to the KeyValuePair properties: Key is the description shown in
            // the list, and Value is the enum that becomes the editor's value.
            DisplayMember = "Key";
            ValueMember = "Value";
            // A new list is built for each instance. Its order here is the order shown in the
            // dropdown, and only these 13 values can be picked. The descriptions come from
            // CiiVesselTypeExtension.GetDescription when the control is constructed.
            ItemsSource = new List<KeyValuePair<string, CiiVesselType>>()
            {
                new KeyValuePair<string,CiiVesselType>(CiiVesselTypeExtension.GetDescription(CiiVesselType.Bulk),CiiVesselType.Bulk),
                new KeyValuePair<string,CiiVesselType>(CiiVesselTypeExtension.GetDescription(CiiVesselType.Chemical_Tanker),CiiVesselType.Chemical_Tanker),
                new KeyValuePair<string,CiiVesselType>(CiiVesselTypeExtension.GetDescription(CiiVesselType.Container),CiiVesselType.Container),
                new KeyValuePair<string,CiiVesselType>(CiiVesselTypeExtension.GetDescription(CiiVesselType.Gas_Carrier),CiiVesselType.Gas_Carrier),
                new KeyValuePair<string,CiiVesselType>(CiiVesselTypeExtension.GetDescription(CiiVesselType.General_Cargo),CiiVesselType.General_Cargo),
                new KeyValuePair<string,CiiVesselType>(CiiVesselTypeExtension.GetDescription(CiiVesselType.LNG),CiiVesselType.LNG),
                new KeyValuePair<string,CiiVesselType>(CiiVesselTypeExtension.GetDescription(CiiVesselType.LPG),CiiVesselType.LPG),
                new KeyValuePair<string,CiiVesselType>(CiiVesselTypeExtension.GetDescription(CiiVesselType.Oil_Tanker),CiiVesselType.Oil_Tanker),
                new KeyValuePair<string,CiiVesselType>(CiiVesselTypeExtension.GetDescription(CiiVesselType.Ro_Ro),CiiVesselType.Ro_Ro),
                new KeyValuePair<string,CiiVesselType>(CiiVesselTypeExtension.GetDescription(CiiVesselType.Refrigerated),CiiVesselType.Refrigerated),
                new KeyValuePair<string,CiiVesselType>(CiiVesselTypeExtension.GetDescription(CiiVesselType.Cruise),CiiVesselType.Cruise),
                new KeyValuePair<string,CiiVesselType>(CiiVesselTypeExtension.GetDescription(CiiVesselType.Car_Carrier),CiiVesselType.Car_Carrier),
                new KeyValuePair<string,CiiVesselType>(CiiVesselTypeExtension.GetDescription(CiiVesselType.Ethylene),CiiVesselType.Ethylene)
            };
        }
    }
}
