namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// How a sheet's voyage is calculated: normally, or with its ECA legs apart.
    /// </summary>
    public enum CalculateType
    {
        Normal,
        ECA,
    }
}
