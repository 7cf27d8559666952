namespace Jaldevo.Types
{
    /// <summary>
    /// How workbook files are protected against copying.
    /// </summary>
    public enum AntiPiracyTypes
    {
        None,
        Common,
    }
}
