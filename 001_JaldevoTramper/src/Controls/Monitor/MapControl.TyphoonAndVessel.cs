/*
 * Draws a typhoon track and monitored-vessel icons onto a web map control. DrawTyphoon walks the
 * typhoon's point list once. It builds track segments, point markers and wind circles, adds them
 * to three new layers, and records each returned label ID against a TyphoonPoint in pointIdMap.
 * Helper methods choose a colour by level string, a title stamped with the local UTC offset, an
 * icon per point and a style per segment. VesselMapObject fixes one vessel's position, direction,
 * colour and icon at construction and then adds, removes, re-adds or modifies a single map point.
 * Its LayerId must be set before DrawVessel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using Jaldevo.Geo;
using Jaldevo.Geo.Crs;
using Jaldevo.Geo.Crs.Utils;
using Jaldevo.Geo.Preference;
using Jaldevo.Geo.Types;
using Jaldevo.Prog;
using Jaldevo.Prog.Primitive;
using Jaldevo.Tramper.Dialogs.Monitor;
using Jaldevo.Tramper.Types.Monitor;
using Jaldevo.Units;
using Jaldevo.WebMap;
using Jaldevo.WebMap.Types;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Controls.Monitor
{
    /// <summary>
    /// 监控页面地图控件
    /// </summary>
    public partial class MapControl
    {
        /// <summary>
        /// 台风图形对象
        /// </summary>
        private partial class TyphoonMapObject
        {
            public void DrawTyphoon()
            {
                var lineList = new List<(GeoLine, LineOption)>();
                var pointList = new List<(GeoPoint, PointOption)>();
                var circleList = new List<(GeoPoint, CircleOption)>();
                // Built in step with pointList: one entry per track point plus one for the
                // current-position marker. This lets the final loop pair labelIds[index] with
                // typhoonList[index].
                var typhoonList = new List<TyphoonPoint>();
                var typhoonPointList = Typhoon.TyphoonPointList;
                for (var i = 0; i < typhoonPointList.Count; i++)
                {
                    var typhoonPoint = typhoonPointList[i];
                    var point = new GeoPoint(typhoonPoint.Latitude, typhoonPoint.Longitude);
                    //添加轨迹线
                    if (i < typhoonPointList.Count - 1)
                    {
                        var nextTyphoonPoint = typhoonPointList[i + 1];
                        var nextPoint = new GeoPoint(nextTyphoonPoint.Latitude, nextTyphoonPoint.Longitude);      //从当前台风点开始绘制轨迹
                        var line = new GeoLine(point, nextPoint);
                        var lineOption = GetLineOption(typhoonPoint);
                        lineList.Add((line, lineOption));
                    }

                    //添加台风点
                    var pointOption = GetPointOption(typhoonPoint);
                    pointList.Add((point, pointOption));

                    //添加距离中心最远处的圆
                    if (typhoonPoint.IsCurrent())
                    {
                        var circleOption = new CircleOption(1, Color.Black, LineStyle.Dash, 0,
                            typhoonPoint.RadiusOfMaximumWindSpeed / Constants.MetersPerNauticalMile);
                        circleList.Add((point, circleOption));
                    }

                    //存储到台风序列集合中
                    typhoonList.Add(typhoonPoint);
                }

                //添加台风当前位置
                if (Typhoon.CurrentIndex >= 0)
                {
                    // A latitude of exactly 0 counts as south here.
                    var iconType = Typhoon.CurrentPosition.Latitude > 0 ? IconType.TyphoonNorth : IconType.TyphoonSouth;
                    // The title and level come from the list entry at CurrentIndex, while the
                    // marker and gale circle are placed at Typhoon.CurrentPosition.
                    var currentPoint = typhoonPointList[Typhoon.CurrentIndex];
                    var title = GetTyphoonTitle(currentPoint, true);
                    var color = Color.FromArgb(TyphoonColors.Normal);
                    const double angle = 0;
                    var pointOption = new PointOption(angle, null, null, iconType, title, TitleAlignment.Right, color,
                        font, false, true, 0, true, true);
                    pointList.Add((Typhoon.CurrentPosition, pointOption));

                    //添加台风极限风圈
                    var circleOption = new CircleOption(2, GetTyphoonColor(currentPoint.Level), LineStyle.Dash, 0,
                        currentPoint.RadiusOfGaleWind / Constants.MetersPerNauticalMile);
                    circleList.Add((Typhoon.CurrentPosition, circleOption));
                    //生成一个空数据，作为台风预测的结束标志
                    var tempTyphoon = new TyphoonPoint();
                    tempTyphoon.Initialize(DateTime.MaxValue);
                    typhoonList.Add(tempTyphoon);
                }

                // Every new layer ID is kept in LayerIdList. Circles go on the second layer and
                // labels on the third.
                var lineLayerId = webMapControl.AddLayer(131, 0, true, true, false);
                LayerIdList.Add(lineLayerId);
                webMapControl.AddLines(lineLayerId, lineList);

                var labelLayerId = webMapControl.AddLayer(96, 0, true, true, false);
                LayerIdList.Add(labelLayerId);
                webMapControl.AddCircles(labelLayerId, circleList);

                var iconLayerId = webMapControl.AddLayer(170, 0, true, true, false);
                LayerIdList.Add(iconLayerId);
                var labelIds = webMapControl.AddLabels(iconLayerId, pointList);
                // Iterating over typhoonList assumes AddLabels returns one ID per entry in
                // pointList, in the same order.
                for (var index = 0; index < typhoonList.Count; index++)
                {
                    pointIdMap[labelIds[index]] = typhoonList[index];
                }
            }

            /// <summary>
            /// 获取台风风级颜色
            /// </summary>
            /// <param name="level">风级类型</param>
            /// <returns>颜色</returns>
            private Color GetTyphoonColor(string level)
            {
                // A level string matching none of the IDs leaves argb at 0, which Color.FromArgb
                // turns into fully transparent black. Comparisons are ordinal and case-sensitive
                // string equality.
                var argb = 0;
                if (level == PortType.IdSuperTyphoon) argb = TyphoonColors.Super;
                else if (level == PortType.IdViolentTyphoon) argb = TyphoonColors.Violent;
                else if (level == PortType.IdStrongTyphoon) argb = TyphoonColors.Strong;
                else if (level == PortType.IdMediumTyphoon) argb = TyphoonColors.Medium;
                else if (level == PortType.IdLightTyphoon) argb = TyphoonColors.Light;
                else if (level == PortType.IdNormalTyphoon) argb = TyphoonColors.Normal;
                else if (level == PortType.IdTropicalDepression) argb = TyphoonColors.Depression;
                return Color.FromArgb(argb);
            }

            /// <summary>
            /// 获得台风标题
            /// </summary>
            /// <param name="point">台风点信息</param>
            /// <param name="isCurrent">当前是否为最新台风点</param>
            /// <returns>台风标题</returns>
            private string GetTyphoonTitle(TyphoonPoint point, bool isCurrent)
            {
                // The offset is taken for the current moment, so every title carries the zone of
                // today, e.g. "(UTC+8:00)" for a +08:00 zone or "(UTC+5:30)" for +05:30.
                var utcOffSet = TimeZoneInfo.Local.GetUtcOffset(DateTime.Now);
                var zoneStr = $"(UTC+{utcOffSet.Hours}:{Math.Abs(utcOffSet.Minutes):00})";
                if (isCurrent)
                {
                    // The current-position title puts the name on the first line and the level on
                    // the second, and is stamped with the present local time rather than any time
                    // stored on the point.
                    return $"{point.Name}\n{point.Level}级 {DateTime.Now:MM-dd HH:mm}" + zoneStr;
                }

                // Forecast points show only their forecast time converted to local time, e.g.
                // "07-15 14:00(UTC+8:00)".
                return $"{point.ForecastTime.ToLocalTime():MM-dd HH:mm}" + zoneStr;
            }

            /// <summary>
            /// 获得台风点选项
            /// </summary>
            /// <param name="typhoonPoint">台风点信息</param>
            /// <returns>点选项</returns>
            private PointOption GetPointOption(TyphoonPoint typhoonPoint)
            {
                var typhoonPointList = Typhoon.TyphoonPointList;
                // Only the final point of a track with at least two points gets the arrow. A
                // single-point track falls through to the plain icon.
                if (typhoonPointList.Last() == typhoonPoint && typhoonPointList.Count > 1)
                {
                    var forwardPoint = typhoonPointList[typhoonPointList.Count - 2];
                    var direction = new GeoPoint(typhoonPoint.Latitude, typhoonPoint.Longitude);
                    // The bearing runs from the second-to-last point to the last, so the arrow
                    // follows the direction of the final segment.
                    var pathAngle = GeoMath.Bearing(
                        new GeoPoint(forwardPoint.Latitude, forwardPoint.Longitude), direction);

                    return new PointOption(0, GetTyphoonColor(typhoonPoint.Level), null, IconType.Arrow,
                        GetTyphoonTitle(typhoonPoint, false), TitleAlignment.Right, Color.Black, font,
                        true, true, pathAngle, true, true);
                }

                // All other points get an icon with an empty title and no colour or font of their
                // own.
                return new PointOption(0, null, null, GetIconType(), "", TitleAlignment.Right, null, null,
                    false, true, 0, true, true);

                // Called with no arguments here, so the icon is chosen from the point's history
                // flag, hemisphere and IsCurrent().
                IconType GetIconType(bool isCurrent = false, double currentLatitude = 0)
                {
                    if (isCurrent)
                    {
                        return currentLatitude > 0 ? IconType.TyphoonNorth : IconType.TyphoonSouth;
                    }

                    var isHistory = typhoonPoint.IsHistory;
                    var isCurrentPoint = typhoonPoint.IsCurrent();
                    var isNorth = typhoonPoint.Latitude > 0;
                    // History points share one icon whatever their hemisphere. Non-history points
                    // split by current versus forecast and by north (latitude > 0) versus south.
                    if (isHistory && isNorth) return IconType.TyphoonHistory;
                    if (isHistory && !isNorth) return IconType.TyphoonHistory;
                    if (!isHistory && isNorth && !isCurrentPoint) return IconType.TyphoonForecastNorth;
                    if (!isHistory && !isNorth && !isCurrentPoint) return IconType.TyphoonForecastSouth;
                    if (!isHistory && isNorth && isCurrentPoint) return IconType.TyphoonCurrentNorth;
                    if (!isHistory && !isNorth && isCurrentPoint) return IconType.TyphoonCurrentSouth;
                    return IconType.TyphoonDefault;
                }
            }

            /// <summary>
            /// 获得轨迹线选项
            /// </summary>
            /// <param name="startTyphoonPoint">台风点信息</param>
            /// <returns>线选项</returns>
            private LineOption GetLineOption(TyphoonPoint startTyphoonPoint)
            {
                // Segments whose start point has ForecastTime equal to ReportTime get 2 as the
                // first argument, and all others get 1. The colour follows the start point's
                // level.
                return new LineOption(
                    startTyphoonPoint.ForecastTime == startTyphoonPoint.ReportTime ? 2 : 1,
                    GetTyphoonColor(startTyphoonPoint.Level),
                    LineStyle.Solid,
                    0);
            }
        }

        /// <summary>
        /// 船舶图形对象
        /// </summary>
        internal partial class VesselMapObject
        {
            /// <summary>
            /// 船舶ID
            /// </summary>
            public ulong VesselId { get; private set; }

            /// <summary>
            /// 监控项ID
            /// </summary>
            public int? MonitorId { get; private set; }

            /// <summary>
            /// 定位点ID
            /// </summary>
            public string VesselPointId { get; set; }

            /// <summary>
            /// 绘制船图标的图层ID
            /// </summary>
            public string LayerId { get; set; }
            private static readonly Color defaultTitleColor = Color.Black;
            private static readonly Font defaultFont = new Font("楷体", 10.5F, FontStyle.Bold);

            /// <summary>
            /// Shared by all vessels: GetPointOption starts from this option through Clone with the
            /// vessel name and then sets the icon, colour and angle per instance.
            /// </summary>
            private static readonly PointOption defaultPointOption =
                new PointOption(
                    0,
                    null,
                    null,
                    IconType.Green,
                    titleAlignment: TitleAlignment.Left,
                    color: defaultTitleColor,
                    font: defaultFont
                );

            private readonly WebMapControl webMapControl;
            private readonly Color color;

            private readonly IconType iconType;

            private readonly string vesselName;

            private readonly int? angle;

            private readonly GeoPoint vesselPoint;

            private readonly GeoPoint directionFrom;

            private readonly GeoPoint directionTo;

            #region 构造方法

            /// <summary>
            /// 船舶地图对象构造函数
            /// </summary>
            /// <param name="webMapControl">地图控件</param>
            /// <param name="monitorItem">收件箱中的监控项</param>
            /// <param name="positionInfo">监控项定位信息</param>
            /// <param name="pointId">定位点ID</param>
            /// <param name="layerId">图层ID</param>
            public VesselMapObject(WebMapControl webMapControl, MonitorItem monitorItem,
                VesselPositionInfo positionInfo, string pointId = null, string layerId = null)
            {
                // The icon colour comes from the monitor item as an ARGB integer.
                var color = Color.FromArgb(monitorItem.GetIconColor());

                this.directionFrom = positionInfo.EsDirectionFromGeoPointValue();
                this.color = color;

                this.directionTo = positionInfo.EsDirectionToGeoPointValue();
                angle = positionInfo.GetPositionAngle();

                this.webMapControl = webMapControl;

                // Items with WithIcon get the green icon; the rest are drawn as an anchor.
                iconType = monitorItem.WithIcon ? IconType.Green : IconType.Anchor;
                vesselPoint = positionInfo.EsGeoPointValue();

                MonitorId = monitorItem.MonitorId;
                VesselPointId = pointId;
                LayerId = layerId;

                VesselId = monitorItem.MonitorVessel.VesselId;
                vesselName = monitorItem.MonitorVessel.EsName;
            }

            /// <summary>
            /// 船舶地图对象构造函数
            /// </summary>
            /// <param name="webMapControl">地图控件</param>
            /// <param name="point">点坐标</param>
            /// <param name="directionFrom">方向的起点</param>
            /// <param name="directionTo">方向的终点</param>
            /// <param name="angle">朝向</param>
            /// <param name="name">船名</param>
            /// <param name="color">地图上显示的颜色</param>
            /// <param name="isAnchor">是否是锚图标</param>
            /// <param name="pointId">定位点ID</param>
            /// <param name="layerId">图层ID</param>
            public VesselMapObject(WebMapControl webMapControl, GeoPoint point, GeoPoint directionFrom,
                GeoPoint directionTo, int? angle, string name, Color color, bool isAnchor, string pointId = null,
                string layerId = null)
            {
                // This constructor never sets VesselId or MonitorId, so they stay 0 and null.
                this.webMapControl = webMapControl;
                this.directionFrom = directionFrom;
                this.color = color;
                this.directionTo = directionTo;
                this.angle = angle;

                iconType = isAnchor ? IconType.Anchor : IconType.Green;
                vesselPoint = point;
                VesselPointId = pointId;
                LayerId = layerId;

                vesselName = name;
            }

            #endregion

            /// <summary>
            /// 判断定位点id是否相等
            /// </summary>
            /// <param name="pointId">定位点id</param>
            /// <returns>是否相等</returns>
            public bool EqualsPointId(string pointId)
            {
                // A null or empty argument never matches, even when VesselPointId is itself null.
                if (!string.IsNullOrEmpty(pointId))
                {
                    return pointId == VesselPointId;
                }

                return false;
            }

            /// <summary>
            /// 在地图上绘制船舶
            /// </summary>
            public void DrawVessel()
        {
            // LayerId must be assigned first; a null, empty or whitespace LayerId throws rather
            // than adding a point to no layer.
            if (string.IsNullOrWhiteSpace(LayerId))
            {
                throw new InvalidOperationException(nameof(LayerId) + " not initiate yet");
            }

            // The ID returned by AddPoint replaces VesselPointId. RemoveVessel, RedrawVessel,
            // ModifyVessel and EqualsPointId all act on this ID.
            VesselPointId = webMapControl.AddPoint(LayerId, vesselPoint, GetPointOption());
        }

            /// <summary>
            /// 从地图上删除船舶
            /// </summary>
            public void RemoveVessel()
            {
                // Without a layer nothing is removed and VesselPointId is kept.
                if (!string.IsNullOrWhiteSpace(LayerId))
                {
                    webMapControl.RemovePoint(LayerId, VesselPointId);

                    // Clearing the ID makes EqualsPointId return false for this vessel until it is
                    // drawn again.
                    VesselPointId = null;
            }
        }

            /// <summary>
            /// 船舶重绘
            /// </summary>
            public void RedrawVessel()
        {
            // The old point is removed before the new one is added, so only one icon remains. The
            // vessel ends up with a fresh point ID.
            webMapControl.RemovePoint(LayerId, VesselPointId);

            VesselPointId = webMapControl.AddPoint(LayerId, vesselPoint, GetPointOption());
        }
        /// <summary>
        /// 重画船舶，只更新颜色
        /// </summary>
            public void ModifyVessel()
        {
            // Updates the existing point in place, so VesselPointId does not change and LayerId is
            // not used.
            webMapControl.ModifyPoint(VesselPointId, vesselPoint, GetPointOption());
        }

            /// <summary>
            /// 获得船图标地图选项
            /// </summary>
            /// <returns>点选项</returns>
            private PointOption GetPointOption()
        {
            // The option is rebuilt on every draw from the fields fixed at construction; the angle
            // comes from GetVesselAngle.
            var option = defaultPointOption.Clone(vesselName);

            option.IconType = iconType;
            option.Color = color;
            option.Angle = GetVesselAngle();

            return option;
            }
        }
    }
}
