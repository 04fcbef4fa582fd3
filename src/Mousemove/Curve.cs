/*
 * Holds one serializable stroke: a point list with its duration, following pause, color and width,
 * all read and written through unvalidated properties. Both constructors begin with an empty point
 * list and zero pause.
 */
using System;
using System.Collections.Generic;

namespace Mousemove
{
    [Serializable]
    public class Curve
    {
        private List<System.Drawing.Point> coordinates;
        private TimeSpan _duration;
        private TimeSpan _pause;
        private System.Drawing.Color col ;
        private  float _width;

        public List<System.Drawing.Point> Coordinates
        {
            get { return coordinates; }
            // Replaces the list reference as given; null is stored unchanged.
            set { coordinates = value; }
        }

        public TimeSpan Duration
        {
            get { return _duration; }
            set { _duration = value; }
        }

        public  TimeSpan Pause
        {
            get { return _pause; }
            set { _pause = value; }
        }

        public  float Width
        {
            get { return _width; }
            set {_width = value ;}
        }

        public System.Drawing.Color Color
        {
            get { return col; }
            set { col = value; }
        }

        public Curve()
	    {
            coordinates = new List<System.Drawing.Point>();
            _pause = new TimeSpan(0);
	    }

        public Curve(TimeSpan dur, TimeSpan pause, System.Drawing.Color color, float width)
            : this()
        {
            _duration = dur;
            _pause = pause;
            col = color;
            _width = width;
        }
    }
}
