/*
 * A single service name constant whose value equals its identifier.
 */
namespace Jaldevo.Tramper
{
    public static class RestServices
    {
        public const string MaCiiPromotion = nameof(MaCiiPromotion);
    }
}
