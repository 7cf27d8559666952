/*
 * Two four-member bunker status enums; Normal and None are both 0, Apply is 1 and Error is 3.
 */
using System.Windows;

namespace Jaldevo.Tramper.Types
{
    public enum BunkerStatusType
    {
        Normal,
        Apply,
        Warning,
        Error,
    }

    public enum BunkerSimulatorAppliedStatus
    {
        None,
        Apply,
        WarningConsumption,
        Error,
    }
}
