using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// View model of the CEV window: the CEV of a voyage or time-charter sheet.
    /// </summary>
    public class CevVM : Jaldevo.Types.ObservableData
    {
        private Cev data = new Cev();

        /// <summary>
        /// The CEV the window's editors are bound to; they take the copy once it replaces the first one.
        /// </summary>
        public Cev Data { get => data; private set => SetField(ref data, value); }

        public CharterPartyType? CharterPartyType { get; private set; }

        /// <summary>
        /// Edits a copy of the sheet's CEV (of a time charter, that of the charter party given).
        /// </summary>
        public void Initialize(VoyageSheet sheet, CharterPartyType? charterPartyType)
        {
            CharterPartyType = charterPartyType;
            Data = (Cev)sheet.Cev?.Clone() ?? new Cev();
        }

        public void Initialize(TimeCharterSheet sheet, CharterPartyType? charterPartyType)
        {
            CharterPartyType = charterPartyType;
            Data = (Cev)sheet.GetCp(charterPartyType.GetValueOrDefault()).Cev?.Clone() ?? new Cev();
        }

        /// <summary>
        /// Edits the CEV given, with no sheet behind it.
        /// </summary>
        public void Initialize(Cev cev)
        {
            Data = cev;
        }
    }
}
