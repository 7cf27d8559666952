/*
 * A speed type enum that declares no named values.
 */
namespace Jaldevo.Types
{
    public enum SpeedType
    {
    }
}
