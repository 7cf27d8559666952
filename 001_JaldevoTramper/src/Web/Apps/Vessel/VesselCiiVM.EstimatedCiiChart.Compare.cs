using Jaldevo.Lib;
using Jaldevo.Tramper.Types.Cii;

namespace Jaldevo.Tramper.Web.Apps.Vessel
{
    public partial class VesselCiiVM
    {

    }
}
