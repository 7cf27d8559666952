using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;

public static class SelfHolder216
{
    public static SheetHeader axnb(VoyageSheet sheet)
    {
        return sheet.RN05;
    }
}
