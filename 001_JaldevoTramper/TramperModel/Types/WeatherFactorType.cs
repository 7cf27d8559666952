/*
 * Weather factor kinds: grid, enhanced or percent.
 */
namespace Jaldevo.Tramper.Types
{
    public enum WeatherFactorType
    {
        Grid,
        Enhanced,
        Percent,
    }
}
