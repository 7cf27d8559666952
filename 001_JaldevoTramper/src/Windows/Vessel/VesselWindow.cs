/*
 * Holds the state shared by the vessel window's CII handlers: the vessel id, an optional connected
 * vessel id, the loaded vessel data and a cached CII view model. It also exposes a gRPC client for
 * the vessel manager service.
 */
using Jaldevo.App.Api;
using Jaldevo.App.Web;
using Jaldevo.Tramper.Web.Meta;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Metadatas;
using Jaldevo.Tramper.Controls;
using Newtonsoft.Json;
using Jaldevo.Net;
using Jaldevo.Tramper.Windows.Operation;
using Jaldevo.App.Api.FileManager;
using Jaldevo.Tramper.Web.Portal.Exceptions;
using Jaldevo.Tramper.Loaders;
using Microsoft.WindowsAPICodePack.Dialogs;
using Jaldevo.Tramper.OperationsDTO;
using Jaldevo.Lib;
using Jaldevo.Tramper.OperationsDTO.Integration;
using Jaldevo.WinLib.JsonEditor;
using TisVessel = Tru.Collective.T.IS.VesselManager.Client;
using Jaldevo.Tramper.Managers.Setting.Knots;
using Jaldevo.Tramper.Web.Apps.Vessel;
using Jaldevo.Tramper.Net.Protocols.Vessel;
using Jaldevo.Tramper.Types.Cii;

namespace Jaldevo.Tramper.Windows.Vessel
{
    public partial class VesselWindow : IPortalListItemWindow
    {
        public int VesselId { get; private set; }
        /// <summary>
        /// Read with .Value in ApplyCiiItem only when the window is a LiveVesselWindow acting as
        /// the source vessel, so it must have a value in that case.
        /// </summary>
        public int? ConnectedVesselId { get; private set; }
        public bool IsSourceVessel => isSourceVessel;
        public VesselData Vessel { get; private set; }
        /// <summary>
        /// Null until SetVesselCii or EnsureCiiVM builds it. After that, every CII handler reuses
        /// it.
        /// </summary>
        private VesselCiiVM? ciiVM;
        /// <summary>
        /// Calls webClient.CreateGrpc on each access rather than keeping a client in a field.
        /// </summary>
        private TisVessel.VesselManagerService.VesselManagerServiceClient TisVesselManager => webClient.CreateGrpc<TisVessel.VesselManagerService.VesselManagerServiceClient>();
    }
}
