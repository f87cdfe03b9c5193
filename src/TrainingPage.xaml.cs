/*
 * Shows a training plan for one route and one time target. The constructor fills four info labels,
 * sets the visibility of the note label and loads TablePicker with session names for that pair.
 * SelectedChanged then looks the chosen name up among the records from TrainingClass.Data() and
 * writes that record's five columns into labels. The route and time numbers are kept in fields
 * because the lookup filters on them as well. All picker text lives in the branches below, so the
 * picker strings and the data records must be edited together.
 */
using MarathonApp.ViewModels;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MarathonApp
{
    public partial class TrainingPage : ContentPage
    {
        /// <summary>
        /// Route number from the constructor; 1 and 2 have their own branches and any other value
        /// takes the last one.
        /// </summary>
        int selectedroute;
        /// <summary>
        /// Time target number; 1, 2 and 3 have their own branches, and any other value, whether 0
        /// or 4, takes the last branch of its route.
        /// </summary>
        int selectedtime;
        /// <summary>
        /// Training records, loaded once in the constructor and searched on every picker change.
        /// </summary>
        List<TrainingInfo> datalist;
        /// <summary>
        /// Nested if/else picks one of twelve cases, three route branches times four time branches.
        /// Items are only added here and never cleared by this code.
        /// </summary>
        public TrainingPage(int sr, int st)
        {
            InitializeComponent();
            selectedtime = st;
            selectedroute = sr;
            // Loaded before the branches so the records are in place by the time the user can pick
            // a session.
            datalist = TrainingClass.Data();
            // Example: TrainingPage(2, 3) skips this block, enters the route 2 branch and then its
            // time 3 branch, and lists nine sessions.
            if (selectedroute == 1)
            {
                if (selectedtime == 1)
                {
                    info1.Text = "30-45 minutes with pace 6:40/km";
                    info2.Text = "60-90 minutes 6:50-7:10/km";
                    info3.Text = "20-30";
                    info4.Text = "A 10-15 minute warm up with pace 7:00/km in needed before trainings 1 and 3 ";
                    // info4 carries the same warm-up text in every branch, while the note label is
                    // shown for routes 1 and 2 and hidden in each branch of the last route.
                    this.noteinfo.IsVisible = true;
                    // Each string added here is later compared with == against a record key, so
                    // spelling, spacing and look-alike letters must match the training data
                    // exactly.
                    TablePicker.Items.Add("1Χ6Χ500m");
                    TablePicker.Items.Add("1Χ4X1200m");
                    TablePicker.Items.Add("1Χ3X1400m");
                    TablePicker.Items.Add("1Χ5X1000m");
                    TablePicker.Items.Add("1Χ5X800m");
                    TablePicker.Items.Add("2X10X250m");
                    TablePicker.Items.Add("2X8X300m");
                    // List lengths differ by branch: this route 1, time 1 list has ten entries,
                    // while times 2 to 4 of route 1 have nine each.
                    TablePicker.Items.Add("15 έως 25min");
                    TablePicker.Items.Add("1Χ3X2200m");
                    TablePicker.Items.Add("1Χ4X1800m");
                }
                else if (selectedtime == 2)
                {
                    info1.Text = "30-45 minutes with pace 7:20/km";
                    info2.Text = "60-90 minutes 7:20-7:40/km";
                    info3.Text = "20-25";
                    info4.Text = "A 10-15 minute warm up with pace 7:00/km in needed before trainings 1 and 3 ";
                    this.noteinfo.IsVisible = true;
                    TablePicker.Items.Add("1Χ5Χ400m");
                    TablePicker.Items.Add("1Χ3X800m");
                    TablePicker.Items.Add("1Χ3X1000m");
                    TablePicker.Items.Add("1Χ5X700m");
                    TablePicker.Items.Add("1Χ5X500m");
                    TablePicker.Items.Add("2X8X200m");
                    TablePicker.Items.Add("2X6X250m");
                    TablePicker.Items.Add("15 έως 25min");
                    TablePicker.Items.Add("2X10X100m");
                }
                else if (selectedtime == 3)
                {
                    info1.Text = "30-45 minutes with pace 8:30/km";
                    info2.Text = "60-90 minutes 8:30-8:50/km";
                    info3.Text = "15-25";
                    info4.Text = "A 10-15 minute warm up with pace 7:00/km in needed before trainings 1 and 3 ";
                    this.noteinfo.IsVisible = true;
                    TablePicker.Items.Add("1Χ5Χ400m");
                    TablePicker.Items.Add("1Χ3X800m");
                    TablePicker.Items.Add("1Χ3X1000m");
                    TablePicker.Items.Add("1Χ4X700m");
                    TablePicker.Items.Add("1Χ5X500m");
                    TablePicker.Items.Add("2X8X200m");
                    TablePicker.Items.Add("2X6X250m");
                    TablePicker.Items.Add("15 έως 25min");
                    TablePicker.Items.Add("2X10X100m");
                }
                else
                {
                    // Reached for any time value other than 1, 2 or 3.
                    info1.Text = "30-45 minutes with pace 9:00-20/km";
                    info2.Text = "60-90 minutes 9:30-10:00/km";
                    info3.Text = "15-25";
                    info4.Text = "A 10-15 minute warm up with pace 7:00/km in needed before trainings 1 and 3 ";
                    this.noteinfo.IsVisible = true;
                    TablePicker.Items.Add("1Χ5Χ400m");
                    TablePicker.Items.Add("1Χ3X800m");
                    TablePicker.Items.Add("1Χ3X1000m");
                    TablePicker.Items.Add("1Χ4X700m");
                    TablePicker.Items.Add("1Χ5X500m");
                    TablePicker.Items.Add("2X8X200m");
                    TablePicker.Items.Add("2X6X250m");
                    TablePicker.Items.Add("15 έως 25min");
                    TablePicker.Items.Add("2X10X100m");
                }
            }
            else if (selectedroute == 2)
            {
                // Route 2 follows the route 1 layout, but its info2 texts give 60-120 minutes
                // where route 1 gives 60-90, and its session lists and info3 ranges differ.
                if (selectedtime == 1)
                {
                    info1.Text = "30-45 minutes with pace 6:40/km";
                    info2.Text = "60-120 minutes 6:50-7:10/km";
                    info3.Text = "25-40";
                    info4.Text = "A 10-15 minute warm up with pace 7:00/km in needed before trainings 1 and 3 ";
                    this.noteinfo.IsVisible = true;
                    TablePicker.Items.Add("1Χ6Χ500m");
                    TablePicker.Items.Add("1Χ4X1200m");
                    TablePicker.Items.Add("1Χ3X1400m");
                    TablePicker.Items.Add("1Χ5X1000m");
                    TablePicker.Items.Add("1Χ5X800m");
                    TablePicker.Items.Add("2X10X250m");
                    TablePicker.Items.Add("2X8X300m");
                    TablePicker.Items.Add("15 έως 25min");
                    TablePicker.Items.Add("1Χ3X2200m");
                    TablePicker.Items.Add("1Χ4X1800m");
                }
                else if (selectedtime == 2)
                {
                    info1.Text = "30-45 minutes with pace 7:20/km";
                    info2.Text = "60-120 minutes 7:20-7:40/km";
                    info3.Text = "20-35";
                    info4.Text = "A 10-15 minute warm up with pace 7:00/km in needed before trainings 1 and 3 ";
                    this.noteinfo.IsVisible = true;
                    TablePicker.Items.Add("1Χ6Χ400m");
                    TablePicker.Items.Add("1Χ4X800m");
                    TablePicker.Items.Add("1Χ3X1000m");
                    TablePicker.Items.Add("1Χ5X700m");
                    TablePicker.Items.Add("1Χ5X500m");
                    TablePicker.Items.Add("2X8X200m");
                    TablePicker.Items.Add("2X6X250m");
                    TablePicker.Items.Add("15 έως 25min");
                    TablePicker.Items.Add("2X10X100m");
                }
                else if (selectedtime == 3)
                {
                    info1.Text = "30-45 minutes with pace 8:30/km";
                    info2.Text = "60-120 minutes 8:30-8:50/km";
                    info3.Text = "25-40";
                    info4.Text = "A 10-15 minute warm up with pace 7:00/km in needed before trainings 1 and 3 ";
                    this.noteinfo.IsVisible = true;
                    TablePicker.Items.Add("1Χ6Χ400m");
                    TablePicker.Items.Add("1Χ4X800m");
                    TablePicker.Items.Add("1Χ3X1000m");
                    TablePicker.Items.Add("1Χ5X700m");
                    TablePicker.Items.Add("1Χ6X500m");
                    TablePicker.Items.Add("2X8X200m");
                    TablePicker.Items.Add("2X6X250m");
                    TablePicker.Items.Add("15 έως 25min");
                    TablePicker.Items.Add("2X10X100m");
                }
                else
                {
                    info1.Text = "30-45 minutes with pace 9:00-20/km";
                    info2.Text = "60-120 minutes 9:30-10:00/km";
                    info3.Text = "20-30";
                    info4.Text = "A 10-15 minute warm up with pace 7:00/km in needed before trainings 1 and 3 ";
                    this.noteinfo.IsVisible = true;
                    TablePicker.Items.Add("1Χ6Χ400m");
                    TablePicker.Items.Add("1Χ4X800m");
                    TablePicker.Items.Add("1Χ3X1000m");
                    TablePicker.Items.Add("1Χ5X700m");
                    TablePicker.Items.Add("1Χ6X500m");
                    TablePicker.Items.Add("2X8X200m");
                    TablePicker.Items.Add("2X6X250m");
                    TablePicker.Items.Add("15 έως 25min");
                    TablePicker.Items.Add("2X10X100m");
                }

            }
            else
            {
                // Any route number other than 1 or 2 lands here, including 0 or a negative value,
                // so this branch also acts as the default plan.
                if (selectedtime == 1)
                {
                    info1.Text = "45-60 minutes with pace 6:20-30/km";
                    info2.Text = "90-180 minutes 7:00/km";
                    info3.Text = "40-55";
                    info4.Text = "A 10-15 minute warm up with pace 7:00/km in needed before trainings 1 and 3 ";
                    // Unlike the first two routes, each branch of this route hides the note label.
                    this.noteinfo.IsVisible = false;
                    TablePicker.Items.Add("1Χ6Χ500m");
                    TablePicker.Items.Add("1Χ4X1200m");
                    TablePicker.Items.Add("1Χ4X1400m");
                    TablePicker.Items.Add("1Χ6X1000m");
                    TablePicker.Items.Add("1Χ6X800m");
                    TablePicker.Items.Add("2X10X250m");
                    TablePicker.Items.Add("2X8X300m");
                    TablePicker.Items.Add("20 έως 30min");
                    TablePicker.Items.Add("1Χ3X2200m");
                    TablePicker.Items.Add("1Χ4X1800m");
                }
                else if (selectedtime == 2)
                {
                    info1.Text = "45-60 minutes with pace 7:00-10/km";
                    info2.Text = "90-180 minutes 7:30/km";
                    info3.Text = "40-55";
                    info4.Text = "A 10-15 minute warm up with pace 7:00/km in needed before trainings 1 and 3 ";
                    this.noteinfo.IsVisible = false;
                    TablePicker.Items.Add("1Χ6Χ500m");
                    TablePicker.Items.Add("1Χ5X1000m");
                    TablePicker.Items.Add("1Χ4X1200m");
                    TablePicker.Items.Add("1Χ6X800m");
                    TablePicker.Items.Add("1Χ6X600m");
                    TablePicker.Items.Add("2X10X200m");
                    TablePicker.Items.Add("2X8X300m");
                    TablePicker.Items.Add("20 έως 30min");
                    // Some distances here are written in km with a comma decimal. The lookup
                    // treats them as plain text like any other key, so the data must use the same
                    // form.
                    TablePicker.Items.Add("1Χ3X2km");
                    TablePicker.Items.Add("1Χ4X1,5km");
                }
                else if (selectedtime == 3)
                {
                    info1.Text = "45-60 minutes with pace 7:40-50/km";
                    info2.Text = "90-180 minutes 8:30/km";
                    info3.Text = "40-55";
                    info4.Text = "A 10-15 minute warm up with pace 7:00/km in needed before trainings 1 and 3 ";
                    this.noteinfo.IsVisible = false;
                    TablePicker.Items.Add("1Χ6Χ400m");
                    TablePicker.Items.Add("1Χ4X800m");
                    TablePicker.Items.Add("1Χ3X1000m");
                    TablePicker.Items.Add("1Χ5X700m");
                    TablePicker.Items.Add("1Χ6X500m");
                    TablePicker.Items.Add("2X8X200m");
                    TablePicker.Items.Add("2X6X250m");
                    TablePicker.Items.Add("20 έως 30min");
                    TablePicker.Items.Add("2X10X100m");
                }
                else
                {
                    // Like time 1 of this route, this default-time list has ten entries, while
                    // time 3 has nine.
                    info1.Text = "45-60 minutes with pace 8:30/km";
                    info2.Text = "90-180 minutes 9:00/km";
                    info3.Text = "40-55";
                    info4.Text = "A 10-15 minute warm up with pace 7:00/km in needed before trainings 1 and 3 ";
                    this.noteinfo.IsVisible = false;
                    TablePicker.Items.Add("1Χ6Χ400m");
                    TablePicker.Items.Add("1Χ5X800m");
                    TablePicker.Items.Add("1Χ4X1000m");
                    TablePicker.Items.Add("1Χ6X700m");
                    TablePicker.Items.Add("1Χ6X500m");
                    TablePicker.Items.Add("2X10X200m");
                    TablePicker.Items.Add("2X8X250m");
                    TablePicker.Items.Add("20 έως 30min");
                    TablePicker.Items.Add("1Χ4X1,5km");
                    TablePicker.Items.Add("1Χ5X1,2km");
                }

            }
        }

        /// <summary>
        /// Runs when the picker selection changes. It reads the chosen item's text, clears the five
        /// result labels, finds the one record whose key, route and time all match, copies its five
        /// columns into the labels and reveals tableinfo.
        /// </summary>
        void SelectedChanged(object sender, System.EventArgs e)
        {
            var picker = sender as Picker;
            // The item's text, not its index, is the lookup key, because each branch lists
            // different sessions in a different order.
            string selected = picker.Items[picker.SelectedIndex];
            // The labels are emptied first and then refilled from the matched record below.
            label_b.Text = string.Empty;
            label_c.Text = string.Empty;
            label_d.Text = string.Empty;
            label_e.Text = string.Empty;
            label_f.Text = string.Empty;
            // SingleOrDefault throws InvalidOperationException when more than one record matches,
            // so each key, route and time triple may appear at most once in the data. Example:
            // choosing 2X8X200m on TrainingPage(2, 3) matches only the record with key 2X8X200m,
            // route 2 and time 3.
            TrainingInfo res = datalist
                            .SingleOrDefault(x => x.key == selected &&
                                           x.route == selectedroute &&
                                           x.time == selectedtime);
            // column_b to column_f map one-to-one onto label_b to label_f.
            label_b.Text = res.column_b;
            label_c.Text = res.column_c;
            label_d.Text = res.column_d;
            label_e.Text = res.column_e;
            label_f.Text = res.column_f;
            // The table is made visible only after its labels hold the new values.
            tableinfo.IsVisible = true;
        }
    }
}
