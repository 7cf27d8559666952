using System;
using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.ViewModel.Contract
{
    public class ContractPreviewVM : PreviewVM<ContractItem>, IDisposable
    {
        /// <summary>
        /// Lets go of the item shown.
        /// </summary>
        public void Dispose() => Item = null;
    }
}
