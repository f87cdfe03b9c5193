using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using MarathonApp.Interfaces;
using Xamarin.Forms.Maps;

namespace MarathonApp.Controls
{
    /// <summary>
    /// The route map with one pin per map model. A click on a pin executes ShowDetailCommand with
    /// that pin's model.
    /// </summary>
    public class ExtendedMap : CustomMap
    {
        readonly Dictionary<Pin, IMapModel> models = new Dictionary<Pin, IMapModel>();

        public ExtendedMap(MapSpan region)
        {
            MoveToRegion(region);
        }

        public ICommand ShowDetailCommand { get; set; }

        public void UpdatePins(IEnumerable<IMapModel> items)
        {
            Pins.Clear();
            models.Clear();
            foreach (var item in items.ToList())
            {
                var pin = new Pin
                {
                    Label = item.Name,
                    Address = item.Details,
                    Position = new Position(item.Location.Latitude, item.Location.Longitude)
                };
                pin.Clicked += (sender, e) => ShowDetailCommand?.Execute(models[pin]);
                models[pin] = item;
                Pins.Add(pin);
            }
        }

        /// <summary>
        /// The pin that shows the model, or null.
        /// </summary>
        public Pin PinOf(IMapModel item)
        {
            return models.FirstOrDefault(entry => entry.Value == item).Key;
        }
    }
}
