/*
 * Describes one item shown on a map: text fields, icon and pin ids, a DbId, an ILocation position,
 * and the runningpoint, Icon and kmh values.
 */
namespace MarathonApp.Interfaces
{
    public interface IMapModel
    {
        string Name { get; set; }
        string Details { get; set; }

        ILocation Location { get; set; }
        string Phone { get; set; }

        string ImageUrl { get; set; }

        int IconId { get; set; }
        int PinId { get; set; }

        int DbId { get; set; }

        string FriendlyName { get; set; }

        string runningpoint { get; set; }

        string Icon { get; set; }

        double kmh { get; set; }

    }
}
