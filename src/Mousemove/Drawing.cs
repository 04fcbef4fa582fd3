/*
 * Groups curves into one serializable drawing, starting from an empty curve list.
 */
using System;
using System.Collections.Generic;

namespace Mousemove
{
    [Serializable]
    public class Drawing
    {
        private List<Curve> curves;
        public  Drawing ()
	    {
             curves = new List<Curve>();
	    }

        public List<Curve> Curves
        {
            get { return curves; }
            // Stores the given list as is, null included.
            set { curves = value; }
        }

     
    }
}
