using MarathonApp.Interfaces;

namespace MarathonApp.Models
{
    public class Location : ILocation
    {
        /// <summary>
        /// The finish of every route, in the Panathenaic Stadium.
        /// </summary>
        public static readonly Xamarin.Forms.Maps.Position km42Position = new Xamarin.Forms.Maps.Position(37.9682556, 23.7411146);

        /// <summary>
        /// The start of the 5 km and 10 km routes.
        /// </summary>
        public static readonly Xamarin.Forms.Maps.Position DefaultPosition = new Xamarin.Forms.Maps.Position(37.9729727, 23.7348496);

        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }
}
