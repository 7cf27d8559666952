using System;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The state of an off-hire claim, as flags that combine.
    /// </summary>
    [Flags]
    public enum OffHireStatus
    {
        None = 0,
        OffHire = 1 << 0,
        OnHire = 1 << 1,
        ResultSectionClosed = 1 << 2,
        CompanyClosed = 1 << 3,
        ResultAgreedByAccountDataNotFound = 1 << 4,
        ResultRejected = 1 << 5,
        ResultTcOutInvalid = 1 << 6,
        OffHireInvalid = 1 << 7,
        CharterHireInvalid = 1 << 8,
        HireInvalid = 1 << 9,
        TcOutInvalid = 1 << 10,
        ClaimPeriodInvalid = 1 << 11,
    }
}
