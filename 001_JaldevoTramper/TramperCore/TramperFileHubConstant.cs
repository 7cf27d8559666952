/*
 * A single file hub name constant whose value equals its identifier, WORKBOOKCALCULATION.
 */
namespace Jaldevo.Tramper
{
    public static class TramperFileHubConstant
    {
        public const string WORKBOOKCALCULATION = nameof(WORKBOOKCALCULATION);
    }
}
