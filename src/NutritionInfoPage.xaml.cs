/*
 * Fills a tabbed page's title and body labels with fixed English nutrition guidance for the final
 * week before a race, race day, essential nutrients, and training for 5 to 10 km. Nothing is
 * computed, and no outside data is read.
 */
using Xamarin.Forms;

namespace MarathonApp
{
	public partial class NutritionInfoPage : TabbedPage
	{
		public NutritionInfoPage()
		{
			// Must run first, because it creates from the XAML the labels that the following lines
			// assign.
			InitializeComponent();

            // Each section is a pair of labels, a title and a body, matched by the number in their
            // names.
            descriptionLabelTitle.Text = "Nutritional tactics before and during the race";
            // Bodies end with two line feeds, which leave a blank line after the last paragraph of
            // each section.
            descriptionLabel.Text = "Preparation begins a week prior to race day. Any change which needs to be made to a participant’s body weight should be done three weeks before the race (each additional kilo adds about one to two seconds per kilometer).\n\n";
            
            description2LabelTitle.Text = "Final week";
            description2Label.Text = "On Monday and Tuesday, the participant needs to consume carbohydrates and proteins (preferably legumes, such as chickpeas and lentils). On Wednesday and Thursday, fish should be consumed along with the carbohydrates, in a ratio of 1 to 3. On Friday and Saturday, the diet should consist of complex carbohydrates, like bread, rice, and pasta,  and some fruit. Avoid vegetables and fattening foods, such as butter, tahini, peanut butter, oils, and cheese. On Saturday, consume 8,5-10,5 grams per kilogram of body weight of carbohydrates (100gr. rice, bread, or pasta contain 60-78gr. of carbohydrates). Breakfast on Sunday must be consumed at least 4 hours before the beginning of the race. Food like rice, bread, and pasta are preferable (about 100gr. of raw food).\n\nWater is of vital importance during the final days. It is necessary to remain well-hydrated by drinking water on a regular basis, in intervals during the day. When the color of the urine is clear, a participant is hydrated. This is one way to figure out the amount of water the body needs.\n\nOne can calculate the approximate amount of water his or her body needs during the race by weighing himself or herself before and after running ten kilometers at race pace. The difference measured is the weight difference of body liquids, plus any water consumed during training.\n\n";
            description3LabelTitle.Text = "During the race";
            description3Label.Text = "If the marathon lasts about 4.5-6 hours, consume a caffeine-free energy gel and water after the first kilometer (25-35gr. carbohydrate content), and repeat after every ten kilometers.\n\nSalt pills may also be used, as long as they have been tested while training beforehand. For every liter of water a participant consumes, a gram of salt should also be consumed (usually by taking three pills of 333mgr. each). This is important in order to prevent the disruption of the acid-base balance of the body.\n\n";
            description4LabelTitle.Text = "Essential elements in the diet of a marathon runner";
            description4Label.Text = "•Calcium: milk products, tahini, broccoli and green leafy vegetables\n• Vitamin D: the sun and salmon are good sources. If one consumes a lot of calcium but there is no Vitamin D3 in the body, kidney stones or calcification in tissues may form.\n• Magnesium: sesame seeds, almonds, cashews, bananas, sunflower seeds and cocoa\n• Ferrum: vegetables, legumes, cereals, and animal proteins such as red meat. The best absorption of ferrum happens when it is consumed with vitamin C.\n• Folic acid: fruit shoots (sprouts), cereal cortex, oat bran, and broccoli\n• B12: mainly in red meat, but is often poorly absorbed because the body needs to have an alkaline environment, not low ph.\n\n";
            description5LabelTitle.Text = "Substantive details";
            description5Label.Text = "It is preferable to keep a low ph in the body in order to better absorb the vitamins and nutrients (with bicarbonate, i.e. baking soda or beets). Another goal is to combat free radicals, and to do this, the body needs fruits and vegetables (especially those containing vitamin C), and some spices like turmeric, cocoa, ginger, garlic and saffron.\n\n";
            description6LabelTitle.Text = "FOR 5 TO 10 KM";
            // The parts are string literals joined with +, so the label receives one continuous
            // string; each part supplies its own line breaks.
            description6Label.Text = "CALORIES: 35k/cal/kg. This may differ according to age, gender, and level of physical activity.\n"
                + "PROTEINS: 1-1,8gr/kg depending on the training load (for example: a 10km athlete who completes the race in 10 minutes needs more than a beginner ath(better to say beginner athlete)who completes the 5km race in 25 minutes).\n"
                + "CARBOHYDRATES: Approximately 55-65% of calories in the diet should come from carbohydrates. Consumption of carbohydrates may vary from 1.5-4,5gr. per kg. of body weight per minute, depending on the intensity of the exercise. The participant has the ability to select what suits him or her best, relying on the table above. \n\n"
                + "This program is designed for people who complete the following distances within the time given: \n" 

                + "10,000: 60 TO 90 MINUTES\n" + "5,000: 25 TO 40 MINUTES\n\n";

            description7LabelTitle.Text = "DIET PLAN";
            // Within a meal block the items are separated by carriage returns (\r), and the blocks
            // are separated by two line feeds.
            description7Label.Text = "MORNING:\n\nWhole wheat bread or emmer, with tahini or peanut butter\nAlmond milk with oatmeal or honey\n\nLATER:\r"
                + "Nuts\r"
                + "NOON: \r"
                + "Seasonal vegetables with one or two tablespoons of olive oil\r"
                + "Salmon and brown rice\r"
                + "Beans and bread\r"
                + "Beef fillet and boiled potatoes \r"
                + "Pasta\r"
                + "Chicken and baked potato\r"
                + "Peas\r"
                + "Quinoa\n\n"
                + "AFTERNOON:\r"
                + "Smoothie (cocoa with different fruits)\n\n"
                + "NIGHT: \r"
                + "Boiled seasonal vegetables (beetroots – carrots - broccoli)\r"
                + "Sweet potatoes\r"
                + "Whole wheat penne pasta \r"
                + "Roasted turkey\r"
                + "Salmon and egg whites\r"
                + "Bread\r"
                + "Quinoa\n\n"
                + "The above plan can be used during the training for 5, 10 and 42 kilometers.\n\nConclusion\nThe diet is a combination of a number of different theories and guidelines. It is recommended that each individual nourish his or herself in a way that feels comfortable and manageable. \n\nNora Velden: Nutritionist - Biophysicist MSc-Ph.D";
        }


	}
}
