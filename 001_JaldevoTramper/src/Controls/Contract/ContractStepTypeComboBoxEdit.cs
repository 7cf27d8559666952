/*
 * Fills a DevExpress combo box with three ContractStepType values. Each value is paired with its
 * ToEnumDescription text as the key and the enum value itself as the value.
 */
using System.Collections.Generic;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.Controls.Contract;

public class ContractStepTypeComboBoxEdit: ComboBoxEdit
{
    public ContractStepTypeComboBoxEdit()
    {
        // Only the values listed here are offered, so a new step type needs its own entry.
        ItemsSource = new List<KeyValuePair<string, ContractStepType>>{
                new (ContractStepType.CharterPartyStep.ToEnumDescription(), ContractStepType.CharterPartyStep),
                new (ContractStepType.ShipReportingStep.ToEnumDescription(), ContractStepType.ShipReportingStep),
                new (ContractStepType.VoyageReportingStep.ToEnumDescription(), ContractStepType.VoyageReportingStep),
            };
    }
}
