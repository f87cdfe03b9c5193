/*
 * Holds a latitude and longitude pair as two settable doubles.
 */
namespace MarathonApp.Interfaces
{
    public interface ILocation
    {
        double Latitude { get; set; }
        double Longitude { get; set; }
    }
}
