using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// An item of a statement of account that is applied, or only shown for reference.
    /// </summary>
    public class SoaApplyItem : ObservableData
    {
        private bool isReferenceCommission;
        private bool isApply;
        private bool isApplyToItem;

        public bool IsReferenceCommission { get => isReferenceCommission; set => SetField(ref isReferenceCommission, value); }

        public bool IsApply { get => isApply; set => SetField(ref isApply, value); }

        public bool IsApplyToItem { get => isApplyToItem; set => SetField(ref isApplyToItem, value); }

        public bool IsActive { get => IsApply; set => IsApply = value; }
    }
}
