namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// Why a statement of account entry was corrected.
    /// </summary>
    public enum SoaCorrectionType
    {
        None,
        Unvalidated,
        ProposeDateTimeInvalid,
        Addcom,
        Cop,
        Percentage,
        Flat,
    }
}
