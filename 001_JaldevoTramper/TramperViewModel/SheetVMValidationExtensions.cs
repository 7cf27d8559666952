using System.Runtime.CompilerServices;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// The status a sheet's last check left on its view model.
    /// </summary>
    public static class SheetVMValidationExtensions
    {
        private sealed class StatusHolder
        {
            public SheetStatus Status;
        }

        private static readonly ConditionalWeakTable<ISheetVM, StatusHolder> statuses = new ConditionalWeakTable<ISheetVM, StatusHolder>();

        extension(ISheetVM sheetVM)
        {
            /// <summary>
            /// The status of the last check; none before the sheet was checked.
            /// </summary>
            public SheetStatus SheetStatus => statuses.TryGetValue(sheetVM, out var holder) ? holder.Status : SheetStatus.NONE;

            /// <summary>
            /// Checks the sheet: it is estimated when its check passes, in error otherwise.
            /// </summary>
            public void ValidateSheet()
            {
                sheetVM.Sheet?.Validate();
                var status = sheetVM.Validator.TryValidate(sheetVM.Sheet) ? SheetStatus.Estimated : SheetStatus.EstimationError;
                statuses.GetValue(sheetVM, _ => new StatusHolder()).Status = status;
            }

            /// <summary>
            /// The id and name of the sheet.
            /// </summary>
            public SheetInfo SheetInfo => new SheetInfo { Id = sheetVM.SheetId, Name = sheetVM.Name };

            /// <summary>
            /// Puts the status back, as it was before a check.
            /// </summary>
            public void SetSheetStatus(SheetStatus status) => statuses.GetValue(sheetVM, _ => new StatusHolder()).Status = status;

            /// <summary>
            /// Applies the ECA bypass chosen for the sheet: it is sailed with the ECA taken into
            /// account; no distance leaves the sheet as it is.
            /// </summary>
            public void ApplyBypassEca(double? bypassEcaDistance)
            {
                if (bypassEcaDistance.HasValue && sheetVM.Sheet != null)
                    sheetVM.Sheet.IsEcaApplied = true;
            }
        }

    }
}
