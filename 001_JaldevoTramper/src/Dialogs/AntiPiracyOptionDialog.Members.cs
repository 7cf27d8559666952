namespace Jaldevo.Tramper.Dialogs
{
    public partial class AntiPiracyOptionDialog
    {
        /// <summary>
        /// Whether the chosen option is to apply beyond the item it was opened for: the dialog's
        /// check box.
        /// </summary>
        public bool IsApplyAll => DoApplyDefaultOption;

        public Jaldevo.Types.AntiPiracyTypes? AntiPiracyTypes
        {
            get => AntiPiracyType;
            set => AntiPiracyType = value;
        }
    }
}
