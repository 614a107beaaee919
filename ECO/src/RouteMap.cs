/*
 * Shapes the trip map JSON reply is deserialized into: an encoded route line, start and end points
 * with address and date, and a list of driving events located by latitude and longitude.
 */
using System.Collections.Generic;

namespace ECO
{
   public class RouteMap
    {
        /// <summary>
        /// The numeric values are what integer TYPE values in the JSON map onto.
        /// </summary>
        public enum BehaveType
        {
          


            BRAKING = 10,
            ACCELERATION = 11,

            LEFT_CURVE = 12,
            RIGHT_CURVE = 13,

            OVER_SPEED = 22,
            OVER_RPM = 23,

            IDLING = 24 
        }


        public enum PointMode
        {
            Start,
            End
        }
        
        public class Response
        {
            public string POLYLINE;
          
            public Point START;
            public Point END;
            public List<Behave> BEHAVES;
        }

        public class Behave
        {
            public double LAT;
            public double LNG;
            public string DATE;
            public BehaveType TYPE;
    
        }

        public class Point
        {
            public double LAT;
            public double LNG;
            public string ADDR;
            public string DATE;
        }

    }



}
