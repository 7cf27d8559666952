/*
 * Draws one route's lines and its ECA segments, the port markers along it and typhoon point
 * dialogs on a shared WebMapControl. Each Draw call creates its own layer and keeps the returned
 * layer id, which Clear later uses. RoutePortObject maps the ids of points that carry a
 * description to their text. ContainsPoint and SetToolTip read that map, so they only work after
 * Draw. TyphoonMapObject resolves a clicked point id through its own map and opens a browser
 * dialog built from the typhoon's bulletin number and the point's time.
 */
using Jaldevo.App;
using Jaldevo.App.Data;
using Jaldevo.App.Dialogs;
using Jaldevo.App.Utils;
using Jaldevo.AppData;
using Jaldevo.Core.Types;
using Jaldevo.Data;
using Jaldevo.Data.Code;
using Jaldevo.Geo;
using Jaldevo.Geo.Types;
using Jaldevo.Tramper.Extensions;
using Jaldevo.Tramper.Extensions.EcaRestriction;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Monitor;
using Jaldevo.Types;
using Jaldevo.WebMap;
using Jaldevo.WebMap.Types;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

// option
using webMapLineOption = Jaldevo.WebMap.Types.LineOption;
using webMapPointOption = Jaldevo.WebMap.Types.PointOption;

// type
using webMapIconType = Jaldevo.WebMap.Types.IconType;

using BrowserDialog = Jaldevo.App.Dialogs.BrowserDialog;

#nullable disable
namespace Jaldevo.Tramper.Controls.Monitor
{
    public partial class MapControl : UserControl
    {
        /// <summary>
        /// 航线对象
        /// </summary>
        internal partial class RouteLineObject
        {
            /// <summary>
            /// Returns before creating a layer when there are no points, so an empty route leaves
            /// LayerId unchanged. The four flags each add one set of area polygons. When useEca is
            /// false the list still starts empty and the other flags can add to it.
            /// </summary>
            public void Draw(bool useEca, bool useMediterraneanEca, bool useLocalEca, bool useChinaLocalEca)
            {
                if (PointList == null || PointList.Count <= 0)
                    return;

                LayerId = webMapControl.AddLayer(1, 0, true, true, false);

                //获取ECA区域范围数据，并计算经过该区域的航线片段
                var polygons = useEca ? Enumerable.Select(DataManager.GetPolyData(CmnMst.Mst.Area.Code.Sa.ArrayEmEcaItems), item => item.ToPolygon()).ToList() : new List<Polygon>();
                if (useMediterraneanEca)
                    polygons.AddRange(Enumerable.Select(DataManager.GetPolyData(CmnMst.Mst.Area.Code.Sa.ArrayEmMedIems), item => item.ToPolygon()));
                if (useLocalEca)
                    polygons.AddRange(Enumerable.Select(DataManager.GetPolyData(CmnMst.Mst.Area.Code.Sa.ArrayEmLocalItems), item => item.ToPolygon()));
                if (useChinaLocalEca)
                    polygons.AddRange(Enumerable.Select(DataManager.GetPolyData(CmnMst.Mst.Area.Code.Sa.ArrayEmChinaLocalItems), item => item.ToPolygon()));
                // Only the route parts that cross the chosen polygons come back as ECA lines,
                // worked out from the route points, Etd and Speed. With no flags set, the polygon
                // list is empty.
                var ecaLines = PointList.CalculateEcaLines(polygons, Etd, Speed);

                // The same point list is drawn twice: first with baseLineOption, then with
                // lineOption.
                var lineOptionList = new List<(List<GeoPoint>, webMapLineOption)>
                {
                    (PointList, baseLineOption),
                    (PointList, lineOption),
                };
                var ecaLinesOptionList = new List<(List<GeoLine>, webMapLineOption)>
                {
                    (ecaLines, ecaLineOption),
                };
                // The full route is added before the ECA segments, and both go into the same
                // layer.
                webMapControl.AddLines(LayerId, lineOptionList);
                webMapControl.AddLines(LayerId, ecaLinesOptionList);
            }
        }

        /// <summary>
        /// 航线标记对象
        /// </summary>
        /// <remarks>可能是出发港和到达港</remarks>
        internal class RoutePortObject
        {
            private readonly WebMapControl webMapControl;
            private static readonly Color defaultRoutePortColor = ColorExtension.FromHtml("#45B97C");
            private static readonly Font defaultFont = defaultFontFamily.GetFont(10, System.Drawing.FontStyle.Bold);
            /// <summary>
            /// This option is static and shared by every RoutePortObject. GetPointOption starts
            /// from it for each marker.
            /// </summary>
            private static readonly PointOption defaultPointOption = new webMapPointOption(1, defaultRoutePortColor, Color.White, webMapIconType.Port, null, TitleAlignment.Bottom, Color.White, defaultFont, true, true, 0, false, true);
            /// <summary>
            /// 图层ID
            /// </summary>
            public string LayerId { get; set; }
            /// <summary>
            /// 港口航段基本信息数据
            /// </summary>
            public MonitorPortSection PortSection { get; private set; }
            /// <summary>
            /// 气象路由出港口航段信息数据
            /// </summary>
            public MonitorTcOutPortSection TcOutPortSection { get; private set; }
            /// <summary>
            /// 点与描述文本键值对
            /// </summary>
            private Dictionary<string, string> pointDescriptionMap = new();

            public RoutePortObject(WebMapControl webMapControl, MonitorPortSection portSection, MonitorTcOutPortSection tcOutPortSection)
            {
                this.webMapControl = webMapControl;
                PortSection = portSection.CastNotNull();
                TcOutPortSection = tcOutPortSection.CastNotNull();
            }

            /// <summary>
            /// 清除港口标记
            /// </summary>
            public void Clear()
            {
                // Only the map layer and the id are reset here. pointDescriptionMap is emptied at
                // the start of the next Draw.
                webMapControl.ClearLayer(LayerId);
                LayerId = null;
            }

            /// <summary>
            /// 显示港口标记
            /// </summary>
            public void Draw()
            {
                // Emptied first so that point ids from an earlier draw no longer match.
                pointDescriptionMap.Clear();
                var points = new List<(GeoPoint, webMapPointOption)>();
                var tcOutWeatherItems = Enumerable.ToList(TcOutPortSection.WeatherItems.FindAllTcOutWeatherForecast());
                // Enumerable.First and Last throw InvalidOperationException if the forecast
                // sequence is empty. With a single item, the departure and arrival ports are the
                // same item.
                var commencePort = Enumerable.First(tcOutWeatherItems);
                var completePort = Enumerable.Last(tcOutWeatherItems);

                // Items from PortSection's weather section come first, followed by the
                // TcOutPortSection items. The departure and arrival checks can only match items
                // from the second group.
                var descriptionList = Enumerable.ToList(PortSection.TcOutWeatherSection.FindAllTcOutWeatherForecast());
                descriptionList.AddRange(tcOutWeatherItems);

                LayerId = webMapControl.AddLayer(2, 0, true, true, false);

                // A point without a description is queued for one batch add. A point with a
                // description is added on its own so its returned key can be linked to the text.
                // For example, a plain middle port is batched, while the departure port gets its
                // own key.
                foreach (var item in descriptionList)
                {
                    var dataPoint = ToWayPoint(item.Port);
                    var option = GetPointOption(item, out var description);
                    if (string.IsNullOrWhiteSpace(description))
                    {
                        points.Add((dataPoint.ToGeoPoint(), option));
                        continue;
                    }

                    // Dictionary.Add throws ArgumentException if AddPoint ever returns a key that
                    // is already mapped.
                    var key = Jaldevo.WebMap.WebMapExtension.AddPoint(webMapControl, LayerId, dataPoint.ToGeoPoint(), option);
                    pointDescriptionMap.Add(key, description);
                }

                // Queued points without a description are added after the loop, into the same
                // layer.
                webMapControl.AddPoints(LayerId, points);

                #region 本地方法
                static WayPoint ToWayPoint(IPort port)
                {
                    return new WayPoint(0, port.GetName(false, false), port.Lat, port.Lon);
                }

                // The checks run in a fixed order: wind change, then calm, then departure, then
                // arrival, then the default. For example, a departure port that also has a calm
                // period gets the Routing1 icon and the calm text, not the departure label. A
                // middle port with neither condition keeps the default icon and a null tooltip.
                PointOption GetPointOption(MonitorPortItem item, out string toolTip)
                {
                    toolTip = null;
                    // The wind angle of the item's port is applied to every marker, whichever
                    // branch follows.
                    var result = defaultPointOption.SetAngle(item.Port.WindAngle);
                    if (item.IsWindChangeTime)
                    {
                        result.SetIconType(webMapIconType.Routing);
                        toolTip = "本航段存在多风的时段";
                        result.SetOriginalColor(true);
                        return result;
                    }

                    if (item.IsCalmTime)
                    {
                        result.SetIconType(webMapIconType.Routing1);
                        toolTip = "本航段存在静风的时段";
                        result.SetOriginalColor(true);
                        return result;
                    }

                    if (item == commencePort)
                    {
                        result.SetIconType(webMapIconType.Port1);
                        toolTip = "出发港口";
                        result.SetOriginalColor(true);
                        return result;
                    }

                    if (item != completePort)
                        return result;

                    result.SetIconType(webMapIconType.Port2);
                    result.SetOriginalColor(true);
                    toolTip = "到达港口";
                    return result;
                }
                #endregion
            }

            /// <summary>
            /// 点是否在该航线对象中
            /// </summary>
            /// <param name="pointId">点ID</param>
            /// <returns>如果点在该航线对象中则返回 true，否则返回 false。</returns>
            public bool ContainsPoint(string pointId)
            {
                // True only for ids of points that were stored with a description in the last
                // Draw. Batched points are never listed.
                return Enumerable.Contains(pointDescriptionMap.Keys, pointId);
            }

            /// <summary>
            /// 设置点提示文本
            /// </summary>
            /// <param name="pointId">点ID</param>
            public void SetToolTip(string pointId)
            {
                // Unknown ids do nothing. Draw only stores non-whitespace descriptions, so a
                // stored id always opens the tooltip.
                if (pointDescriptionMap.TryGetValue(pointId, out var description))
                {
                    // The cast throws InvalidCastException if FindToolTip returns something other
                    // than a WPF ToolTip.
                    var toolTip = (ToolTip)webMapControl.FindToolTip();
                    toolTip.Content = description;
                    toolTip.IsOpen = !string.IsNullOrWhiteSpace(description);
                }
            }
        }

        /// <summary>
        /// 台风地图对象
        /// </summary>
        private partial class TyphoonMapObject
        {
            private readonly WebMapControl webMapControl;
            public Typhoon Typhoon { get; private set; }
            public List<string> LayerIds { get; private set; } = new List<string>();
            private readonly Font font = defaultFontFamily.GetFont(12, System.Drawing.FontStyle.Bold);
            /// <summary>
            /// Links a map point id to its typhoon point. HasPointId and OpenTyphoonDialog both
            /// read it, and an id that is not present makes them return false or do nothing.
            /// </summary>
            private readonly Dictionary<string, TyphoonPoint> pointIdMap = new Dictionary<string, TyphoonPoint>();

            public TyphoonMapObject(WebMapControl webMapControl, Typhoon typhoon)
            {
                this.webMapControl = webMapControl;
                Typhoon = typhoon;
            }

            /// <summary>
            /// 是否包含指定点ID
            /// </summary>
            /// <param name="poinId"></param>
            /// <returns></returns>
            public bool HasPointId(string poinId)
            {
                // Dictionary.TryGetValue throws ArgumentNullException for a null id.
                return pointIdMap.TryGetValue(poinId, out var _);
            }

            /// <summary>
            /// 打开台风对话框
            /// </summary>
            /// <param name="pointId"></param>
            public void OpenTyphoonDialog(string pointId)
            {
                if (!pointIdMap.TryGetValue(pointId, out var obj))
                    return;

                var time = obj.UtcTime;
                // DateTime.MaxValue is treated as "no time", which drops the update-time text from
                // the URL.
                var isMaxTime = time == DateTime.MaxValue;
                // This is local time minus UTC in hours; on a machine at UTC+8 it gives about 8.
                // Because two clock reads are subtracted, the value may have a tiny fractional
                // part.
                var timeZoneOffset = DateTime.Now.Subtract(DateTime.UtcNow).TotalHours;
                // The format string begins with a space, so the formatted time is preceded by one.
                var lastUpUtcTime = isMaxTime ? string.Empty : $"，更新时间：{time.ToString(" yyyy-MM-dd HH:mm:ss")}";

                // The four parts are joined with no separators in this order: base URL with its
                // appended parameters, bulletin number, update-time text, then offset.
                var url = string.Format("{0}{1}{2}{3}", WebMapStaticResource.TyphoonBuoyDialogUrl.AppendParameters(), Typhoon.BulletinNo, lastUpUtcTime, timeZoneOffset);
                var browserDialog = new BrowserDialog(url, null, false, null);
                browserDialog.Width = 800;
                browserDialog.Height = 1000;
                // The owner is the window that hosts the map, which lets CenterOwner place the 800
                // by 1000 dialog over it.
                browserDialog.Owner = Window.GetWindow(webMapControl);
                browserDialog.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                browserDialog.ShowAndActivate();
            }

        }
    }
}
