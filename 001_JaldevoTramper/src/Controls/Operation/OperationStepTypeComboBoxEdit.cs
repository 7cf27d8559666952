/*
 * A drop-down that lists four operation step types, each shown by its description text and paired
 * with the enum member itself, and it does not accept typed text.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types;
using System.Collections.Generic;

namespace Jaldevo.Tramper.Controls.Operation
{
    public class OperationStepTypeComboBoxEdit : ComboBoxEdit
    {
        public OperationStepTypeComboBoxEdit() : base()
        {
            // The user can only pick an entry from the list.
            IsTextEditable = false;
            // Only these four members are offered, in this order.
            ItemsSource = new KeyValuePair<string, OperationStepType>[]
            {
                new KeyValuePair<string, OperationStepType>(OperationStepType.Report.GetDescription(), OperationStepType.Report),
                new KeyValuePair<string, OperationStepType>(OperationStepType.Invoice.GetDescription(), OperationStepType.Invoice),
                new KeyValuePair<string, OperationStepType>(OperationStepType.MancomsaPayment.GetDescription(), OperationStepType.MancomsaPayment),
                new KeyValuePair<string, OperationStepType>(OperationStepType.Task.GetDescription(), OperationStepType.Task),
            };
        }
    }
}
