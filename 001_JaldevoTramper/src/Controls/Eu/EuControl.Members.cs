namespace Jaldevo.Tramper.Controls.Eu;

public partial class EuControl
{
    /// <summary>
    /// The off-hire exclusion editor pushes its value (its binding waits for the handler).
    /// </summary>
    protected override void OnInitialized(System.EventArgs e)
    {
        base.OnInitialized(e);
        cbOffHireExclude.EditValueChanged += CbOffHireExclude_EditValueChanged;
    }
}
