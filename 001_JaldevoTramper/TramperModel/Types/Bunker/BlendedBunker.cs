/*
 * A bindable blended bunker whose name and description notify, while the id, update info and item
 * list are plain properties.
 */
using System.Collections.ObjectModel;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Bunker
{
    /// <summary>
    /// A bunker blended from other bunkers, each at its rate.
    /// </summary>
    public class BlendedBunker : ObservableData
    {
        private string name;
        private string description;

        public int? Id { get; set; }

        public string Name { get => name; set => SetField(ref name, value); }

        public string Description { get => description; set => SetField(ref description, value); }

        public string UpdatedInfo { get; set; }

        public ObservableCollection<BlendedBunkerItem> Items { get; set; } = new ObservableCollection<BlendedBunkerItem>();

        public override object Clone()
        {
            var clone = (BlendedBunker)MemberwiseClone();
            // The clone gets its own list holding the same item objects. Adding to or removing
            // from one list leaves the other alone, but edits to an item show in both.
            clone.Items = new ObservableCollection<BlendedBunkerItem>(Items);
            return clone;
        }
    }
}
