/*
 * Manages the map's overlay layers: area polygons whose visibility follows the GlobeOptions flags,
 * the port objects, the typhoon layers, and the timers that refresh map data. DrawPgnObjects
 * builds the area polygons with their starting visibility taken from the options.
 * SetPgnObjectVisibility later toggles them by option name, and ClearPgnObjects removes them along
 * with the JWL point layer. StartTimer runs a typhoon reload and a typhoon-position recalculation
 * every second and an ice-line reload every minute. ManageTyphoons rebuilds the typhoon layers
 * from the view model and records their layer ids in shared lists so ClearTyphoons can remove them
 * later.
 */
using DevExpress.Mvvm.DataAnnotations;
using Jaldevo.Tramper.Converters.Monitor;
using Jaldevo.Tramper.Converters.Port;
using Jaldevo.Tramper.Dialogs.Shell;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.Messages.Monitor;
using Jaldevo.Tramper.Messages.Vessel;
using Jaldevo.Tramper.Models.Bookable;
using Jaldevo.Tramper.Models.Monitor;
using Jaldevo.Tramper.Models.Port;
using Jaldevo.Tramper.Models.Vessel;
using Jaldevo.Tramper.Resources;
using Jaldevo.Tramper.Types.Calendar;
using Jaldevo.Tramper.Types.Monitor;
using Jaldevo.Tramper.Types.Option;
using Jaldevo.Tramper.ViewModel.Monitor;
using Jaldevo.WebMap.Types;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Jaldevo.Tramper.Types.Static;
using Jaldevo.Tramper.Converters.Voyage;
using Jaldevo.Tramper.Dialogs.Voyage;
using Jaldevo.Tramper.Models.Fixture;
using Jaldevo.Geo.Types;
using Icon = Jaldevo.WebMap.Types.Icon;
using Jaldevo.Net.Extensions.System.Collections.Generic;
using Jaldevo.Net.Helpers.Collections.Generic;
using Jaldevo.Tramper.Dialogs.Port;
using Jaldevo.Net.Extensions;
using Jaldevo.Tramper.Controls.Bookable;
using Jaldevo.Tramper.Converters;
using Jaldevo.Tramper.Dialogs.Monitor;
using Jaldevo.Tramper.Methods.Fixture;
using Jaldevo.Tramper.Ship;
using Jaldevo.Tramper.Properties;
using Jaldevo.Tramper.Types.Common;
using Jaldevo.Tramper.ViewModel.Bookable;
using Exception = System.Exception;
using Jaldevo.Net.Helpers;
using Jaldevo.Tramper.Converters.Fixture;
using Jaldevo.Tramper.Dialogs.Fixture;
using Jaldevo.Tramper.Messages.Bookable;
using Jaldevo.Tramper.Model;
using Jaldevo.Tramper.Model.Monitor;
using Jaldevo.Tramper.Model.Port.Traffic;
using Jaldevo.Tramper.Model.Port.Traffic.Predict;
using NewMapControl = Jaldevo.Tramper.Controls.Monitor.MapControl;

namespace Jaldevo.Tramper.Controls.Monitor;

/// <summary>
/// 地图控件
/// </summary>
public partial class MapControl
{
    #region Properties
    /// <summary>
    /// Casts DataContext on each access, so a DataContext of another type throws
    /// InvalidCastException, and a null DataContext yields null and fails at the first member call.
    /// </summary>
    private MonitorListVM ViewModel => (MonitorListVM)DataContext;

    /// <summary>
    /// These read the current map view straight from webMap and store nothing, so each read
    /// reflects the map as it is at that moment.
    /// </summary>
    public GeoPoint CenterPoint => webMap.CenterPoint;

    public GeoPoint LeftTopPoint => webMap.LeftTopPoint;

    public GeoPoint RightBottomPoint => webMap.RightBottomPoint;

    public int Altitude => webMap.Altitude;

    /// <summary>
    /// Plain wrapper over a dependency property; WPF bindings call GetValue and SetValue directly,
    /// so logic added to this getter or setter would be skipped by bindings.
    /// </summary>
    public bool IsLoading
    {
        get => (bool)GetValue(IsLoadingProperty);
        set => SetValue(IsLoadingProperty, value);
    }
    #endregion Properties

    #region Private Methods

    #region Static Layer
    /// <summary>
    /// 清除静态层
    /// </summary>
    private void ClearPgnObjects()
    {
        inlMapObject.RemovePolygonsEx();
        inlInUsaMapObject.RemovePolygonsEx();
        iwlMapObject.RemovePolygonsEx();
        iwlInUsaMapObject.RemovePolygonsEx();
        hraMapObject.RemovePolygonsEx();
        erzMapObject.RemovePolygonsEx();
        woaMapObject.RemovePolygonsEx();
        polarCodeMapObject.RemovePolygonsEx();
        ecaMapObject.RemovePolygonsEx();
        mediterraneanEcaMapObject.RemovePolygonsEx();
        localEcaMapObject.RemovePolygonsEx();
        chinaLocalEcaMapObject.RemovePolygonsEx();
        jwlMapObject.RemovePolygonsEx();
        piracyMapObject.RemovePolygonsEx();
        jwlSafeMapObject.RemovePolygonsEx();
        // The JWL point layer is a temporary layer, not a polygon object, so it is removed by its
        // id instead of through RemovePolygonsEx.
        webMap.RemoveTemporaryMapLayer(jwlPointLayerId);
        // Reset so that a removed layer id is not kept after clearing; DrawPgnObjects assigns a
        // new one.
        jwlPointLayerId = null;
    }

    /// <summary>
    /// 画静态层
    /// </summary>
    private void DrawPgnObjects()
    {
        var globeOption = GlobeOptions.Instance; // 全局参数实例

        #region Geometries

        #region INL 国际通航海冰总长度超过10海里的海域
        // INL picks between two polygon pairs: with INLType.Total the two INL objects are shown
        // and the two IWL objects hidden, with INLType.IWL the reverse, and with any other value
        // all four are hidden.
        inlMapObject.SetPolygonEx(globeOption.INL == INLType.Total);
        #endregion INL 国际通航海冰总长度超过10海里的海域

        #region INL 国际通航海冰总长度超过10海里的海域（美国)
        inlInUsaMapObject.SetPolygonEx(globeOption.INL == INLType.Total);
        #endregion INL 国际通航海冰总长度超过10海里的海域（美国)

        #region IWL 国际协商冰区
        iwlMapObject.SetPolygonEx(globeOption.INL == INLType.IWL);
        #endregion IWL 国际协商冰区

        #region IWL 国际协商冰区（美国）
        iwlInUsaMapObject.SetPolygonEx(globeOption.INL == INLType.IWL);
        #endregion IWL 国际协商冰区（美国）

        #region HRA 猛烈海盗抢劫和海上武装抢劫海域
        hraMapObject.SetPolygonEx(globeOption.HRA);
        #endregion HRA 猛烈海盗抢劫和海上武装抢劫海域

        #region ERZ-ECA 排放控制区
        erzMapObject.SetPolygonEx(globeOption.ERZ);
        #endregion ERZ-ECA 排放控制区

        #region WOA 鱼类觅食保护区
        woaMapObject.SetPolygonEx(globeOption.WOA);
        #endregion WOA 鱼类觅食保护区

        #region PolarCode 冰级船禁航海域
        polarCodeMapObject.SetPolygonEx(globeOption.PolarCode);
        #endregion PolarCode 冰级船禁航海域

        #region ECA 硫氧化物排放控制区（SO2 ECA）
        ecaMapObject.SetPolygonEx(globeOption.ECA);
        #endregion ECA 硫氧化物排放控制区（SO2 ECA）

        #region MediterraneanEca 地中海硫氧化物排放控制区（中海 ECA）
        mediterraneanEcaMapObject.SetPolygonEx(globeOption.MediterraneanEca);
        #endregion MediterraneanEca 地中海硫氧化物排放控制区（中海 ECA）

        #region LocalEca 局部硫氧化物排放控制区
        localEcaMapObject.SetPolygonEx(globeOption.LocalEca);
        #endregion LocalEca 局部硫氧化物排放控制区

        #region ChinaLocalEca 中华人民共和国硫氧化物排放控制区（华南 ECA）
        chinaLocalEcaMapObject.SetPolygonEx(globeOption.ChinaLocalEca);
        #endregion ChinaLocalEca 中华人民共和国硫氧化物排放控制区（华南 ECA）

        #region PIRACY 海盗袭击海域
        // The piracy and JWL safe-area polygons are driven by the JWL flag, not by flags of their
        // own, matching the JWL case in SetPgnObjectVisibility, so one option controls all three
        // polygons and the point layer.
        piracyMapObject.SetPolygonEx(globeOption.JWL);
        #endregion PIRACY 海盗袭击海域

        #region JWL 联合战争风险团体高风险
        jwlMapObject.SetPolygonEx(globeOption.JWL);
        #endregion JWL 联合战争风险团体高风险

        #region JWL 联合战争风险团体安全区域
        jwlSafeMapObject.SetPolygonEx(globeOption.JWL);
        #endregion JWL 联合战争风险团体安全区域

        #region JWLPoint 联合战争风险团系泊点（连续&主要）

        // The returned id is the only handle to this layer; ClearPgnObjects and the JWL case of
        // SetPgnObjectVisibility both depend on it, and its starting visibility comes from the JWL
        // flag.
        jwlPointLayerId =
            webMap.AddTemporaryMapLayerEx(100, 0, globeOption.JWL, true, false);

        // Places a single circle icon at GeoPoint(0, 0) in the new layer.
        webMap.AddMapObject(jwlPointLayerId, new GeoPoint(0, 0),
            new Icon(16, null, null, IconType.Circle, "", Jaldevo.Geo.Types.TitleAlignment.RightTop,
                null, null, false, true, 16, false, true));

        #endregion JWLPoint 联合战争风险团系泊点（连续&主要）

        #endregion
    }

    #endregion Static Layer

    #region SetPgnObjectVisibility
    /// <summary>
    /// 依照给定的属性名，设置静态层相关对象的显示状态
    /// </summary>
    /// <param name="propertyName">指定的属性名</param> 
    private void SetPgnObjectVisibility(string? propertyName)
    {
        // A null name does nothing, and a name not matched by any case also falls through without
        // changes.
        if (propertyName == null)
            return;

        var globeOption = GlobeOptions.Instance; // 全局参数实例

        // Cases use nameof, so a renamed GlobeOptions property keeps its case in step. The objects
        // are addressed by OID here, not through the SetPolygonEx calls used while drawing.
        switch (propertyName)
        {
            case nameof(globeOption.INL):
                webMap.SetPolygon(inlMapObject.OID, globeOption.INL == INLType.Total);
                webMap.SetPolygon(inlInUsaMapObject.OID, globeOption.INL == INLType.Total);
                webMap.SetPolygon(iwlMapObject.OID, globeOption.INL == INLType.IWL);
                webMap.SetPolygon(iwlInUsaMapObject.OID, globeOption.INL == INLType.IWL);
                break;
            // JWL is the only case that also toggles a temporary layer, alongside its three
            // polygons.
            case nameof(globeOption.JWL):
                webMap.SetPolygon(piracyMapObject.OID, globeOption.JWL);
                webMap.SetTemporaryMapLayerVisibility(jwlPointLayerId, globeOption.JWL);
                webMap.SetPolygon(jwlSafeMapObject.OID, globeOption.JWL);
                webMap.SetPolygon(jwlMapObject.OID, globeOption.JWL);
                break;
            case nameof(globeOption.HRA):
                webMap.SetPolygon(hraMapObject.OID, globeOption.HRA);
                break;
            case nameof(globeOption.ERZ):
                webMap.SetPolygon(erzMapObject.OID, globeOption.ERZ);
                break;
            case nameof(globeOption.ECA):
                webMap.SetPolygon(ecaMapObject.OID, globeOption.ECA);
                break;
            case nameof(globeOption.WOA):
                webMap.SetPolygon(woaMapObject.OID, globeOption.WOA);
                break;
            case nameof(globeOption.MediterraneanEca):
                webMap.SetPolygon(mediterraneanEcaMapObject.OID, globeOption.MediterraneanEca);
                break;
            case nameof(globeOption.LocalEca):
                webMap.SetPolygon(localEcaMapObject.OID, globeOption.LocalEca);
                break;
            case nameof(globeOption.ChinaLocalEca):
                webMap.SetPolygon(chinaLocalEcaMapObject.OID, globeOption.ChinaLocalEca);
                break;
            case nameof(globeOption.PolarCode):
                webMap.SetPolygon(polarCodeMapObject.OID, globeOption.PolarCode);
                break;
        }
    }
    #endregion

    #region Port
    private void ManagePorts()
    {
        // The port object is fetched on the first call and reused afterwards; each call clears
        // what it currently shows and draws it again.
        LoadPortsMapObject();
        portsMapObject.Clear();
        portsMapObject.DrawEx();
    }

    /// <summary>
    /// ??= fetches from webMap only while the field is null, so every later call returns the same
    /// instance.
    /// </summary>
    private void LoadPortsMapObject() => portsMapObject ??= webMap.GetPortMapObjects();
    #endregion Port

    #region Timer
    private void StartTimer()
    {
        // Stopping first makes a repeated StartTimer replace the timers instead of leaving older
        // ones ticking alongside the new ones.
        StopTimer();

        reloadTyphoonTimer = new DispatcherTimer { Interval = 1.ToSecondTimeSpan() };
        reloadTyphoonTimer.Tick += OnReloadTyphoonTimerTick;
        reloadTyphoonTimer.Start();

        reloadIcelineTimer = new DispatcherTimer { Interval = 1.ToMinuteTimeSpan() };
        reloadIcelineTimer.Tick += OnReloadIcelineTimerTick;
        reloadIcelineTimer.Start();

        calculateTyphoonPositionTimer = new DispatcherTimer { Interval = 1.ToSecondTimeSpan() };
        calculateTyphoonPositionTimer.Tick += OnCalculateTyphoonPositionTimerTick;
        calculateTyphoonPositionTimer.Start();
    }

    private void StopTimer()
    {
        // Each timer is unsubscribed, stopped and set to null, so StopTimer can be called any
        // number of times and a later StartTimer starts from a clean state.
        if (reloadTyphoonTimer != null)
        {
            reloadTyphoonTimer.Tick -= OnReloadTyphoonTimerTick;
            reloadTyphoonTimer.Stop();
            reloadTyphoonTimer = null;
        }
        if (reloadIcelineTimer != null)
        {
            reloadIcelineTimer.Tick -= OnReloadIcelineTimerTick;
            reloadIcelineTimer.Stop();
            reloadIcelineTimer = null;
        }
        if (calculateTyphoonPositionTimer != null)
        {
            calculateTyphoonPositionTimer.Tick -= OnCalculateTyphoonPositionTimerTick;
            calculateTyphoonPositionTimer.Stop();
            calculateTyphoonPositionTimer = null;
        }
    }

    /// <summary>
    /// The handler returns at the await, and the DispatcherTimer does not wait for it. With a
    /// one-second interval, a new fetch can begin while an earlier one is still pending.
    /// </summary>
    private async void OnReloadTyphoonTimerTick(object? sender, EventArgs e)
    {
        await this.FetchAndRefreshTyphoonSourcesAsync();
    }

    private async void OnReloadIcelineTimerTick(object? sender, EventArgs e)
    {
        await this.FetchAndRefreshIceLineSourcesAsync();
    }

    private void OnCalculateTyphoonPositionTimerTick(object? sender, EventArgs e)
    {
        // The calculation runs on the UI thread at each tick; the catch logs the failure instead
        // of letting it escape into the dispatcher, and the timer keeps ticking.
        try
        {
            ViewModel.CalculateTyphoonPositions();
        }
        catch (Exception err)
        {
            Logger.Error(err, "MapControl", "OnCalculateTyphoonPositionTimerTick");
        }
    }
    #endregion Timer

    #region Typhoon
    private void ManageTyphoons()
    {
        // Clearing comes before the display check, so turning TyphoonDisplay off removes the
        // layers drawn earlier instead of leaving them on the map.
        ClearTyphoons();

        if (!GlobeOptions.Instance.TyphoonDisplay)
            return;

        foreach (var typhoon in ViewModel.GetCurrentTyphoonSources())
        {
            // Each typhoon source gets its own map object and layer. For example, three current
            // sources leave three objects and three layer ids in the lists.
            var typhoonMapObject = webMap.GetTyphoonMapObject(typhoon);
            typhoonMapObjects.Add(typhoonMapObject);
            typhoonMapObject.Draw();
            // The layer id is recorded only after Draw, which is the point where the object's
            // layer is in use; ClearTyphoons relies on this list to remove it.
            typhoonLayerIds.Add(typhoonMapObject.LayerId);
        }
    }

    private void ClearTyphoons()
    {
        // Removes every recorded layer in one call and then empties both lists, so the lists
        // always describe only what is drawn now.
        webMap.RemoveTemporaryMapLayerEx(typhoonLayerIds);
        typhoonLayerIds.Clear();
        typhoonMapObjects.Clear();
    }
    #endregion Typhoon

    #endregion Private Methods
}
