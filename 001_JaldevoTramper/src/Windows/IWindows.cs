/*
 * Declares the window contracts for listed portal items. A base interface offers a forced close,
 * an open flag, and Shown and Closed events. Workbook, balancing and contract interfaces extend it
 * with nullable ids and item-specific actions. PortalCloseReason enumerates the reasons the portal
 * closes.
 */
using System;
using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.Windows
{
    public interface IPortalListItemWindow
    {
        void ForceClose();
        bool IsOpened { get; }

        event EventHandler Shown;

        event EventHandler Closed;
    }

    public interface IWorkbookWindow : IPortalListItemWindow
    {
        int? WorkbookId { get; }
        bool IsEditable { get; }

        void ActivateUpdateAlarm();
        void ActivateNoticeAlarm();
        void RestoreWorkbook(string backupFilePath);
        void FromDistance(string filePath);
    }

    public enum PortalCloseReason
    {
        SignOut,
        TrayQuit,
        Exit,
        ChangedLicense,
        SwitchUser,
        ShowConfirmToResignPromotion,
    }
}

namespace Jaldevo.Tramper.Windows.Balancing
{
    public interface IBalancingWindow : IPortalListItemWindow
    {
        int? BalancingId { get; }
        /// <summary>
        /// Unlike the id above, this is settable, so callers can assign it after the window exists.
        /// </summary>
        int? FolderIdForSaveNew { get; set; }

        void ShowItem(string itemId);
    }
}

namespace Jaldevo.Tramper.Windows.Contract
{
    public interface IContractWindow : IPortalListItemWindow
    {
        int? ContractId { get; }
        IContract Contract { get; }
        int? FolderIdForSaveNew { get; set; }
        /// <summary>
        /// The id of the saved state of the contract the window shows.
        /// </summary>
        int? ContractHisId { get; }
    }
}
