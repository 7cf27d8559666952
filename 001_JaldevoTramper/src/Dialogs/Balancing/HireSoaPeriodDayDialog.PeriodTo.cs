using System;
using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Dialogs.Balancing;

public partial class HireSoaPeriodDayDialog
{
    /// <summary>
    /// The period ends the given number of days after it starts.
    /// </summary>
    private void SePeriodDays_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
        if (dtePeriodFrom.EditValue is DateTime periodFrom && sePeriodDays.EditValue is not null)
        {
            dtePeriodTo.EditValue = periodFrom.AddDays(Convert.ToDouble(sePeriodDays.EditValue));
        }
    }
}
