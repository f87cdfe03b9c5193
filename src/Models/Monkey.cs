using MarathonApp.Interfaces;

namespace MarathonApp.Models
{
    /// <summary>
    /// Data behind one map pin: a runner, a Start or Finish mark, or a place of a menu category.
    /// </summary>
    public class Monkey : IMapModel
    {
        public string Name { get; set; }
        public string Details { get; set; }
        public ILocation Location { get; set; }
        public string Phone { get; set; }
        public string ImageUrl { get; set; }
        public int IconId { get; set; }
        public int PinId { get; set; }
        public int DbId { get; set; }
        public string FriendlyName { get; set; }
        public string runningpoint { get; set; }
        public string Icon { get; set; }
        public double kmh { get; set; }
    }
}
