/*
 * Holds a Xamarin.Forms Point with a float size; SensorTag treats size as a radius.
 */
using Xamarin.Forms;

namespace com.humid
{
    public class PointWithSize
    {
        public Point point;
        public float size;
        public int locations;
        public bool Debug;

        public PointWithSize(Point point, float size)
        {
            this.point = point;
            this.size = size;
        }
    }
}
