/*
 * Gives the great-circle distance in metres, using the spherical law of cosines on inputs in
 * degrees.
 */
using System;

namespace MarathonApp.Helpers
{
    /// <summary>
    /// calculation of distance between two (lat, lon) points in meters
    /// http://www.movable-type.co.uk/scripts/latlong.html
    /// </summary>
    public static class DistanceCalculator
    {
		public static double DistanceInMetres(double lat1, double lon1, double lat2, double lon2)
        {
            if ((lat1 == lat2) && (lon1 == lon2))
            {
                return 0;
            }

			double theta = lon1 - lon2;
			double dist = Math.Sin (deg2rad (lat1)) * Math.Sin (deg2rad (lat2)) + Math.Cos (deg2rad (lat1)) * Math.Cos (deg2rad (lat2)) * Math.Cos (deg2rad (theta));
			dist = Math.Acos (dist);
			// Rounding can push the cosine just past 1, where Acos returns NaN, and that case
			// counts as zero distance.
			if (double.IsNaN (dist)) {
				return 0;
			}
			dist = rad2deg (dist);
			// Each degree of arc becomes 60 × 1.853159616 × 1000 metres, so 1 degree gives about
			// 111190 m.
			dist = dist * 60 * 1.853159616 * 1000;
			return dist;
           
        }

        private static double deg2rad(double deg)
        {
			return (deg * Math.PI / 180.0); 
        }

        private static double rad2deg(double rad)
        {
			return (rad / Math.PI * 180.0);
        }
    }
}
