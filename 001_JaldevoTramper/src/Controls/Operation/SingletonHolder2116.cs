using System;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Controls.Operation
{
    internal static class SingletonHolder2116
    {
        /// <summary>
        /// Sets the departure of the focused port.
        /// </summary>
        internal static void ceen(TimeCharterVM viewModel, DateTime? departure) => viewModel?.PlusDateForList(departure);
    }
}
