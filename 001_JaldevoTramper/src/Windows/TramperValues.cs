/*
 * Registry key path and value name under which the anti-piracy setting is kept.
 */
namespace Jaldevo.Tramper.Windows
{
    public static class TramperValues
    {
        public const string AntiPiracyRegistryPath = @"Software\Jaldevo\Tramper\AntiPiracy";
        public const string AntiPiracyRegistryKey = "AntiPiracyType";
    }
}
