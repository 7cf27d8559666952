using System;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Controls.Operation
{
    internal static class SingletonHolder2096
    {
        /// <summary>
        /// Sets the arrival of the focused port.
        /// </summary>
        internal static void ceej(TimeCharterVM viewModel, DateTime? arrival) => viewModel?.CalcDateForList(arrival);
    }
}
