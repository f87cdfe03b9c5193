/*
 * A plain data holder for a pin's name, details, location and icon number.
 */
using MarathonApp.Interfaces;

namespace MarathonApp
{
	public class MenuCategoryPin
	{
		public MenuCategoryPin() { }
		public string Name { get; set; }
		public string Details { get; set; }
		public ILocation Location { get; set; }
		public int IconId { get; set; }


	}
}
