using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// The members of VoyageSheetLandscapeReport that its pieces call and none of them holds.
    /// </summary>
    public partial class VoyageSheetLandscapeReport
    {
        private OptionSettings Options => OptionManager.Settings;

        /// <summary>
        /// The company whose logo and name the report prints.
        /// </summary>
        private void SetCompanyLogo(string companyName) => Company = companyName;
    }
}
