/*
 * Lets the user pick a speed type for a vessel section, or no type, and shows the main
 * consumptions of the picked type. SetData must be called first. It fills the choice list with a
 * no-type row and one row per speed type, then selects the current type. Through the SelectedItem
 * setter, that selection loads MainConsumptions from the vessel section.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// View model of the speed and consumption option window.
    /// </summary>
    public class SpeedConsumptionOptionVM : ObservableData
    {
        private SpeedConsumptionOptionViewData selectedItem;
        /// <summary>
        /// Starts as an empty sequence rather than null, so a view bound before SetData shows no
        /// rows.
        /// </summary>
        private IEnumerable<VesselBunkerConsumptionItem> mainConsumptions = Enumerable.Empty<VesselBunkerConsumptionItem>();

        public ObservableCollection<SpeedConsumptionOptionViewData> SelectionItems { get; } = new ObservableCollection<SpeedConsumptionOptionViewData>();

        public ObservableCollection<VesselBunkerConsumptionItem> SubConsumptions { get; } = new ObservableCollection<VesselBunkerConsumptionItem>();

        public VesselSection VesselSection { get; private set; }

        public bool CanModify { get; private set; }

        public SpeedConsumptionOptionViewData SelectedItem
        {
            get => selectedItem;
            set
            {
                // Consumptions are reloaded only when the selection really changes and a vessel
                // section is set. A null selection falls back to the section's own speed type.
                if (SetField(ref selectedItem, value) && VesselSection != null)
                    MainConsumptions = VesselSection.VesselConsumption.GetBunkerConsumptions(value?.SpeadType ?? VesselSection.SpeedType);
            }
        }

        public IEnumerable<VesselBunkerConsumptionItem> MainConsumptions { get => mainConsumptions; private set => SetField(ref mainConsumptions, value); }

        /// <summary>
        /// Null when the no-type row is selected or nothing is selected.
        /// </summary>
        public SpeedType? SpeedTypeResult => SelectedItem?.SpeadType;

        public void SetData(SpeedType? type, VesselSection vesselSection, bool canModify)
        {
            VesselSection = vesselSection;
            CanModify = canModify;
            SelectionItems.Clear();
            // The first row has no speed type and is marked as applied when type is null.
            SelectionItems.Add(new SpeedConsumptionOptionViewData { IsApply = type == null });
            foreach (SpeedType speedType in Enum.GetValues(typeof(SpeedType)))
                SelectionItems.Add(new SpeedConsumptionOptionViewData { SpeadType = speedType, Name = speedType.ToString(), IsApply = type == speedType });
            // Example: with type null this picks the first row, whose SpeadType is null; with a
            // set type it picks that type's row, which starts the consumption load.
            SelectedItem = SelectionItems.FirstOrDefault(item => item.SpeadType == type);
        }
    }
}
