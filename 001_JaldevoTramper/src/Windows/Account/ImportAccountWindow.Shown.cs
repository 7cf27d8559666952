namespace Jaldevo.Tramper.Windows.Account;

public partial class ImportAccountWindow
{
    /// <summary>
    /// The import (the file picked, then read into the folder) starts once the window is shown, as
    /// the export window's does (WExportAccount_Shown).
    /// </summary>
    protected override void OnInitialized(System.EventArgs e)
    {
        base.OnInitialized(e);
        Shown += async (sender, args) => await Import();
    }
}
