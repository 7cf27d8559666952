/*
 * Builds the map user control in code. The static constructor registers dependency properties for
 * the pointer coordinates and a loading flag. InitializeComponent creates the web map, an anchor
 * border and a forecast-time popup, and wires the map's events to handlers. Country and sea labels
 * are parsed from comma-separated resource text, grouped by rank, and added as one point layer per
 * rank, with each layer id recorded. Vessel map objects are cached per monitor item, and a nested
 * monitor object copies ECA route flags from the view model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Jaldevo.Geo.Types;
using Jaldevo.Tramper.Types.Monitor;
using Jaldevo.Tramper.ViewModel.Monitor;
using Jaldevo.WebMap;
using Jaldevo.WebMap.Types;

namespace Jaldevo.Tramper.Controls.Monitor;

public partial class MapControl : UserControl
{
    public double MousePositionLon
    {
        get { return (double)GetValue(MousePositionLonProperty); }
        set { SetValue(MousePositionLonProperty, value); }
    }

    public double MousePositionLat
    {
        get { return (double)GetValue(MousePositionLatProperty); }
        set { SetValue(MousePositionLatProperty, value); }
    }

    static MapControl()
    {
        // The font family set here is the one the country and sea name layers use when they build
        // their label fonts.
        defaultFontFamily = "Consolas";
        // The metadata default is 0.0 for a double property, which is a valid default for
        // this type.
        MousePositionLonProperty =
            DependencyProperty.Register(nameof(MousePositionLon), typeof(double), typeof(MapControl), new PropertyMetadata(0d));
        MousePositionLatProperty =
            DependencyProperty.Register(nameof(MousePositionLat), typeof(double), typeof(MapControl), new PropertyMetadata(0d));
        IsLoadingProperty =
            DependencyProperty.Register(nameof(IsLoading), typeof(bool), typeof(MapControl), new PropertyMetadata(false));
    }

    /// <summary>
    /// The _contentLoaded guard makes any repeat call return at once, so the map event handlers and
    /// the Loaded handler are subscribed only once.
    /// </summary>
    public void InitializeComponent()
    {
        if (_contentLoaded)
        {
            return;
        }
        _contentLoaded = true;

        Loaded += UserControl_Loaded;

        webMap = new WebMapControl();
        webMap.FeatureHovered += WebMap_FeatureHovered;
        webMap.FeatureHoveredEnd += WebMap_FeatureHoveredEnd;
        webMap.FeatureClicked += WebMap_FeatureClicked;
        webMap.FreeRouteDistanceChanged += WebMap_FreeRouteDistanceChanged;
        webMap.FreeRoutePaused += WebMap_FreeRoutePaused;
        webMap.MouseMoved += WebMap_MouseMoved;
        webMap.MapInitialized += WebMap_MapInitialized;
        webMap.WheelChanged += WebMap_WheelChanged;

        bAnchor = new Border();
        bAnchor.Loaded += BAnchor_Loaded;

        lblForecastTime = new Label();
        puForecastTime = new Popup { Child = lblForecastTime };

        var root = new Grid();
        root.Children.Add(webMap);
        root.Children.Add(bAnchor);
        root.Children.Add(puForecastTime);
        Content = root;
    }

    private VesselMapObject GetVesselMapObject(MonitorItem item, VesselPositionInfo positionInfo)
    {
        // Lookup is by item alone, so a cached hit returns the existing object and ignores the
        // positionInfo passed in. SingleOrDefault throws if two entries match, but the add path
        // below only adds when none does.
        var cached = vesselMapObjects.SingleOrDefault(x => x.Item == item);
        if (cached != null)
        {
            return cached;
        }
        var mapObject = new VesselMapObject(webMap, item, positionInfo, null, null);
        vesselMapObjects.Add(mapObject);
        return mapObject;
    }

    /// <summary>
    /// The signature fits the standard EventHandler delegate so this can be subscribed to an event.
    /// Each call adds new layers and appends their ids; nothing is removed here.
    /// </summary>
    private void RefreshNameLayers(object sender, EventArgs e)
    {
        MapControl_CountryNameLayer();
        MapControl_SeaNameLayer();
    }

    /// <summary>
    /// Moving the offset by one and restoring it makes the popup recompute its placement while the
    /// final value stays unchanged, for example 0 becomes 1 and then 0 again.
    /// </summary>
    private void RefreshForecastTimePopupPosition()
    {
        double offset = puForecastTime.HorizontalOffset;
        puForecastTime.HorizontalOffset = offset + 1;
        puForecastTime.HorizontalOffset = offset;
    }

    private void MapControl_CountryNameLayer()
    {
        var layers = new Dictionary<int, List<(GeoPoint, PointOption)>>();
        // Both newline characters act as separators, so a CRLF pair yields an empty piece that
        // RemoveEmptyEntries drops.
        string[] lines = Properties.Resources.CountryNames.Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
        var font = new System.Drawing.Font(defaultFontFamily, 10f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
        System.Drawing.Color color = ThemeHelper.IsDarkTheme() ? System.Drawing.Color.White : System.Drawing.Color.Black;

        foreach (string line in lines)
        {
            string[] fields = line.Split(',');
            // Each line needs at least four fields: field 1 is passed first and field 0 second to
            // GeoPoint, field 2 is the label text and field 3 the integer rank. A malformed number
            // makes Parse throw and stops the whole layer build.
            int rank = int.Parse(fields[3]);
            var point = new GeoPoint(double.Parse(fields[1]), double.Parse(fields[0]));
            var option = new PointOption(0, null, null, IconType.None, fields[2], TitleAlignment.Center, color, font, false, true, 0, false, true);
            // Ranks 1, 3 and 1 produce two groups, rank 1 with two points and rank 3 with one.
            if (layers.TryGetValue(rank, out var points))
            {
                points.Add((point, option));
            }
            else
            {
                layers.Add(rank, new List<(GeoPoint, PointOption)> { (point, option) });
            }
        }

        foreach (int rank in layers.Keys)
        {
            // Each rank gets its own layer, with the rank passed to AddPointLayer. The returned id
            // is kept in countryNameLayerIds.
            string layerId = webMap.AddPointLayer(LayerType.CountryName, rank, true, true, false);
            countryNameLayerIds.Add(layerId);
            webMap.AddPoints(layerId, layers[rank]);
        }
    }

    /// <summary>
    /// This follows the same parsing and grouping as the country layer but uses a 9pt bold font,
    /// blue tones and seaNameLayerIds.
    /// </summary>
    private void MapControl_SeaNameLayer()
    {
        var layers = new Dictionary<int, List<(GeoPoint, PointOption)>>();
        string[] lines = Properties.Resources.SeaNames.Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
        var font = new System.Drawing.Font(defaultFontFamily, 9f, System.Drawing.FontStyle.Bold);
        System.Drawing.Color color = ThemeHelper.IsDarkTheme() ? System.Drawing.Color.LightSkyBlue : System.Drawing.Color.SteelBlue;

        foreach (string line in lines)
        {
            string[] fields = line.Split(',');
            int rank = int.Parse(fields[3]);
            var point = new GeoPoint(double.Parse(fields[1]), double.Parse(fields[0]));
            var option = new PointOption(0, null, null, IconType.None, fields[2], TitleAlignment.Center, color, font, false, true, 0, false, true);
            if (layers.TryGetValue(rank, out var points))
            {
                points.Add((point, option));
            }
            else
            {
                layers.Add(rank, new List<(GeoPoint, PointOption)> { (point, option) });
            }
        }

        foreach (int rank in layers.Keys)
        {
            string layerId = webMap.AddPointLayer(LayerType.SeaName, rank, true, true, false);
            seaNameLayerIds.Add(layerId);
            webMap.AddPoints(layerId, layers[rank]);
        }
    }

    internal partial class MonitorMapObject
    {
        private readonly WebMapControl webMapControl;
        private bool useEca;
        private bool useMediterraneanEca;
        private bool useLocalEca;
        private bool useChinaLocalEca;

        public VesselMapObject VesselMapObject { get; private set; }

        public RoutePortObject RoutePortObject { get; private set; }

        public RouteLineObject PassedRouteLineObject { get; private set; }

        public RouteLineObject EstimationRouteLineObject { get; private set; }

        public RouteLineObject PassedRoute2LineObject { get; private set; }

        public RouteLineObject EstimationRoute2LineObject { get; private set; }

        public PositionReportMapObject PositionReportMapObject { get; private set; }

        /// <summary>
        /// The ECA flags are read once here. Later changes to RouteSettings are not reflected in
        /// these fields, and they are assigned before CreateMapObjects runs.
        /// </summary>
        public MonitorMapObject(WebMapControl webMapControl, MonitorVM monitorVM)
        {
            this.webMapControl = webMapControl;
            useEca = monitorVM.RouteSettings.UseEca;
            useMediterraneanEca = monitorVM.RouteSettings.UseMediterraneanEca;
            useLocalEca = monitorVM.RouteSettings.UseLocalEca;
            useChinaLocalEca = monitorVM.RouteSettings.UseChinaLocalEca;
            CreateMapObjects(monitorVM);
        }
    }
}
