using Plugin.Geolocator;
using Xamarin.Forms;

[assembly: Dependency(typeof(MarathonApp.LocationEnabled))]

namespace MarathonApp
{
    /// <summary>
    /// Location is on while the geolocator has it on.
    /// </summary>
    public class LocationEnabled : ILocationEnabled
    {
        public bool LocationEnable()
        {
            return CrossGeolocator.Current.IsGeolocationEnabled;
        }
    }
}
