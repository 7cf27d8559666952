using System;
using Jaldevo.Tramper.Types.Balancing.HireSoa;

namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    /// <summary>
    /// Row of an off-hire entry of the operation that can be ticked for import.
    /// </summary>
    public class HireSoaImportOffHireViewItem
    {
        public HireSoaImportOffHireViewItem(HireSoaOffHire model)
        {
            Model = model;
        }

        public HireSoaOffHire Model { get; }

        public bool IsChecked { get; set; }

        public string Location => Model.PortStart?.Name;

        public string Name => Model.DueTo;

        public DateTime? StartTime => Model.PortStartTime;

        public DateTime? EndTime => Model.PortEndTime;
    }
}
