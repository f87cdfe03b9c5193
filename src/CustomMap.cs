/*
 * Extends the map control with a pin category string and a route point list, created empty so
 * callers can add to it at once.
 */
using System.Collections.Generic;
using Xamarin.Forms.Maps;
using Xamarin.Forms;

namespace MarathonApp
{
    public class CustomMap : Xamarin.Forms.Maps.Map
    {

        public List<Position> RouteCoordinates { get; set; }

        public string Categorypin { get; set; }

        public CustomMap()
        {
            RouteCoordinates = new List<Position>();
        }
    }
}
