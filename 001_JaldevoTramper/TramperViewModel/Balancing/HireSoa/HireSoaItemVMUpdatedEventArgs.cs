using System;

namespace Jaldevo.Tramper.ViewModel.Balancing.HireSoa
{
    /// <summary>
    /// Which item of a hire statement is renewed, and whether its row stays expanded.
    /// </summary>
    public class HireSoaItemVMUpdatedEventArgs : EventArgs
    {
        public HireSoaItemVMUpdatedEventArgs(int index)
        {
            Index = index;
        }

        public int Index { get; }

        public bool IsExpanded { get; set; }
    }
}
