/*
 * Maps a hire statement-of-account output type to the claim type it makes, and names a claim type
 * after its enum member.
 */
using Jaldevo.Tramper.Types.Balancing.Soa;

namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    public static class SoaConst
    {
        /// <summary>
        /// The claim an output type makes; null for an output that is no claim.
        /// </summary>
        public static HireSoaOutputType? OutputType2ClaimType(HireSoaOutputType outputType)
        {
            // The five claim outputs map to themselves, so a claim output type is its own claim
            // type; every other member, including None-like values, gives null.
            switch (outputType)
            {
                case HireSoaOutputType.ClaimByChEstimate:
                case HireSoaOutputType.ClaimByMeasuredQuantity:
                case HireSoaOutputType.WithoutPriceClaim:
                case HireSoaOutputType.DemurrageDispatchClaim:
                case HireSoaOutputType.EarlyFreedomClaim:
                    return outputType;
                default:
                    return null;
            }
        }

        public static string GetClaimTypeName(HireSoaOutputType claimType) => claimType.ToString();
    }
}
