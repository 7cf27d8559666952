namespace Jaldevo.App.Controls
{
    /// <summary>
    /// An editor for a time of day.
    /// </summary>
    public class TimeEdit : DevExpress.Xpf.Editors.DateEdit
    {
    }
}
