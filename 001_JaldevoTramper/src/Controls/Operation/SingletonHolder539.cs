using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Controls.Operation
{
    internal static class SingletonHolder539
    {
        /// <summary>
        /// True when the sheet may be edited.
        /// </summary>
        internal static bool bfek(TimeCharterVM viewModel) => viewModel != null && !viewModel.IsReadOnly;
    }
}
