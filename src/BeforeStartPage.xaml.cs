/*
 * A menu page shown after login. It reveals a category panel with a fade and opens the map,
 * nutrition or training pages, passing on the shared view model and the selected route.
 */
using System;
using MarathonApp.ViewModels;
using Xamarin.Forms;

namespace MarathonApp
{
	public partial class BeforeStartPage : ContentPage
	{
		public MapViewModel ViewModel;
		int selectedroute;
		public BeforeStartPage(MapViewModel VModel,int sr)
		{
			InitializeComponent();
			Title = "Runner";
			ViewModel = VModel;
			selectedroute = sr;
		}
		protected override void OnDisappearing()
		{
			// Resets the panel to hidden so the fade plays again on the next visit.
			firstcategoryMode2.Opacity = 0;
		}
		void firstcategoryTapped(object sender, EventArgs e)
		{
			firstcategoryMode2.FadeTo(1, 150, Easing.Linear);
		}
		void GoToMapTapped(object sender, EventArgs e)
		{
			Navigation.PushAsync(new MappingPage(ViewModel,1,selectedroute), true);
		}
		void NutritionTapped(object sender, EventArgs e)
		{
			Navigation.PushAsync(new NutritionInfoPage(), true);
		}
		void TrainingTapped(object sender, EventArgs e)
		{
			Navigation.PushAsync(new TrainingSetUpPage(selectedroute), true);
		}
	}
}
