namespace Jaldevo.Tramper.Types.Balancing.HireSoa
{
    /// <summary>
    /// An other item of a hire statement of account, with the type of its amount.
    /// </summary>
    public class HireSoaOther
    {
        public HireSoaOtherItemType ItemType { get; set; }
    }
}
