/*
 * Turns an encoded polyline string into map coordinates. Each value is read as a run of characters
 * carrying five bits apiece, zigzag-decoded into a signed delta, and added to a running latitude
 * or longitude that is then scaled into degrees. Null or empty input gives null, and any exception
 * while decoding gives an empty list.
 */
using System;
using System.Collections.Generic;

using Android.Gms.Maps.Model;

 
namespace ECO
{
    public class PolylineDecoder
    {
        /// <summary>
        /// Decodes an encoded path string into a sequence of LatLngs.
        /// </summary>
        public static List<LatLng> DecodePolylinePoints(string encodedPoints)
        {
            if (encodedPoints == null || encodedPoints == "")
                return null;
            List<LatLng> poly = new List<LatLng>();
            char[] polylinechars = encodedPoints.ToCharArray();
            int index = 0;

            int currentLat = 0;
            int currentLng = 0;
            int next5bits;
            try
            {
                while (index < polylinechars.Length)
                {
                    // calculate next latitude
                    int sum = 0;
                    int shifter = 0;
                    do
                    {
                        // Each character minus 63 holds five payload bits plus a continuation flag
                        // at 32; for example 'A' (65) gives 2 with no flag, so that value ends
                        // with sum 2.
                        next5bits = polylinechars[index++] - 63;
                        sum |= (next5bits & 31) << shifter;
                        shifter += 5;
                    } while (next5bits >= 32 && index < polylinechars.Length);

                    if (index >= polylinechars.Length)
                        break;

                    // The low bit marks a negative value: sum 2 adds 1, while sum 3 adds ~1, which
                    // is -2.
                    currentLat += (sum & 1) == 1 ? ~(sum >> 1) : (sum >> 1);

                    //calculate next longitude
                    sum = 0;
                    shifter = 0;
                    do
                    {
                        next5bits = polylinechars[index++] - 63;
                        sum |= (next5bits & 31) << shifter;
                        shifter += 5;
                    } while (next5bits >= 32 && index < polylinechars.Length);

                    if (index >= polylinechars.Length && next5bits >= 32)
                        break;

                    currentLng += (sum & 1) == 1 ? ~(sum >> 1) : (sum >> 1);

                    // Points are deltas from the previous point, kept as integers and divided by
                    // 100000 only here, so rounding does not accumulate.
                    LatLng p = new LatLng(Convert.ToDouble(currentLat) / 100000.0, Convert.ToDouble(currentLng) / 100000.0);


                    poly.Add(p);
                }
            }

            catch (Exception)
            {
                return new List<LatLng>();
            }
            return poly;
        }

       public class Location
        {

            public double Latitude;
            public double Longitude;

        }
    }
}
