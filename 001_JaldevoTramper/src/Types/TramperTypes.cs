using System;

namespace Jaldevo.Tramper.Types
{
    public enum ImportMode
    {
        Folder,
        File,
        Workbook = File,
        Files = File,
        ByFiles = File,
        ByFolder = Folder,
        WorkbookFolder = Folder,
        Normal = Folder,
    }

    public enum OffHireAppliedStatus
    {
        None,
        Apply,
        Incorrect,
        Invalid,
        AppliedToHire,
        AppliedOnHire,
    }

    /// <summary>
    /// Values are bit flags, so they combine: PortCharge | PortSof == 3. Empty (0) means neither is
    /// set.
    /// </summary>
    [Flags]
    public enum PortDaType
    {
        Empty = 0,
        PortCharge = 1,
        PortSof = 2,
        HadBoss = 4,
        /// <summary>
        /// The port DAs the vessel's side sells, or buys, as a port DA list picks them.
        /// </summary>
        Sell = 8,
        Buy = 16,
    }
}
