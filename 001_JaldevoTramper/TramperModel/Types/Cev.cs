using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The CEV (communication, entertainment and victualling) of a contract: a lumpsum or a unit amount at a rate type.
    /// </summary>
    public class Cev : ObservableData
    {
        private bool isFixedCommission;

        public bool IsFixedCommission { get => isFixedCommission; set => SetField(ref isFixedCommission, value); }
    }
}
