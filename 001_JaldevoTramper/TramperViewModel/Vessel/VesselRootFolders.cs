using System.Collections.Generic;
using Jaldevo.App.Data;

namespace Jaldevo.Tramper.ViewModel.Vessel
{
    /// <summary>
    /// The root folders of the vessel list that vessels can be put into.
    /// </summary>
    public class VesselRootFolders
    {
        public List<Folder> DestinationFolders { get; } = new List<Folder>();
    }
}
