/// <summary>
/// The kind of sheet to insert.
/// </summary>
public partial class SheetTypeEventArgs
{
    public Jaldevo.Tramper.Types.SheetType SheetNames => SheetType;
}
