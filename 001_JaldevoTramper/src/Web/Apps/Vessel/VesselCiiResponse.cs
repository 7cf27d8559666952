/*
 * Carries the vessel's CII data as a flat object: the records, the bunker list, two optional
 * comparison years, the required vessel data text and the bunker-spec flag. FromViewModel builds
 * it by copying each value from the view model.
 */
using System.Collections.Generic;
using Jaldevo.Tramper.Types.Cii;

namespace Jaldevo.Tramper.Web.Apps.Vessel
{
    /// <summary>
    /// The vessel's CII data as the CII page receives it.
    /// </summary>
    internal class VesselCiiResponse
    {
        public List<VesselCiiRecordItem> Items { get; set; }

        public List<string> Bunkers { get; set; }

        public int? ComparisonYear1 { get; set; }

        public int? ComparisonYear2 { get; set; }

        public string RequiredVesselData { get; set; }

        public bool UseSpecFromUserBunker { get; set; }

        /// <summary>
        /// Reads each field straight from the view model, so a null viewModel throws
        /// NullReferenceException.
        /// </summary>
        public static VesselCiiResponse FromViewModel(VesselCiiVM viewModel)
        {
            return new VesselCiiResponse
            {
                Items = viewModel.VesselCiiItems,
                Bunkers = viewModel.UsingBunkerList,
                ComparisonYear1 = viewModel.ComparisonYear1,
                ComparisonYear2 = viewModel.ComparisonYear2,
                RequiredVesselData = viewModel.RequiredVesselData,
                UseSpecFromUserBunker = viewModel.UseSpecFromUserBunker,
            };
        }
    }
}
