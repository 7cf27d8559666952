/*
 * Builds the display objects for the monitor map. A static constructor sets the styling for port
 * points. PositionReportMapObject plots AIS position reports as labelled points on a web map layer
 * of its own and remembers which map point belongs to which report. RouteLineObject turns the
 * given route points into the vertices it keeps and holds three line styles. DrawCaptainReports
 * must run before point ids can be resolved, and each object's Clear removes the layers it
 * recorded.
 */
using DevExpress.Utils.Extensions;
using Jaldevo.Geo;
using Jaldevo.Geo.Types;
using Jaldevo.Tramper.Dialogs.Monitor;
using Jaldevo.Tramper.Functions;
using Jaldevo.Tramper.Services;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Monitor;
using Jaldevo.Tramper.Types.Option;
using Jaldevo.Tramper.Types.Persistent.Monitor;
using Jaldevo.Tramper.Types.PositionReport;
using Jaldevo.WebMap;
using Jaldevo.WebMap.Types;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Jaldevo.Tramper.Controls.Monitor
{
    public partial class MapControl : UserControl
    {
        private partial class PortsMapObject
        {
            /// <summary>
            /// Runs once, before the type is first used, so the skin check that picks the default
            /// title colour is made only at that moment.
            /// </summary>
            static PortsMapObject()
            {
                portPointColor = Color.FromArgb(0, 128, 192);
                ecaPortPointColor = Color.DarkOrange;
                font = new Font(defaultFontFamily, 13);
                portTitleBlackSkinColor = Color.PowderBlue;
                portTitleColor = Color.FromArgb(0, 64, 128);
                defaultPointOption = new PointOption(
                    null,
                    portPointColor,
                    portTitleColor,
                    IconType.SmallSquare,
                    "",
                    TitleAlignment.Right,
                    commonFunc.IsBlackSkin() ? portTitleBlackSkinColor : portTitleColor,
                    font,
                    false,
                    true,
                    0,
                    true,
                    true
                );
            }
        }

        internal class PositionReportMapObject
        {
            private static readonly Color defaultNoonReportPointColor = Color.RoyalBlue;

            private static readonly Color defaultAisReportPointColor = Color.Green;

            /// <summary>
            /// Shared template; each drawn report gets a clone that differs only in its label text.
            /// </summary>
            private static readonly PointOption defaultAisReportPointOption = new PointOption(null, defaultAisReportPointColor, Color.FromArgb(0, 64, 128), IconType.SmallSquare, "", TitleAlignment.Below, Color.FromArgb(0, 64, 128), null, false, true, 0, true, true);

            private readonly WebMapControl webMapControl;
            private readonly IList<PositionReport> positionReports;
            /// <summary>
            /// Keys are the point ids returned by AddPoints and values are ReportId; reports
            /// without a ReportId never get an entry.
            /// </summary>
            private readonly Dictionary<string, int> pointIdMap = new Dictionary<string, int>();

            public List<string> LayerIds { get; private set; } = new List<string>();

            public PositionReportMapObject(WebMapControl webMapControl, IList<PositionReport> positionReports)
            {
                this.webMapControl = webMapControl;
                this.positionReports = positionReports;
            }

            /// <summary>
            /// True only for points drawn by this object since the last Clear.
            /// </summary>
            public bool HasPointId(string pointId)
            {
                int reportId = default;
                return this.pointIdMap.TryGetValue(pointId, out reportId);
            }

            /// <summary>
            /// An unknown point id throws; a known one can still return null if no report in the
            /// list has that ReportId, and SingleOrDefault throws if several do.
            /// </summary>
            public PositionReport GetReportByPointId(string pointId)
            {
                int reportId = default;
                if (this.pointIdMap.TryGetValue(pointId, out reportId))
                {
                    return this.positionReports.SingleOrDefault(report => report.ReportId == reportId);
                }
                throw new InvalidOperationException(string.Concat("there is no mapped reportId: pointId='", pointId, "'"));
            }

            public void DrawCaptainReports()
            {
                // Only the id list is reset here, so layers from an earlier draw stay on the map
                // unless Clear ran first.
                this.LayerIds.Clear();
                // A null report list gives an empty list, so an empty layer is still added.
                List<PositionReport> list = this.positionReports?.Where(report => report is AisPositionReport).ToList() ?? new List<PositionReport>();
                List<ValueTuple<GeoPoint, PointOption>> aisReportTuples = new List<ValueTuple<GeoPoint, PointOption>>();
                string layerId = this.webMapControl.AddLayer(5, 0, true, true, true);
                this.LayerIds.Add(layerId);
                list.ForEach(report =>
                {
                    PointOption pointOption = defaultAisReportPointOption.Clone(CreateLabel(report, "L"));
                    aisReportTuples.Add(new ValueTuple<GeoPoint, PointOption>(new GeoPointType(report.RepPos.Lat, report.RepPos.Lng), pointOption));
                });
                // The returned ids are paired with reports by index, which relies on AddPoints
                // returning them in the same order as the tuples.
                List<string> pointIds = this.webMapControl.AddPoints(layerId, aisReportTuples);
                for (int i = 0; i < list.Count; i++)
                {
                    int? reportId = list[i].ReportId;
                    // Reports without an id are still drawn, but their points cannot be resolved
                    // through HasPointId or GetReportByPointId.
                    if (reportId.HasValue)
                    {
                        this.pointIdMap.Add(pointIds[i], reportId.Value);
                    }
                }
            }

            /// <summary>
            /// Removes the recorded layers from the map before forgetting them, so later lookups of
            /// their point ids throw.
            /// </summary>
            public void Clear()
            {
                this.webMapControl.RemoveLayers(this.LayerIds);
                this.pointIdMap.Clear();
                this.LayerIds.Clear();
            }

            /// <summary>
            /// The local time comes from the report's time and time zone. For example, reportType
            /// "L" and a local time of 5 March 14:07 give "L 03/05 14:07". The fixed en-US culture
            /// keeps the separators the same on any machine.
            /// </summary>
            internal static string CreateLabel(PositionReport report, string reportType)
            {
                DateTime dateTime = commonFunc.GetLocalTime(report.RepTime, report.RepTimeZone);
                return dateTime.ToString(reportType + " MM/dd HH:mm", CultureInfo.GetCultureInfo("en-US"));
            }
        }

        internal partial class RouteLineObject
        {
            private readonly WebMapControl webMapControl;
            private readonly LineOption lineOption;
            private readonly LineOption ecaLineOption;
            private readonly LineOption baseLineOption;

            private readonly Color lineColor = Color.Fuchsia;
            private readonly Color ecaLineColor = Color.Orange;
            private readonly Color baseLineColor = Color.Navy;
            public string LayerId { get; set; }

            public List<GeoPoint> RoutePoints { get; private set; }

            public bool IsRhumbline { get; private set; }

            public int Interval { get; private set; }

            public bool IsRemainRoute { get; private set; }

            /// <summary>
            /// A null routePoints throws at the Count check, and an empty list leaves RoutePoints
            /// null.
            /// </summary>
            public RouteLineObject(WebMapControl webMapControl, List<GeoPoint> routePoints, bool isRemainRoute, int interval, bool isRhumbline)
            {
                this.webMapControl = webMapControl;
                this.IsRemainRoute = isRemainRoute;
                this.Interval = interval;
                this.IsRhumbline = isRhumbline;
                if (routePoints.Count > 0)
                {
                    // SearchWCVertices is used when isRhumbline is true and takes interval;
                    // otherwise SimplifyRoute is used and interval only ends up in the Interval
                    // property.
                    this.RoutePoints = isRhumbline ? this.SearchWCVertices(routePoints, interval) : this.SimplifyRoute(routePoints);
                }
                // Dashed marks a remaining route. The base line is always solid, whatever
                // isRemainRoute is.
                LineStyle lineStyle = this.IsRemainRoute ? LineStyle.Dashed : LineStyle.Normal;
                this.baseLineOption = new LineOption(null, this.baseLineColor, LineStyle.Normal, 0);
                this.lineOption = new LineOption(null, this.lineColor, lineStyle, 1);
                this.ecaLineOption = new LineOption(null, this.ecaLineColor, lineStyle, 3);
            }

            /// <summary>
            /// LayerId is set from outside, not by the constructor, and it is nulled here so the
            /// same layer is not removed a second time.
            /// </summary>
            public void Clear()
            {
                this.webMapControl.RemoveLayer(this.LayerId);
                this.LayerId = null;
            }
        }
    }
}
