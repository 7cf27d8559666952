using System.Collections.ObjectModel;
using System.Linq;

namespace Jaldevo.Tramper.Controls
{
    public partial class EmissionsControl
    {
        /// <summary>
        /// Splits the emission's lines into the calculated (fixed) lines and the lines the user
        /// enters (flexible); both lists hold the emission's own line instances.
        /// </summary>
        private void InitializeItems()
        {
            FixedItems = new ObservableCollection<Types.EmissionItem>(Emission.Items.Where(item => item.IsCalculated));
            FlexibleItems = new ObservableCollection<Types.EmissionItem>(Emission.Items.Where(item => !item.IsCalculated));
        }

        /// <summary>
        /// Takes the entry while the modal window that hosts the control is built.
        /// </summary>
        public void InModalLoaded(Types.Emission emission) => InitializeData(emission);

        /// <summary>
        /// Once the hosting window is loaded, focus goes to the first line without an account.
        /// </summary>
        public void OnLoaded() => SetFocusToEmptyItem();
    }
}
