/// <summary>
/// The sheets a copy or move of the sheet tab acts on.
/// </summary>
public partial class IndexConvertEventArgs
{
    /// <summary>
    /// A copy asked for from the tab's menu; a convert request moves the sheet instead.
    /// </summary>
    public bool IsRequestByContextCopy => !ConvertMode;

    /// <summary>
    /// The tab index of the sheet the copy is made from.
    /// </summary>
    public int TemplateSheetNames => SourceIndex;

    /// <summary>
    /// The tab index the new sheet takes.
    /// </summary>
    public int SheetNames => TargetIndex;
}
