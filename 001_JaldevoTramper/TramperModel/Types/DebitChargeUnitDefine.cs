namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The charge units a debit line can be charged by. No file gives the units' texts, so each
    /// holds its own name.
    /// </summary>
    public static class DebitChargeUnitDefine
    {
        public const string PalletMade1018 = nameof(PalletMade1018);

        public const string Pallet11 = nameof(Pallet11);
    }
}
