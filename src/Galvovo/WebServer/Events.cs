/*
 * Delegate types for a min/max bounded fence and a circular fence with an integer radius.
 */
namespace Galvovo.WebServer
{
    public delegate void DeleGeoFence(double xmin, double ymin, double xmax, double ymax);
    public delegate void DeleCirclGeoFence(double lat, double lng, int radius);
}
