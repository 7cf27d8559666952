using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Bunker
{
    /// <summary>
    /// A bunker of the list that a blended bunker is made of, checked when it is part of it.
    /// </summary>
    public class CheckableBunkerViewItem : ObservableData
    {
        private bool isChecked;

        public CheckableBunkerViewItem(BunkerItem bunker)
        {
            Bunker = bunker;
        }

        public BunkerItem Bunker { get; }

        public int? Id => Bunker.Id;

        public string Name => Bunker.Name;

        public bool IsChecked { get => isChecked; set => SetField(ref isChecked, value); }
    }
}
