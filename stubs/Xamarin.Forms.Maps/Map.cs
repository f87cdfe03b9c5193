// Stand-in for the Xamarin.Forms.Maps package, which is not served here: a map view that holds
// its pins and the region it opened on. Nothing is drawn; the phone host prints the pins.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Xamarin.Forms.Maps
{
    /// <summary>A latitude and a longitude, in degrees.</summary>
    public struct Position
    {
        public Position(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }
        public double Longitude { get; }
    }

    public struct Distance
    {
        const double MetresPerMile = 1609.344;

        Distance(double metres)
        {
            Meters = metres;
        }

        public double Meters { get; }

        public static Distance FromMiles(double miles)
        {
            return new Distance(miles * MetresPerMile);
        }
    }

    /// <summary>The region a map shows: a centre and a radius around it.</summary>
    public class MapSpan
    {
        MapSpan(Position center, Distance radius)
        {
            Center = center;
            Radius = radius;
        }

        public Position Center { get; }
        public Distance Radius { get; }

        public static MapSpan FromCenterAndRadius(Position center, Distance radius)
        {
            return new MapSpan(center, radius);
        }
    }

    /// <summary>A marker on the map; a tap on it raises Clicked.</summary>
    public class Pin
    {
        public string Label { get; set; }
        public string Address { get; set; }
        public Position Position { get; set; }

        public event EventHandler Clicked;

        /// <summary>What a tap on the marker does.</summary>
        public void SendClicked()
        {
            Clicked?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A map fills the space it is given.</summary>
    public class Map : View
    {
        public Map()
        {
            VerticalOptions = HorizontalOptions = LayoutOptions.FillAndExpand;
        }

        public Map(MapSpan region) : this()
        {
            MoveToRegion(region);
        }

        public IList<Pin> Pins { get; } = new ObservableCollection<Pin>();

        public MapSpan VisibleRegion { get; private set; }

        public void MoveToRegion(MapSpan region)
        {
            VisibleRegion = region;
        }
    }
}
