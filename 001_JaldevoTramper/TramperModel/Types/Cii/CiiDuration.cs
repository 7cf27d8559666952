/*
 * Holds optional sea, port and total duration figures as nullable doubles.
 */
namespace Jaldevo.Tramper.Types.Cii
{
    public class CiiDuration
    {
        public double? Sea { get; set; }

        public double? Port { get; set; }

        public double? Total { get; set; }
    }
}
