/*
 * Declares the contract a map view implements. It draws device positions, alarms, history points
 * and track lines, and it pans or locates to coordinates. It switches between panning and
 * geofence-drawing tools, and raises events when its document loads or when it reports latitude,
 * longitude and centre text.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DataStructure;

namespace DorriLia.Map {
    /// <summary>
    /// The geofence tools differ only in when an alarm fires: on leaving the fence, on entering it,
    /// or on both.
    /// </summary>
    public enum EnumToolType {
        Pan = 0,
        GeoFence_OutAlarm = 1,
        GeoFence_InAlarm = 2,
        GeoFence_InOutAlarm = 3,
    }

    public delegate void DeleDocumentLoaded();
    public delegate void DeleReverseGeocode(ClsObjGeocode objGeocode);
    public delegate void DeleShowLatLongAndCenter(string latitude, string longitude, string center);


    internal interface IMLGMap {
        event DeleShowLatLongAndCenter ShowLatLongAndCenter;        
        event DeleDocumentLoaded DocumentLoaded;

        void invokeShowDeviceInMap(ClsLocationInfo trackerinfo, ClsDeviceInfo ClsDeviceInfo);
        void showDeviceInMap(ClsLocationInfo trackerinfo, ClsDeviceInfo ClsDeviceInfo);
        void invokeShowAlarmInMap(List<ClsAlarmInfo> alarmInfoArray, List<ClsDeviceInfo> deviceinfoArray);
        void panTo(double latitude, double longitude);
        void showHistoryPoint(List<ClsLocationInfo> trackinfoal);
        void showTrackLine(List<ClsLocationInfo> trackinfoal, bool animate);
        void refreshMap();
        void locateTo(double latitude, double longitude);
        bool changeTool(EnumToolType tooltype);
        void addRealtimeTrackingPoint(ClsLocationInfo trackerinfo);
        void changePort(int port);
    }
}
