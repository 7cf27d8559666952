using Jaldevo.Tramper.Types;

public static class InstanceHolder390
{
    public static int bjpw(ApplyState state)
    {
        return state.Level;
    }

    public static int GetBunkerTypeNames(ApplyState state) => bjpw(state);
}
