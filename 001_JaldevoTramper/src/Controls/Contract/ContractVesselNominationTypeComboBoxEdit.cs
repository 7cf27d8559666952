/*
 * Fills a DevExpress combo box with three ContractVesselNominationType values. Each value is keyed
 * by its ToEnumDescription text, so the description and the enum value travel together in each
 * item.
 */
using System.Collections.Generic;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.Controls.Contract;

public class ContractVesselNominationTypeComboBoxEdit: ComboBoxEdit
{
    public ContractVesselNominationTypeComboBoxEdit()
    {
        // List order sets the order of choices, and a nomination type left out here cannot be
        // picked from this list.
        ItemsSource = new List<KeyValuePair<string, ContractVesselNominationType>>{
                new (ContractVesselNominationType.FormalVesselNomination.ToEnumDescription(), ContractVesselNominationType.FormalVesselNomination),
                new (ContractVesselNominationType.OrderToLoad.ToEnumDescription(), ContractVesselNominationType.OrderToLoad),
                new (ContractVesselNominationType.OrderToDischarge.ToEnumDescription(), ContractVesselNominationType.OrderToDischarge),
            };
    }
}
