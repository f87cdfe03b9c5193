/*
 * Keeps the pin list and detail-panel state for a map screen and raises PropertyChanged so that
 * bound views follow each change. LoadMonkeys fetches runner positions through DependencyService
 * and rebuilds Monkeys in this order: the logged-in user's own pin, pins for runners listed in
 * MyRunners, Start and Finish, then every other runner. The category loaders append Start, Finish
 * and a fixed set of places without clearing, and they pick the Start point from the route saved
 * by the last LoadMonkeys call. ShowDetailCommand passes a tapped pin to ShowDetail, which fills
 * Selected, DetailCategoryPinInfo and the two visibility flags.
 */
using MarathonApp.Models;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ComponentModel;
using System;
using Xamarin.Forms;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using MarathonApp.Interfaces;

namespace MarathonApp.ViewModels
{
    /// <summary>
    /// INotifyPropertyChanged is implemented by hand. Each public setter stores its value and then
    /// raises PropertyChanged with the property name as a string literal, so renaming a property
    /// means updating that literal too, or bindings stop refreshing. Setters raise the event on
    /// every assignment, even when the new value equals the old one.
    /// </summary>
    public class MapViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing value for Selected. ShowDetail writes the caption of the tapped pin here; it is
        /// null until the first assignment.
        /// </summary>
        private string _selected;
        /// <summary>
        /// These are plain public fields rather than notifying properties, so assigning any of the
        /// Login values raises no PropertyChanged.
        /// </summary>
        public bool LoginTracking;
        /// <summary>
        /// Database id of the logged-in user. LoadMonkeys passes it to the runner service and,
        /// unless it is -1, looks for the runner with this DbId to turn into the My Location pin.
        /// Set it before LoadMonkeys runs, because its default of 0 is not treated as the -1 case.
        /// </summary>
        public int LoginDbId;
        public string LoginUserCode;
        public string LoginUserPhone;
        public int LoginMinute;
        public double LoginMiles;
        public NavigationService Navigationservice = new NavigationService();
        /// <summary>
        /// Cache for ShowDetailCommand, so that bindings reading the property more than once get
        /// the same Command instance.
        /// </summary>
        private ICommand _showDetailCommand;
        /// <summary>
        /// Route chosen by the last LoadMonkeys call. The category loaders read it to pick the
        /// Start pin: 3 selects the literal coordinates, and any other value selects
        /// Location.DefaultPosition. That includes the default 0 before LoadMonkeys has run.
        /// </summary>
        private int route;

        /// <summary>
        /// Does no work. The collections and the NavigationService come from field initializers, so
        /// Monkeys and MyRunners are non-null, empty collections right after construction.
        /// </summary>
        public MapViewModel()
        {
        }

        /// <summary>
        /// Raised by every public setter below. It stays null until a view subscribes, hence the
        /// null check before each call.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Pins shown on the map. The loaders change this instance with Clear and Add, so observers
        /// see CollectionChanged events rather than a PropertyChanged for Monkeys.
        /// </summary>
        ObservableCollection<IMapModel> _monkeys = new ObservableCollection<IMapModel>();
        /// <summary>
        /// Runners the user follows. LoadMonkeys matches each runner's PinId against the Code of
        /// these entries. Fill it before LoadMonkeys, or every runner is treated as an ordinary
        /// pin.
        /// </summary>
        ObservableCollection<IMyRunner> _myrunners = new ObservableCollection<IMyRunner>();

        /// <summary>
        /// Replacing the whole collection raises PropertyChanged, so a bound map can rebind to the
        /// new instance. The loaders here only call Clear and Add on the current collection and
        /// never assign this property.
        /// </summary>
        public ObservableCollection<IMapModel> Monkeys
        {
            get { return _monkeys; }
            set
            {
                // The field is stored before the event is raised, so handlers that read Monkeys
                // already see the new collection. Assigning null would make the loaders' Add and
                // Clear calls throw.
                _monkeys = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("Monkeys"));
            }
        }

        /// <summary>
        /// Assigning a new list here does not reload any pins; LoadMonkeys must run again before
        /// the change reaches Monkeys.
        /// </summary>
        public ObservableCollection<IMyRunner> MyRunners
        {
            get { return _myrunners; }
            set
            {
                // Stored before the event, the same order as the Monkeys setter, so handlers read
                // the new list.
                _myrunners = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("MyRunners"));
            }
        }

        /// <summary>
        /// Caption of the pin last passed to ShowDetail, chosen from FriendlyName or Name.
        /// </summary>
        public string Selected
        {
            get { return _selected; }
            set
            {
                _selected = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("Selected"));
            }
        }


        /// <summary>
        /// Private auto-property used only as plain storage for Tracking. It raises nothing itself
        /// and starts as null.
        /// </summary>
        string _tracking { get; set; }

        public string Tracking
        {
            get { return _tracking; }
            set
            {
                _tracking = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("Tracking"));
            }
        }

        /// <summary>
        /// Private storage for PanelVisibility; it starts as false.
        /// </summary>
        bool _panelVisibility { get; set; }

        /// <summary>
        /// ShowDetail turns this on whenever a pin is shown. Nothing in ShowDetail or the loaders
        /// sets it back to false, so hiding the panel depends on some other assignment.
        /// </summary>
        public bool PanelVisibility
        {
            get { return _panelVisibility; }
            set
            {
                _panelVisibility = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("PanelVisibility"));
            }
        }

        /// <summary>
        /// Private storage for InfoImageVisibility; it starts as false.
        /// </summary>
        bool _InfoImageVisibility { get; set; }

        /// <summary>
        /// Recomputed by ShowDetail on each selection. It becomes false for pins whose IconId is 0,
        /// 1, 2, 3 or 9, and true for every other IconId.
        /// </summary>
        public bool InfoImageVisibility
        {
            get { return _InfoImageVisibility; }
            set
            {
                _InfoImageVisibility = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("InfoImageVisibility"));
            }
        }


        /// <summary>
        /// Private storage for DetailCategoryPinInfo; it starts as null.
        /// </summary>
        string _DetailCategoryPinInfo { get; set; }
        /// <summary>
        /// Detail text of the selected pin, copied from its Details. For My Runner pins that is the
        /// FriendlyName from MyRunners. For Start, Finish and My Location it is an empty string,
        /// and for the category places it is the long description.
        /// </summary>
        public string DetailCategoryPinInfo
        {
            get { return _DetailCategoryPinInfo; }
            set
            {
                _DetailCategoryPinInfo = value;
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs("DetailCategoryPinInfo"));
            }
        }
        /// <summary>
        /// Bound to the pin tap on the map. The command parameter is cast to IMapModel, so it must
        /// be a pin object. Any other type throws InvalidCastException at the cast, and null
        /// reaches ShowDetail, which reads selectedItem.FriendlyName first.
        /// </summary>
        public ICommand ShowDetailCommand
        {
            get
            {
                // The ?? assignment builds the Command on the first read only, and later reads
                // return the cached one. No canExecute delegate is supplied, so the command always
                // reports that it can run.
                return _showDetailCommand ?? (_showDetailCommand = new Command(m => ShowDetail((IMapModel)m)));
            }
        }

        /// <summary>
        /// Fills the detail panel from one pin. The caption goes to Selected and the Details text
        /// to DetailCategoryPinInfo, the panel is shown, and the info image is toggled from IconId.
        /// Each assignment raises its own PropertyChanged, in that order.
        /// </summary>
        public void ShowDetail(IMapModel selectedItem)
        {
            // Caption rule: FriendlyName wins when it is set. A My Runner pin built in LoadMonkeys
            // carries the followed runner's FriendlyName, so its caption is that name rather than
            // its Name, My Runner.
            if (selectedItem.FriendlyName != null)
            {
                this.Selected = selectedItem.FriendlyName;
            }
            else if (selectedItem.Name == "My Location")
            {
                // Reached only when FriendlyName is null. The My Location pin built in LoadMonkeys
                // sets no FriendlyName, so it lands here with the same text its Name already
                // holds.
                this.Selected = "My Location";
            }
            else
            {
                // Every other pin, such as Start, Finish and the category places, is captioned by
                // Name when its FriendlyName is null.
                this.Selected = selectedItem.Name;
            }
            // Copied before the panel is made visible, so a view that reacts to PanelVisibility
            // already finds the new text.
            DetailCategoryPinInfo = selectedItem.Details;
            // Set to true on every call, even if it is already true, and the setter raises
            // PropertyChanged each time.
            PanelVisibility = true;

            // Worked cases: Start (IconId 0), Finish (1), My Runner (3) and My Location (9) give
            // false. Museums (6), history places (5), entertainment places (4), New Athens places
            // (7) and recommended paths (8) give true. No pin built in this class uses 2, and
            // runners from the service keep whatever IconId the service returned.
            if (selectedItem.IconId == 0 || selectedItem.IconId == 1 || selectedItem.IconId == 2 || selectedItem.IconId == 3 || selectedItem.IconId == 9)
            {
                InfoImageVisibility = false;
            }
            else
            {
                InfoImageVisibility = true;
            }
            selectedItem = null;
        }

        /// <summary>
        /// Rebuilds Monkeys from a fresh runner list. Example: the service returns runners with
        /// DbId 10, 11 and 12, LoginDbId is 11, and MyRunners has one entry whose Code equals
        /// runner 12's PinId. Monkeys then ends as My Location (from 11), My Runner (from 12),
        /// Start, Finish and runner 10.
        /// </summary>
        public async Task LoadMonkeys(int selectedroute)
        {

            // Returns an incomplete Task to the caller at once. Everything below, including the
            // synchronous service call, runs as a continuation, which is posted to the current
            // SynchronizationContext when there is one.
            await Task.Yield();


            // Saved before the fetch, so that the category loaders, which take no route argument,
            // pick the same Start point as this call. The collection returned below is then edited
            // with Remove until it holds only runners that are neither followed nor the logged-in
            // user.
            route = selectedroute;

            // The first argument is always 1 here.
            ObservableCollection<Monkey> monkeys = DependencyService.Get<IMappServiceMethods>().GetRunnersList(1, selectedroute, DependencyService.Get<IMappServiceMethods>().GetToken(), LoginDbId);



            // Inner join of runners to MyRunners on PinId equal to Code. The result selector keeps
            // the runner, so a runner whose PinId matches two MyRunners entries appears twice.
            // ToList takes a snapshot first; enumerating the join lazily while removing from
            // monkeys would throw, because the source collection changes during enumeration.
            List<Monkey> monkey = monkeys.Join(MyRunners,
                                  runner => runner.PinId,
                                  loverunner => loverunner.Code,
                                  (runner, loverunner) => runner).ToList();


            // Removes each matched runner from monkeys, so it is added only once, as a My Runner
            // pin, and not again among the remaining runners at the end.
            foreach (Monkey runner in monkey)
            {
                // The join yields elements of monkeys itself, so this lookup returns the same
                // object while it is still present. DbId must be unique in the list, because
                // SingleOrDefault throws when two entries match. A runner listed twice in the join
                // is found the first time; the second time the lookup returns null.
                var note = monkeys.SingleOrDefault(noterunner => noterunner.DbId == runner.DbId);
                // Remove(null) finds nothing and returns false, so the repeated join entry is
                // harmless here.
                monkeys.Remove(note);

            }

            // LoginDbId of -1 means no own-position pin. The search runs after the followed
            // runners are removed, so if the logged-in user is also in MyRunners, no My Location
            // pin is added and the user appears only as a My Runner pin.
            if (LoginDbId != -1)
            {
                // The same uniqueness rule applies: a second runner with this DbId makes
                // SingleOrDefault throw.
                var note = monkeys.SingleOrDefault(noteloc => noteloc.DbId == LoginDbId);
                // The clear comes after the fetch and the filtering, so the pins already on the
                // map stay in place until the new data is ready. Both branches clear before
                // anything is added.
                this.Monkeys.Clear();

                // If no runner has a DbId equal to LoginDbId, nothing is added here and the list
                // starts with the My Runner pins.
                if (note != null)
                {
                    // A fresh pin that copies only the coordinates of the user's entry. It uses
                    // IconId 9, so ShowDetail hides the info image, and PinId 0.
                    this.Monkeys.Add(new Monkey { Details = string.Empty, IconId = 9, Location = new Location { Longitude = note.Location.Longitude, Latitude = note.Location.Latitude }, Name = "My Location", PinId = 0, DbId = LoginDbId, Phone = string.Empty });
                    // Taken out of monkeys, so the user's raw entry is not added a second time
                    // among the remaining runners.
                    monkeys.Remove(note);
                }
            }
            else
            {
                // No own position: Monkeys is emptied and then receives only the My Runner, Start,
                // Finish and remaining runner pins.
                this.Monkeys.Clear();
            }

            // Distinct drops the repeated runner objects that the join produced, while the inner
            // loop still adds one pin for each MyRunners entry with a matching Code. Example: a
            // runner with PinId 5 that is matched by two entries named A and B appears twice in
            // the join and once after Distinct. It yields two My Runner pins at the same spot,
            // captioned A and B.
            foreach (Monkey runner in monkey.Distinct())
            {

                foreach (var loverunner in MyRunners)
                {
                    // Uses the same key as the join, PinId against Code, so every runner that
                    // reaches this loop matches at least one entry.
                    if (runner.PinId == loverunner.Code)
                    {
                        // Builds a new pin rather than reusing the runner. It gets IconId 3 and
                        // the Name My Runner, takes Details and FriendlyName from the MyRunners
                        // entry, and takes position, Phone, PinId and DbId from the runner.
                        this.Monkeys.Add(new Monkey { Details = loverunner.FriendlyName, IconId = 3, Location = new Location { Longitude = runner.Location.Longitude, Latitude = runner.Location.Latitude }, Name = "My Runner", Phone = runner.Phone, PinId = runner.PinId, FriendlyName = loverunner.FriendlyName, DbId = runner.DbId });
                    }
                }
            }

            // Start and Finish come after the followed runners and before the rest. Route 3 uses a
            // literal Start coordinate and every other route uses Location.DefaultPosition. Finish
            // is Location.km42Position on both paths.
            if (route == 3)
            {
                // This literal Start is repeated in every category loader, so changing it here
                // alone would leave the category pins pointing at the old spot.
                this.Monkeys.Add(new Monkey { Name = "Start", Location = new Location { Latitude = 38.151248926580074, Longitude = 23.96199569106102 }, Details = string.Empty, ImageUrl = string.Empty, IconId = 0, PinId = 0, Phone = string.Empty });
                this.Monkeys.Add(new Monkey { Name = "Finish", Location = new Location { Latitude = Location.km42Position.Latitude, Longitude = Location.km42Position.Longitude }, Details = string.Empty, ImageUrl = string.Empty, IconId = 1, PinId = 0 , Phone = string.Empty });
            }
            else
            {
                // Latitude and longitude are copied into a new Location, so the pin holds its own
                // Location object rather than DefaultPosition itself.
                this.Monkeys.Add(new Monkey { Name = "Start", Location = new Location { Latitude = Location.DefaultPosition.Latitude, Longitude = Location.DefaultPosition.Longitude }, Details = string.Empty, ImageUrl = string.Empty, IconId = 0, PinId = 0, Phone = string.Empty });
                // Identical to the Finish on the route 3 branch.
                this.Monkeys.Add(new Monkey { Name = "Finish", Location = new Location { Latitude = Location.km42Position.Latitude, Longitude = Location.km42Position.Longitude }, Details = string.Empty, ImageUrl = string.Empty, IconId = 1, PinId = 0, Phone = string.Empty });
            }


            // Whatever is left after the two removals is added as the service returned it, with
            // its own IconId and Details.
            foreach (var item in monkeys)
            {
                // Each Add raises its own CollectionChanged on Monkeys, so a bound map is updated
                // pin by pin.
                this.Monkeys.Add(item);
            }
        }

        /// <summary>
        /// Appends Start, Finish and a fixed museum list to the current Monkeys without clearing
        /// it. The caller decides whether these pins join the runner pins or replace them by
        /// clearing first, and calling it twice adds every pin twice. The Start choice depends on
        /// route, so call it after LoadMonkeys when that route should apply.
        /// </summary>
        public async Task LoadMuseumCategory()
        {
            // Yields first, like LoadMonkeys, so the many Add calls run after the caller already
            // holds the Task.
            await Task.Yield();

            // The same Start and Finish pair that LoadMonkeys and each other loader build. The
            // coordinates must be changed in all of them together to keep the pins in agreement.
            if (route == 3)
            {
                this.Monkeys.Add(new Monkey { Name = "Start", Location = new Location { Latitude = 38.151248926580074, Longitude = 23.96199569106102 }, Details = string.Empty, ImageUrl = string.Empty, IconId = 0, PinId = 0, Phone = string.Empty });
                this.Monkeys.Add(new Monkey { Name = "Finish", Location = new Location { Latitude = Location.km42Position.Latitude, Longitude = Location.km42Position.Longitude }, Details = string.Empty, ImageUrl = string.Empty, IconId = 1, PinId = 0, Phone = string.Empty });
            }
            else
            {
                // Used for any route other than 3, including 0 when LoadMonkeys has never run.
                this.Monkeys.Add(new Monkey { Name = "Start", Location = new Location { Latitude = Location.DefaultPosition.Latitude, Longitude = Location.DefaultPosition.Longitude }, Details = string.Empty, ImageUrl = string.Empty, IconId = 0, PinId = 0, Phone = string.Empty });
                this.Monkeys.Add(new Monkey { Name = "Finish", Location = new Location { Latitude = Location.km42Position.Latitude, Longitude = Location.km42Position.Longitude }, Details = string.Empty, ImageUrl = string.Empty, IconId = 1, PinId = 0, Phone = string.Empty });
            }


            // Each museum pin uses IconId 6 and PinId 1 and sets no FriendlyName. ShowDetail
            // therefore shows the info image for it and, when FriendlyName is null, captions it by
            // Name.
            this.Monkeys.Add(new Monkey
            {
                Name = "The Frissiras Museum",
                Location = new MarathonApp.Models.Location { Latitude = 37.9718, Longitude = 23.732614 },
                Details = "The Frissiras Museum, the only Museum for Contemporary European Painting in Greece.",
                ImageUrl = string.Empty,
                IconId = 6,
                PinId = 1,
                Phone = string.Empty
            });

            // Details is plain text that ShowDetail passes through DetailCategoryPinInfo. This
            // entry, like the rest, leaves ImageUrl and Phone as empty strings.
            this.Monkeys.Add(new Monkey
            {
                Name = "Museum of E.R.T. (Hellenic Broadcasting Corporation) ",
                Location = new MarathonApp.Models.Location { Latitude = 37.975012, Longitude = 23.742712 },
                Details = "This museum is a neoclassic building which accommodates the Museum of E.R.T. . The building was founded in 1990. On the 21st of May 1938, the radio station of Athens operated for the first time. In 1941, its operation was interrupted. In 1945, the National Radio Foundation was created and was renamed to Hellenic Broadcasting Corporation in 1975.",
                ImageUrl = string.Empty,
                IconId = 6,
                PinId = 1,
                Phone = string.Empty

            });

            this.Monkeys.Add(new Monkey
            {
                Name = "War Museum",
                Location = new MarathonApp.Models.Location { Latitude = 37.975382, Longitude = 23.74534 },
                Details = "The War Museum is an impressive modern building surrounded by gardens and trees. Its opening took place in 1975. In the courtyard located between the War Museum and the Byzantine Museum, there are a number of jets of the air force and tanks of the Greek army. In the warehouses, there are weapons and other military objects of the Greeks from antiquity up to the Korean war.",
                ImageUrl = string.Empty,
                IconId = 6,
                PinId = 1,
                Phone = string.Empty

            });

            this.Monkeys.Add(new Monkey
            {
                Name = "Byzantine and Christian Museum",
                Location = new MarathonApp.Models.Location { Latitude = 37.974848, Longitude = 23.744363 },
                Details = "It is housed in a building of spectacular architecture, the famous Villa Ilissia, which belonged to the Duchess of Plaisance. It was built in the period 1840-1848 as a winter residence of the Duchess, and is of Florentine rhythm. Drawings are attributed to Stamatis Kleanthes. When built, the building had views over the Valley of the river Ilissos. After the death of Duchess, it housed various military agencies. In 1930, it was restored and converted to Byzantine Museum thanks to archaeologist George Sotiriou and architect Aristotelis Zachos. It presents the art and architecture of the Christian religion from the early Christian period (4th century A.D.) until the mid-19th century. The expansion and renovation of the Museum was recently completed.",
                ImageUrl = string.Empty,
                IconId = 6,
                PinId = 1,
                Phone = string.Empty

            });




            // The backslash-quote pairs in Details are C# escapes and show as plain quotation
            // marks in the text.
            this.Monkeys.Add(new Monkey
            {
                Name = "Wine Museum",
                Location = new MarathonApp.Models.Location { Latitude = 37.993935, Longitude = 23.920679 },
                Details = "During your excursion in Mesogeia, do not forget to visit the Wine Museum, where you will be “taken” into the magical world of wine through its history and art. The Marcos family, owner of the winery \"Vineyards Mark\", created a place to host events, art and cultural exhibitions. There, you will find old objects from the history of wine and wine making, such as a rare portable press with wooden crusher, traditional cooper tools, old photographs from Mesogeia and many other objects around viticulture and the production of Attic wine.",
                ImageUrl = string.Empty,
                IconId = 6,
                PinId = 1,
                Phone = string.Empty

            });


            this.Monkeys.Add(new Monkey
            {
                Name = "The Museum of the Marathon sport",
                Location = new MarathonApp.Models.Location { Latitude = 38.154912, Longitude = 23.960918 },
                Details = "The permanent exhibition of the Olympic Marathon presents to the public the history of the Olympic Marathon from 1896 to 2000. More than 3,100 exhibits demonstrate and chronicle its history until today. It is a unique sports collection which could not be located anywhere else apart from the birthplace of the Marathon.",
                ImageUrl = string.Empty,
                IconId = 6,
                PinId = 1,
                Phone = string.Empty

            });


            this.Monkeys.Add(new Monkey
            {
                Name = "National Sculpture Gallery",
                Location = new MarathonApp.Models.Location { Latitude = 37.986544, Longitude = 23.781308 },
                Details = "In July 2004, the two buildings of the old royal stables at the Army Park, Goudi were launched. They now house the first National Sculpture Gallery of Greece, which operates as part of the National Gallery.",
                ImageUrl = string.Empty,
                IconId = 6,
                PinId = 1,
                Phone = string.Empty

            });

            // Same shape as the museum entries above, with IconId 6 and PinId 1; only the
            // indentation differs.
            this.Monkeys.Add(new Monkey
                {
                    Name = "Museum of Cycladic Art",
                    Location = new MarathonApp.Models.Location { Latitude = 37.97562, Longitude = 23.742853 },
                    Details = "This elegant neoclassical mansion is one of the most important works of the architect Ernst Ziller. Its construction began in 1895 and there lived the family of Otto and Athena Stathatou until 1938. In 1991, the building was the second wing of the Museum of Cycladic Art-N.P. Goulandris Foundation. Ιt is located on Neofitou Douka Street 4, housing the permanent collections that today are comprised by approximately 3,000 Cycladic items, ancient Greek and Cypriot art.",
                    ImageUrl = string.Empty,
                    IconId = 6,
                    PinId = 1,
                    Phone = string.Empty
                });
        }

        /// <summary>
        /// Appends Start, Finish and four recommended-path pins with IconId 8 and PinId 1. Like the
        /// other category loaders, it never clears Monkeys and reads the route left by LoadMonkeys.
        /// </summary>
        public async Task LoadRecomPathsCategory()
        {
            // Same early yield as the other loaders: the caller gets its Task before any pin is
            // added.
            await Task.Yield();

            // Start and Finish are chosen exactly as in LoadMonkeys; the default route 0 takes the
            // else branch.
            if (route == 3)
            {
                this.Monkeys.Add(new Monkey { Name = "Start", Location = new Location { Latitude = 38.151248926580074, Longitude = 23.96199569106102 }, Details = string.Empty, ImageUrl = string.Empty, IconId = 0, PinId = 0, Phone = string.Empty });
                this.Monkeys.Add(new Monkey { Name = "Finish", Location = new Location { Latitude = Location.km42Position.Latitude, Longitude = Location.km42Position.Longitude }, Details = string.Empty, ImageUrl = string.Empty, IconId = 1, PinId = 0, Phone = string.Empty });
            }
            else
            {
                this.Monkeys.Add(new Monkey { Name = "Start", Location = new Location { Latitude = Location.DefaultPosition.Latitude, Longitude = Location.DefaultPosition.Longitude }, Details = string.Empty, ImageUrl = string.Empty, IconId = 0, PinId = 0, Phone = string.Empty });
                this.Monkeys.Add(new Monkey { Name = "Finish", Location = new Location { Latitude = Location.km42Position.Latitude, Longitude = Location.km42Position.Longitude }, Details = string.Empty, ImageUrl = string.Empty, IconId = 1, PinId = 0, Phone = string.Empty });
            }


            // IconId 8 is outside the hidden set in ShowDetail, so selecting any of these pins
            // shows the info image.
            this.Monkeys.Add(new Monkey
                {
                    Name = "National Garden",
                    Location = new MarathonApp.Models.Location { Latitude = 37.97345, Longitude = 23.737892 },
                    Details = "The National Garden is the first organized space of greenery. It was created as an extension in the countryside of the palaces of “Othonos” and “Amalia”. The garden is made in order to adapt the Greek conditions and is supplemented with classic elements of Greece. The visitor can admire hundreds of species of trees, bushes, a lot of species of birds, lakes, various buildings (Children's Library, Building of a collection ofBotanics, traditionalcoffee), archaeological residues (mosaic of Roman villa, scattered made of marble architectural ruins),a solar clock, decorative elements (lakes), busts as Arist.Balaoriti, I. Eynardoy, I. Kapodistrias, JeanMoreas (Jean Moreas),D of. Solomos, Sp.Samaras. Finally, the visitor can wander in the space of animal and birds collection. The Garden remains open daily from sunrise to sunset.",
                    ImageUrl = string.Empty,
                    IconId = 8,
                    PinId = 1,
                    Phone = string.Empty
                });

            // Details uses \n\n escapes to split the text into paragraphs; they are real line
            // breaks in the string that reaches DetailCategoryPinInfo.
            this.Monkeys.Add(new Monkey
                {
                    Name = "Dionysiou Aeropagitou Street",
                    Location = new MarathonApp.Models.Location { Latitude = 37.969451, Longitude = 23.730143 },
                    Details = "The pedestrian precinct of Dionysiou Areopagitou (honoring with its name the ancient personality) starts on Vasilissis Amalias Avenue across the Hadrian’s Arch and continues stretching to the entrance of the Acropolis archaeological site. \n\nFrom there on, it is named Apostolou Pavlou (honoring the first person who preached Christianity to the Athenians) and slopes toward Ermou Street and Monastiraki.\n\nWhen going up and coming down on these two streets one has a beautiful view of the Acropolis and the Parthenon. These streets, planted with olive trees to the left and right, practically separate Acropolis hill from the one of Philopappou, Pnyx and the hill of the Nymphs, passing by the Thisio area. This is the favorite zone of the Athenians for their night outings in the center of the city. ",
                    ImageUrl = string.Empty,
                    IconId = 8,
                    PinId = 1,
                    Phone = string.Empty
                });

            this.Monkeys.Add(new Monkey
                {
                    Name = "The beach of Rafina",
                    Location = new MarathonApp.Models.Location { Latitude = 38.019370, Longitude = 24.011592 },
                    Details = "It is located in the center of the port, east from the ticket vendors. It has sand and its length is 600 meters. It is not organized by either the public or the private sector and is mainly for those who will be in the area of Rafina and own no means of transport.",
                    ImageUrl = string.Empty,
                    IconId = 8,
                    PinId = 1,
                    Phone = string.Empty
                });

            this.Monkeys.Add(new Monkey
                {
                    Name = "A proposed way to get to the garden of Athens",
                    Location = new MarathonApp.Models.Location { Latitude = 37.967944, Longitude = 23.735656 },
                    Details = "Starting from the “Kalimarmaro” Stadium or Panathenaic Stadium, direct yourselves towards the Road “Ardittoy\". When you reach the road “Anapauseos”, you have two choices, either to turn left and to visit the first Cemetery of Athens, where you can learn about the modern history of Greece through its monuments (“koimomeni” G. Chalepa), or you can direct yourselves towards the Temple of Olympian Zeus. You will find yourselves in the Roman extension of a city that was created during the years of “Adrianos” . You will know you are in this city because it is indiacted by the sign of the gate that dominates the city. After you visit the Gate of “Adrianos” and the Temple of Olympian Zeus, you can enjoy your walk in the National Garden and Zappeio. You can also see the Greek Parliament, where you can watch the change of guard in the monument of the “Unknown Soldier”.",
                    ImageUrl = string.Empty,
                    IconId = 8,
                    PinId = 1,
                    Phone = string.Empty
                });
        }

        /// <summary>
        /// The largest loader: Start, Finish and a long list of places with IconId 7 and PinId 1,
        /// appended to Monkeys without clearing it. Each Add raises CollectionChanged, so a bound
        /// map redraws once per pin.
        /// </summary>
        public async Task LoadNewAthensCategory()
        {
            // Yields before the Adds, as the other loaders do.
            await Task.Yield();

            // Route 3 gets the literal Start and every other route gets DefaultPosition, matching
            // LoadMonkeys.
            if (route == 3)
            {
                this.Monkeys.Add(new Monkey { Name = "Start", Location = new Location { Latitude = 38.151248926580074, Longitude = 23.96199569106102 }, Details = string.Empty, ImageUrl = string.Empty, IconId = 0, PinId = 0, Phone = string.Empty });
                this.Monkeys.Add(new Monkey { Name = "Finish", Location = new Location { Latitude = Location.km42Position.Latitude, Longitude = Location.km42Position.Longitude }, Details = string.Empty, ImageUrl = string.Empty, IconId = 1, PinId = 0, Phone = string.Empty });
            }
            else
            {
                this.Monkeys.Add(new Monkey { Name = "Start", Location = new Location { Latitude = Location.DefaultPosition.Latitude, Longitude = Location.DefaultPosition.Longitude }, Details = string.Empty, ImageUrl = string.Empty, IconId = 0, PinId = 0, Phone = string.Empty });
                this.Monkeys.Add(new Monkey { Name = "Finish", Location = new Location { Latitude = Location.km42Position.Latitude, Longitude = Location.km42Position.Longitude }, Details = string.Empty, ImageUrl = string.Empty, IconId = 1, PinId = 0, Phone = string.Empty });
            }


            // Every entry in this method shares IconId 7, so ShowDetail shows the info image for
            // each.
            this.Monkeys.Add(new Monkey
                {
                    Name = "Anafiotika",
                    Location = new MarathonApp.Models.Location { Latitude = 37.969766, Longitude = 23.725299 },
                    Details = "At the highest point below the archaeological site of the Acropolis, one will meet a cluster of houses, exhibiting the characteristic Cycladic architecture. The neighborhood is called the Anafiotika since the houses were built by craftsmen from the isle of Anafi, invited by the Bavarian King Otto to build the onetime Royal Palace that now houses the Parliament. A stroll through the tiny whitewashed alleys will take you on a mental voyage to the Cyclades, yet at the highest point the view to the north of the city brings you back to the reality of Athens. Now and forever the ‘do not miss’ of Athens, the area is one of the main tourist attractions, and enchants all those who visit it.",
                    ImageUrl = string.Empty,
                    IconId = 7,
                    PinId = 1,
                    Phone = string.Empty
                });

            this.Monkeys.Add(new Monkey
                {
                    Name = "The Elementary School",
                    Location = new MarathonApp.Models.Location { Latitude = 37.973667, Longitude = 23.731963 },
                    Details = "In 1875 the building doused the 2nd Elementary School of Athens and today the 74th Primary School.",
                    ImageUrl = string.Empty,
                    IconId = 7,
                    PinId = 1,
                    Phone = string.Empty
                });

            this.Monkeys.Add(new Monkey
                {
                    Name = "Zappeion Exhibition Hall",
                    Location = new MarathonApp.Models.Location { Latitude = 37.971686, Longitude = 23.736833 },
                    Details = "The Zappeion Exhibition Hall was the first building in the world to be constructed to serve Olympic needs. Its architecture is in the neoclassical order, with a Corinthian portico, and has organized its spaces fully in harmony with the purpose for which it was built. This building, along with the three-arched stone bridge over the Ilissus River that had been repaired, at the expense of Evangelis Zappas, and the surrounding gardens, collectively give us a charming picture of Athens in the early 20th century.",
                    ImageUrl = string.Empty,
                    IconId = 7,
                    PinId = 1,
                    Phone = string.Empty
                });

            this.Monkeys.Add(new Monkey
                {
                    Name = "New Palace (Presidential Palace)",
                    Location = new MarathonApp.Models.Location { Latitude = 37.972788, Longitude = 23.740831 },
                    Details = "The current Presidential Palace was built in the latest years of the 19th century, with donations from the Greek Government, designed by the architect Ernst Ziller (1837-1923). Construction began in 1891 and ended in 1897. It was a three-floor neoclassical building, with austere and strict symmetrical facade, flanked by two wings. When,  in 1909, a fire destroyed a large part of the Old Palace (today Parliament), the palace of Herod Atticus was temporarily used as the base of King George the First. After the murder of the latter and the enthronement of Constantine I (1913), it officially became a royal palace ( \"New Palace\"). With the eviction of the dynasty and the establishment of democracy (1924), the building was used as headquarters of the President of the Republic    (\"Governor\") until 1935, when dynasty kings were reestablished and settled again in Herodes Atticus. After the flee of Constantine II abroad in 1967, the building remained unused until the restoration in 1974. Since then, and after the final establishment of democracy, it has been used as the Presidential Palace.",
                    ImageUrl = string.Empty,
                    IconId = 7,
                    PinId = 1,
                    Phone = string.Empty
                });

            this.Monkeys.Add(new Monkey
                {
                    Name = "Maximos Mansion",
                    Location = new MarathonApp.Models.Location { Latitude = 37.973236, Longitude = 23.740132 },
                    Details = "The Maximos Mansion was built in 1924, based on the drawings of Anastasios Chelmi, graduate of Ecole Speciale of Paris. It belonged to Dimitrios Maximos (1873-1955), economist, governor of the National Bank (1920-1922), senator (1933-1935) and Prime Minister of government of coalition (1947). After Dimitrios’ death, the mansion devolved to the Greek State and, between years 1968-1972, accommodated Georgios Zoitaki. During post war years, it functioned as a guest house of important people and, during the decade 1980, it was used as the headquarters of each Prime Minister.",
                    ImageUrl = string.Empty,
                    IconId = 7,
                    PinId = 1,
                    Phone = string.Empty
                });

            this.Monkeys.Add(new Monkey
                {
                    Name = "Fire Service of Greece",
                    Location = new MarathonApp.Models.Location { Latitude = 37.974945, Longitude = 23.741354 },
                    Details = "The Fire Service of Greece was founded here during the period of Othonos and has remained there since. In 1854,  D. Kalergis, minister of Military men, proposed the constitution of a firefighting company. During that period, when a fire occurred in Athens, vehicles came out from the gate, while in the front ran a member of the service in order to vacate the street.\n\nTheir strange uniform, their bronze helmet and their obligation to maintain a beard distinguished the men of the fire service.",
                    ImageUrl = string.Empty,
                    IconId = 7,
                    PinId = 1,
                    Phone = string.Empty
                });

            this.Monkeys.Add(new Monkey
                {
                    Name = "Netherlands Residence- \"House of Phoebus\"",
                    Location = new MarathonApp.Models.Location { Latitude = 37.974018, Longitude = 23.742155 },
                    Details = "The Netherlands ambassadorial residence, also known as “House of Phoebus”, is a neoclassical building with Beaux-Arts elements. This application allows visitors to discover the adventurous history of the building, the people behind its construction, its carved wooden door, as well as the unique artwork decorating its walls. This is a private collection and may only be visited with the permission of the Netherlands Embassy in Greece.",
                    ImageUrl = string.Empty,
                    IconId = 7,
                    PinId = 1,
                    Phone = string.Empty
                });

            this.Monkeys.Add(new Monkey
                {
                    Name = "Building of D.O.E.",
                    Location = new MarathonApp.Models.Location { Latitude = 37.972961, Longitude = 23.742116 },
                    Details = "This buiilding is a three-level neoclassic building made by the drawings of Ernestoy Tsiller. The building accommodated the D.O.E. (International Economics Committee) in 1898. Later, it accommodated the Office of Democracy.",
                    ImageUrl = string.Empty,
                    IconId = 7,
                    PinId = 1,
                    Phone = string.Empty
                });



            this.Monkeys.Add(new Monkey
                {
                    Name = "Kolonaki square",
                    Location = new MarathonApp.Models.Location { Latitude = 37.977972, Longitude = 23.742996 },
                    Details = "The bourgeois fable of Kolonaki is relatively recent. An initial core of urban presence was created with the installation of foreign archaeological institutes and the library of Gennadius. The atmosphere draws “intellectual persons”, like Andreas Empeirikos or Takis Papatsonis. Now, in the 21st century, Kolonaki is considered the centre of the city. In the road Tsakalof, you can find commercial shops, cafes and restaurants.",
                    ImageUrl = string.Empty,
                    IconId = 7,
                    PinId = 1,
                    Phone = string.Empty
                });
            this.Monkeys.Add(new Monkey
                {
                    Name = "Ampelokipoi",
                    Location = new MarathonApp.Models.Location { Latitude = 37.989108, Longitude = 23.763439 },
                    Details = "Ambelokipoi is ... the Athens Tower, a landmark for the region with offices, banks, hospitals, and the mansions that exude the old aristocratic Athens. The Panathinaikos stadium, which has existed since 1922, is directly opposite from the old refugee buildings, the old theaters (Lambeti, Porta) and historic cafés (Sonia). As for the film fans, the Athenaeum, with hand-painted posters that attract attention while going down the Avenue, the Nirvana and the Anesis. The etymology of the name of the region is doubtful. It probably derived from the names \"vines\" and \"gardens\" because there were grapevines. Due to the very healthy climate, this region was exclusively an area for hospitals and infirmaries, before the war. ",
                    ImageUrl = string.Empty,
                    IconId = 7,
                    PinId = 1,
                    Phone = string.Empty
                });

            this.Monkeys.Add(new Monkey
                {
                    Name = "The port of Rafina",
                    Location = new MarathonApp.Models.Location { Latitude = 38.021446, Longitude = 24.009012 },
                    Details = "In 1994, Rafina becomes a municipality of Athens. Its port is the second largest after the one located in Piraeus. Today, Rafina is a beautiful, seaside, modern city that retains its color and preserves its identity, loves its inhabitants and attracts many tourists. The port is connected to Euboea (Marmari, Karystos), Andros, Mykonos, Paros, Naxos, Skyros.",
                    ImageUrl = string.Empty,
                    IconId = 7,
                    PinId = 1,
                    Phone = string.Empty
                });

            this.Monkeys.Add(new Monkey
                {
                    Name = "US Embassy",
                    Location = new MarathonApp.Models.Location { Latitude = 37.982040, Longitude = 23.755449 },
                    Details = "The famous architect of the Bauhaus School, Walter Gropius, designed the building. Constructions started in 1959 and ended in 1961. It is classified as a ‘monument'. In 2003, the city added some new green spaces behind the embassy, the Macedonian road park.",
                    ImageUrl = string.Empty,
                    IconId = 7,
                    PinId = 1,
                    Phone = string.Empty
                });

            this.Monkeys.Add(new Monkey
                {
                    Name = "Athens Concert Hall",
                    Location = new MarathonApp.Models.Location { Latitude = 37.981021, Longitude = 23.754079 },
                    Details = "Since 1991, when the “Athens Concert Hall” first operated, Greece acquired a modern cultural center with an international reputation and impact.",
                    ImageUrl = string.Empty,
                    IconId = 7,
                    PinId = 1,
                    Phone = string.Empty
                });

            this.Monkeys.Add(new Monkey
                {
                    Name = "Hilton Hotel",
                    Location = new MarathonApp.Models.Location { Latitude = 37.976183, Longitude = 23.750721 },
                    Details = "The Hilton Hotel is an emblematic building of Athens. Architects Emmanuel Voureka, Prokopis Vassiliadis and Spyros Staikos built it during 1958-1963. Its construction and size had caused much controversy for that time period,. Although it is modern and large, it has several classic elements, of which  the compositions of the painter Yannis Moralisstand out.",
                    ImageUrl = string.Empty,
                    IconId = 7,
                    PinId = 1,
                    Phone = string.Empty
                });

            this.Monkeys.Add(new Monkey
                {
                    Name = "The Cursor",
                    Location = new MarathonApp.Models.Location { Latitude = 37.976698, Longitude = 23.74943 },
                    Details = "The Cursor is statue made of glass, designed by the sculptor Kostas Varotsos. The statue was originally placed in Omonia Square, where it stayed until the metro started working. It was then transferred to the position where it is still located: the square Great School of the Nation, in front of the Hilton Hotel.",
                    ImageUrl = string.Empty,
                    IconId = 7,
                    PinId = 1,
                    Phone = string.Empty
                });

            this.Monkeys.Add(new Monkey
                {
                    Name = "Apartment building of the interwar",
                    Location = new MarathonApp.Models.Location { Latitude = 37.977156, Longitude = 23.749580 },
                    Details = "This building is  very characteristic of the interwar period. Built in 1927 through projects of the architect Costas Kitsikis, it is a characteristic example of the principle of \"ereker\", according to which volumes protruding from the side reach 1.4 m. Yet another apartment block of the thirties with a similar aesthetic is a little higher, at number 57 V. Sofias street.",
                    ImageUrl = string.Empty,
                    IconId = 7,
                    PinId = 1,
                    Phone = string.Empty
                });

            this.Monkeys.Add(new Monkey
                {
                    Name = "\"Evangelismos\"",
                    Location = new MarathonApp.Models.Location { Latitude = 37.980013, Longitude = 23.748439 },
                    Details = "For more than half a century, this hospital has remained the largest one in Athens, with 425 beds. The original building was founded between 1881-1883 by Queen Olga in a place where there were only fields and uncultivated areas. Plans had been made by the military engineer Anastasios Theofilas. In 1888, the first operating room was added, while in 1897-1898, the house of nurses was built. The small forest surrounding the hospital has great architecture and was recently part of green enrichment projects.",
                    ImageUrl = string.Empty,
                    IconId = 7,
                    PinId = 1,
                    Phone = string.Empty
                });

            // Details mixes a \r escape with \n\n escapes. How each break displays depends on the
            // control that shows DetailCategoryPinInfo.
            this.Monkeys.Add(new Monkey
                {
                    Name = "The Court of the Parliament",
                    Location = new MarathonApp.Models.Location { Latitude = 37.975485, Longitude = 23.73753 },
                    Details = "A German architect, Friedrich von Gärtner, built the famous building of the Old Palace during the period of Otto. The foundation began in 1836 and was completed in 1842. There lived Otto and Amalia –who took care to form the current National Garden. George the First also lived there, until 1913, as did the Queen Mother Olga until 1922.\rIn 1929, the construction of the monument of the Unknown Soldier began. It represents a soldier of antiquity who falls dead on the battlefield. The inauguration was in 1932. During the time of Venizelos, in 1930, the palace conversion projects of building to the House, the Senate and the State Council began.\n\nThe study was done by the architect A. Kriezi. The official installation of the Senate was held on August 2, 1934. On July 1, 1935 the parliament was installed at the court, which was moved from the building of the Old Parliament in Stadiou.",
                    ImageUrl = string.Empty,
                    IconId = 7,
                    PinId = 1,
                    Phone = string.Empty
                });

            this.Monkeys.Add(new Monkey
                {
                    Name = "Ermou Street",
                    Location = new MarathonApp.Models.Location { Latitude = 37.976890, Longitude = 23.724467 },
                    Details = "Ermou Street was one of the first roads that were designed in the modern city of Athens and is one of the main axes of the first urban plan of Athens, drafted by the architects Kleanthis and Schaubert in 1833. It was designed to become the main shopping street of the city, to feature stores to be crowned the capital of the modern era. It is no coincidence that this road was given the name of god of trades, Hermes.",
                    ImageUrl = string.Empty,
                    IconId = 7,
                    PinId = 1,
                    Phone = string.Empty
                });

            this.Monkeys.Add(new Monkey
                {
                    Name = "Mavili Square",
                    Location = new MarathonApp.Models.Location { Latitude = 37.982921, Longitude = 23.755935 },
                    Details = "Mavili Square exhibits a typical characteristic of the neighborhood, with apartment buildings from the '50s of brand architecture, along with their secret gardens and terraces. In Mike (Μικέ), you will try the best cheese-pie in Athens and, in the canteen of the square, the best Hot Dog since 1989.",
                    ImageUrl = string.Empty,
                    IconId = 7,
                    PinId = 1,
                    Phone = string.Empty
                });

            this.Monkeys.Add(new Monkey
                {
                    Name = "Liberty Park",
                    Location = new MarathonApp.Models.Location { Latitude = 37.980496, Longitude = 23.753242 },
                    Details = "The architect Vokotopoulou designed the Liberty Park in the 1960s. The 34th Regiment used the stone buildings located in the park during the Balkan wars and the dictatorship of the EAT-ESA for the detention and interrogation of prisoners. Today, they have been converted into a cultural center, the City of Athens Arts Centre, which houses two temporary exhibitions buildings. In a separate building, the Eleftherios Venizelos Museum is housed, which was founded in 1986. The museum of dictatorship Democratic Resistance is located behind the Arts Centre.",
                    ImageUrl = string.Empty,
                    IconId = 7,
                    PinId = 1,
                    Phone = string.Empty
                });

            this.Monkeys.Add(new Monkey
                {
                    Name = "Katehaki Footbridge",
                    Location = new MarathonApp.Models.Location { Latitude = 38.151105, Longitude = 23.774313 },
                    Details = "The Katehaki Footbridge, at Mesogeion Avenue, outside the Metro Station \"Katehaki\", has a total length of 94 meters and rises six meters above the highway pavement, forming an urban monument donated by the Athens Olympic for future generations. The impressive metal strings start at the tall pillar and literally secure the pavement in the air. The footbridge, designed by the Catalan architect Santiago Calatrava, ,helps to the direct and secure connection of the west side of the avenue and the subway station of the Metro, apart from the aesthetic value it brings to the region. In an interview, Calatrava said that what inspired him was the famous column of Hegesos at Keramikos, which transforms the line of the harp into a bridge.",
                    ImageUrl = string.Empty,
                    IconId = 7,
                    PinId = 1,
                    Phone = string.Empty
                });

            this.Monkeys.Add(new Monkey
                {
                    Name = "The Starting Point of Athens Classic Marathon",
                    Location = new MarathonApp.Models.Location { Latitude = 38.151249, Longitude = 23.960895 },
                    Details = "The aim of the project of forming the area of the Home Classic Marathon, which covers an area of \u200B\u200B58 acres, is to symbolically and functionally highlight the starting point of the Classic Marathon. The purpose is to point out the uniqueness of this predominantly Greek sport, to create the infrastructure for international events, and to form a single set of sports facilities that will be able to serve the needs for athleticism of the residents of Marathon and the surrounding are. ",
                    ImageUrl = string.Empty,
                    IconId = 7,
                    PinId = 1,
                    Phone = string.Empty
                });

            this.Monkeys.Add(new Monkey
                {
                    Name = "The Dam and the Lake of Marathon",
                    Location = new MarathonApp.Models.Location { Latitude = 38.166944, Longitude = 23.905278 },
                    Details = "The artificial lake of Marathon was created in 1931 and was used as the main source of water for Athens. It was formed by the construction of the dam of Marathon on the confluence of the streams of Charadrou and Varvava and became the main water reserve of the Greek capital until 1959. The area of \u200B\u200Bthe lake is 2450 acres and the maximum depth reaches 54 meters. The top of the dam (of which the construction started in 1926 and was completed in 1929) is located 227 meters above the sea level. The dam of Marathon was built by the US company ULEN, which retained the ownership of the water supply company until 1974.",
                    ImageUrl = string.Empty,
                    IconId = 7,
                    PinId = 1,
                    Phone = string.Empty
                });
        }

        /// <summary>
        /// Appends Start, Finish and history places with IconId 5 and PinId 1 to whatever pins
        /// Monkeys already holds.
        /// </summary>
        public async Task LoadHistoryCategory()
        {
            // Early yield, as in the other loaders.
            await Task.Yield();

            // Start is picked from route just as in the other loaders.
            if (route == 3)
            {
                this.Monkeys.Add(new Monkey { Name = "Start", Location = new Location { Latitude = 38.151248926580074, Longitude = 23.96199569106102 }, Details = string.Empty, ImageUrl = string.Empty, IconId = 0, PinId = 0, Phone = string.Empty });
                this.Monkeys.Add(new Monkey { Name = "Finish", Location = new Location { Latitude = Location.km42Position.Latitude, Longitude = Location.km42Position.Longitude }, Details = string.Empty, ImageUrl = string.Empty, IconId = 1, PinId = 0, Phone = string.Empty });
            }
            else
            {
                this.Monkeys.Add(new Monkey { Name = "Start", Location = new Location { Latitude = Location.DefaultPosition.Latitude, Longitude = Location.DefaultPosition.Longitude }, Details = string.Empty, ImageUrl = string.Empty, IconId = 0, PinId = 0, Phone = string.Empty });
                this.Monkeys.Add(new Monkey { Name = "Finish", Location = new Location { Latitude = Location.km42Position.Latitude, Longitude = Location.km42Position.Longitude }, Details = string.Empty, ImageUrl = string.Empty, IconId = 1, PinId = 0, Phone = string.Empty });
            }

            // IconId 5 is not in ShowDetail's hidden set, so the info image is shown for each pin
            // in this method.
            this.Monkeys.Add(new Monkey
                {
                    Name = "Temple of Seneschals",
                    Location = new MarathonApp.Models.Location { Latitude = 37.973913, Longitude = 23.741546 },
                    Details = "The Temple of Seneschais is commemorative of the demolished Orphanage Amalieiou. This church holds the heart of Alexandros Ypsilantis, which was transported in Athens by his brother Georgios in 1843. Initially, it was placed in a silver ampulla in the temple of St. Peace and it was later transported here.",
                    ImageUrl = string.Empty,
                    IconId = 5,
                    PinId = 1,
                    Phone =  string.Empty
                });

            this.Monkeys.Add(new Monkey
                {
                    Name = "Panathenaic Stadium-\"Kallimarmaro\"",
                    Location = new MarathonApp.Models.Location { Latitude = 37.967509, Longitude = 23.741610 },
                    Details = "This stadium is the oldest stadium currently operating in the world. Its age is calculated that it is 2.352 years. It was created 338 years B.C. \n\nThe stadium has the form of a petal, with a length of 193 meters. This is because running the stadium was the smaller distance which was then covered by the athletes. The smaller “sprint” for the runner was 193 metres, which was ran in two  stages (386 meters), and afterwards running multiples of the stadium. \n\nConsequently, the complete circle of elongated Panathenaic Stadium was 14 meters smaller than the current established 400 meters. The name as Panathenaic Stadium was acquired because it was created for the feasts of Panathinaion to take place. It is known that all festive events in Ancient Greece began as religious and then became athletic as years went by. The name “Kallimarmaro” began prevailing (mainly internationally) after the Olympic Fights of 2004. This was done to avoid  confusion with both the modern Olympic Stadium of Athens, and the football field of Panathinaikos in the Avenue Alexandra. ",
                    ImageUrl = string.Empty,
                    IconId = 5,
                    PinId = 1,
                    Phone =  string.Empty
                });

            this.Monkeys.Add(new Monkey
                {
                    Name = "Arch of Hadrian",
                    Location = new MarathonApp.Models.Location { Latitude = 37.970159, Longitude = 23.731990 },
                    Details = "The triumphal arch lies on an ancient street that led from the old city of Athens to the new, Roman section, built by Hadrian. It was constructed by the Athenians in 131 A.D., in honor of their benefactor emperor. Two inscriptions were carved on the architrave, one on each side: the first, on the side towards the Acropolis reads \"This is Athens, the ancient city of Theseus\"; the second, on the other side, facing the new city reads \"This is the city of Hadrian and not of Theseus\". ",
                    ImageUrl = string.Empty,
                    IconId = 5,
                    PinId = 1,
                    Phone = string.Empty
                });

            this.Monkeys.Add(new Monkey
                {
                    Name = "Temple of Zeus Olympian",
                    Location = new MarathonApp.Models.Location { Latitude = 37.969300, Longitude = 23.733100 },
                    Details = "The Temple of Zeus Olympian is one of the most important and most ancient sanctuaries of Athens. It was founded by Deykelionas, in honor of Dias, as an exchange for his salvation after the cataclysm.",
                    ImageUrl = string.Empty,
                    IconId = 5,
                    PinId = 1,
                    Phone = string.Empty
                });

            this.Monkeys.Add(new Monkey
                {
                    Name = "The Tomb of Athenians at the Marathon",
                    Location = new MarathonApp.Models.Location { Latitude = 38.117830, Longitude = 23.978421 },
                    Details = "The \"Soros\", a big tomb of earth, covered the 192 Athenians who were killed in the victorious battle against the Persians in 490 BC. The burning and the burial of the dead on the battlefield was an honor from the city of Athens to all of those who fell on the field. In the plain of Marathon is the tomb, which is nine meters tall, and was built to cover the bodies of the fallen soldiers.",
                    ImageUrl = string.Empty,
                    IconId = 5,
                    PinId = 1,
                    Phone = string.Empty
                });

            this.Monkeys.Add(new Monkey
                {
                    Name = "The vineyard of Athens",
                    Location = new MarathonApp.Models.Location { Latitude = 38.003510, Longitude = 23.883516 },
                    Details = "According to the mythology, Dionysus,  the god of wine and mirth, entrusted the residents of Athens with the cultivation of vines and the art of wine drinking. From ancient times, the vineyard of Mesogeia (located in Athens) was famous for its wines, which were distributed in Athens. It is the oldest and largest vineyard in Greece and it consists of 26 winemakers.",
                    ImageUrl = string.Empty,
                    IconId = 5,
                    PinId = 1,
                    Phone = string.Empty
                });

            // Details holds non-Latin characters in a C# string literal, so the source text must
            // be saved in an encoding that keeps them intact.
            this.Monkeys.Add(new Monkey
                {
                    Name = "Pheidippidou Street",
                    Location = new MarathonApp.Models.Location { Latitude = 37.985891, Longitude = 23.764121 },
                    Details = "Who was Pheidippides? In the ancient past, neither the Marathon nor any other similar event existed as a sport. \n\nThe idea for its establishment belongs to the French philologist Michel Breal (1832-1915), who persuaded his friend Pierre de Coubertin to include it in the program of the Olympic Games in Athens, in commemoration of the victory of the Greeks over the Persians at Marathon (490 BC). Often, the personality of Pheidippides is being identified with the soldier who, according to the then institution, ran, after the battle, to  the city of Athens, covering in a few hours a distance of 40 km. When he arrived, he exclaimed «Χαίρετε! Νενικήκαμεν!». In reality, the name of this soldier remains unknown.\n\nThe name of Pheidippides is known thanks to Herodotus, who says that he was the runner sent by the Athenians to Sparta to secure its help against the Persians. According to the \"father of history\", Pheidippides covered the distance of 240 km that separates the two cities in two days, but the response of the Spartans was daunting because of a strict custom.",
                    ImageUrl = string.Empty,
                    IconId = 5,
                    PinId = 1,
                    Phone = string.Empty
                });

            this.Monkeys.Add(new Monkey
                {
                    Name = "Rafina",
                    Location = new MarathonApp.Models.Location { Latitude = 38.023446, Longitude = 24.005924 },
                    Details = "One of the 100 municipalities of Athens defined by Cleisthenes was the ARAFIN. In the Municipality of Rafina findings have been identified EH development and Roman baths. The ancient port of Rafina was above the harbor. The modern history of Rafina started in 1923. The 1923 is the expropriation of land Skouze which Triglianous granted to refugees. Getting a new home, the Triglianoi, distinguished by the strength and spirit, build and upgrade a new Rafina. In 1929 he established the community of Rafina, with the only major settlement Junction Rafina, which even before the arrival of refugees from occupied lignite mine workers (majority Evvoiotes). In 1994, Rafina - second only to Piraeus port of Athens, is a municipality. Today Rafina is a beautiful beach, modern city that retains its color and respects its identity, loves its residents and attracts many tourists and visitors.",
                    ImageUrl = string.Empty,
                    IconId = 5,
                    PinId = 1,
                    Phone = string.Empty
                });

            this.Monkeys.Add(new Monkey
                {
                    Name = "Pikermi",
                    Location = new MarathonApp.Models.Location { Latitude = 38.002156, Longitude = 23.941411 },
                    Details = "The area of Pikermi is located in the  North Mesogaia and is built-up on the southeastern slopes of Mountain Pendeli. It is also developed on the ancient marathon route. The area is known for its watermills, its vineyards, and the Byzantine church which has celebrations every summer. The mountainous areas are close to the village of Daou Pendeli, where the church of Pantocrator is located, and serves as a relic of Mountain Pendeli's historical wealth.",
                    ImageUrl = string.Empty,
                    IconId = 5,
                    PinId = 1,
                    Phone = string.Empty
                });

            this.Monkeys.Add(new Monkey
                {
                    Name = "Plaka",
                    Location = new MarathonApp.Models.Location { Latitude = 37.970681, Longitude = 23.729414 },
                    Details = "It is called the neighborhood of the Gods and that’s what the beautiful Plaka is indeed. The most picturesque district of the city lies about the northern part of the Acropolis, with the bulk of it under the protection of UNESCO as an historic preservation zone. The landscape here comprises neoclassical buildings next to ancient ruins, Byzantine churches atop ancient temples, cobblestone streets, quaint cafes and restaurants, galleries and shops. Mostly limited to foot traffic, the calm district is ideal for walking, admiration, contemplation and reflection, on the same roads where Socrates once conversed with his students, under the sacred rock of the Acropolis that continues its perpetual journey through the ages.",
                    ImageUrl = string.Empty,
                    IconId = 5,
                    PinId = 1,
                    Phone = string.Empty
                });

            this.Monkeys.Add(new Monkey
                {
                    Name = "Metropolitan Cathedral of Athens",
                    Location = new MarathonApp.Models.Location { Latitude = 37.975514, Longitude = 23.729889 },
                    Details = "Construction of the Cathedral began on Christmas Day, 1842 with the laying of the cornerstone by King Otto and Queen Amalia. It remains a major landmark in Athens and the site of important ceremonies with national political figures present, as well as weddings and funerals of the rich and famous.",
                    ImageUrl = string.Empty,
                    IconId = 5,
                    PinId = 1,
                    Phone = string.Empty
                });

            this.Monkeys.Add(new Monkey
                {
                    Name = "Roman Agora and the Clock tower of Kyristos",
                    Location = new MarathonApp.Models.Location { Latitude = 37.974493, Longitude = 23.727028 },
                    Details = "It could be characterized as the first trading center of antiquity and is a remnant of the Roman period of the city. After the request of the Athenians and with the donations of Julius Caesar and Augustus, the Roman Agora was built in 19-11 BC, which, although it was independent from the Ancient Agora, was created in a same structure combining the Roman architecture with the Greek, classical tradition. The columns at the entrance of the archaeological site were once the Gate of Athena Archegetis, whereas moving in the market you will see a drinking fountain with a cistern on its back, the Agoranomio (or Sebastio since, according to the inscription on its front \"to the Respected gods\", the space was intended for the imperial worship), the Vespasianes (public toilets of the era) and the most important building of the place, the Tower of the Winds or the Clock Tower of Kyristos.The Winds, the name by which is today known the monument, is an octagonal tower made of pentelic marble, with sides of 3,20m in length. \n\nOn the top of the conical roof, a brass wind-vane in the form of a Triton pointed the direction of the winds, which are depicted embossed in the upper part of each side, personified and holding their symbols.\n\nTheir names are engraved below the cornice: BOREAS, KAIKIAS, APILIOTIS, EVROS, NOTOS, LIPS, ZEFYROS and SKIRON. Below each wind there are engraved beams in various formations sharing a sundial. It was most likely constructed around 47 BC by the astronomer Andronicos from Kyrros of Macedonia.Apart from being a clock tower, the  Tower of the Winds seem to have been some kind of weather station evoking public admiration back then as well as till our days, as an achievement of science.",
                    ImageUrl = string.Empty,
                    IconId = 5,
                    PinId = 1,
                    Phone = string.Empty
                });

            this.Monkeys.Add(new Monkey
                {
                    Name = "The Bath House of the Winds Museum in Athens",
                    Location = new MarathonApp.Models.Location { Latitude = 37.973804, Longitude = 23.728087 },
                    Details = "The Bath-house of the Winds, or Hammam of Abid Efendi as it was called, is the only one remaining of the three public baths in Athens in the late 19th century. Dating to the first period of Turkish rule (15th-17th c.), it is located near the Roman Agora and the Tower of the Winds. The bath-house functioned until 1965. Since 1999 (when restoration was completed), it has been a branch of the Museum of Greek Folk Art and  operates as a museum devoted to the theme of historical views of bodily cleanliness, care, and beautification.",
                    ImageUrl = string.Empty,
                    IconId = 5,
                    PinId = 1,
                    Phone = string.Empty
                });

            this.Monkeys.Add(new Monkey
                {
                    Name = "Agios Nikolaos Ragkavas Church",
                    Location = new MarathonApp.Models.Location { Latitude = 37.971845, Longitude = 23.729566 },
                    Details = "The beauteous Byzantine church of Agios Nikolaos Rangavas is located at Prytaniou Street in Plaka, on the northeastern side of the hill of the Acropolis.It is dated from the second half of the 11th century, according to the inscription of the Leon Rangavas that has been found on a stanchion of the dome. A sight, which is linked to two significant moments in Modern Greek history, is the bell hanging inside the church, which is, according to tradition, the first one placed in a church after the Revolution and the first one, which chimed the liberation of Athens from the Germans.If you pass through the area on a Sunday morning, after the service, the hospitable bevy of Agios Nikolaos will offer you coffee and biscuits.",
                    ImageUrl = string.Empty,
                    IconId = 5,
                    PinId = 1,
                    Phone = string.Empty
                });
        }



        /// <summary>
        /// Appends Start, Finish and five entertainment places. These are the only pins in the
        /// class with PinId 2, and all of them use IconId 4.
        /// </summary>
        public async Task LoadEntertainmentCategory()
        {
            // Early yield, matching the other loaders.
            await Task.Yield();

            // Start choice follows route, the same as in LoadMonkeys.
            if (route == 3)
            {
                this.Monkeys.Add(new Monkey { Name = "Start", Location = new Location { Latitude = 38.151248926580074, Longitude = 23.96199569106102 }, Details = string.Empty, ImageUrl = string.Empty, IconId = 0, PinId = 0, Phone = string.Empty });
                this.Monkeys.Add(new Monkey { Name = "Finish", Location = new Location { Latitude = Location.km42Position.Latitude, Longitude = Location.km42Position.Longitude }, Details = string.Empty, ImageUrl = string.Empty, IconId = 1, PinId = 0, Phone = string.Empty });
            }
            else
            {
                this.Monkeys.Add(new Monkey { Name = "Start", Location = new Location { Latitude = Location.DefaultPosition.Latitude, Longitude = Location.DefaultPosition.Longitude }, Details = string.Empty, ImageUrl = string.Empty, IconId = 0, PinId = 0, Phone = string.Empty });
                this.Monkeys.Add(new Monkey { Name = "Finish", Location = new Location { Latitude = Location.km42Position.Latitude, Longitude = Location.km42Position.Longitude }, Details = string.Empty, ImageUrl = string.Empty, IconId = 1, PinId = 0, Phone = string.Empty });
            }

            // IconId 4 is not in ShowDetail's hidden set, so the info image is shown for these
            // pins. No FriendlyName is set, so the caption comes from Name when FriendlyName is
            // null.
            this.Monkeys.Add(new Monkey
                {
                    Name = "Cafe-bistro \"ILISSIA\"",
                    Location = new MarathonApp.Models.Location { Latitude = 37.973894, Longitude = 23.744120 },
                    Details = "Cafe-bistro \"ILISSIA\" is a place in the garden of the Byzantine and Christian Museum where guests can enjoy coffee, sweets or a light meal in a pleasant and calm environment.",
                    ImageUrl = string.Empty,
                    IconId = 4,
                    PinId = 2,
                    Phone = string.Empty
                });

            this.Monkeys.Add(new Monkey
                {
                    Name = "The Coffee Shop",
                    Location = new MarathonApp.Models.Location { Latitude = 37.975904, Longitude = 23.742230 },
                    Details = "In the cool patio of MKT operates the coffee shop of the museum, a particularly elegant corner in downtown Athens. The visitor can rest here while enjoying coffee, fresh juices or a light lunch, in a calm and attractive environment.",
                    ImageUrl = string.Empty,
                    IconId = 4,
                    PinId = 2,
                    Phone = string.Empty
                });

            this.Monkeys.Add(new Monkey
                {
                    Name = "Makrygianni Street",
                    Location = new MarathonApp.Models.Location { Latitude = 37.968685, Longitude = 23.728636 },
                    Details = "Just outside the Acropolis metro station is Makrygiannis street. It’s a popular pedestrian street not only because of the metro station, but also because it houses numerous café and restaurants.",
                    ImageUrl = string.Empty,
                    IconId = 4,
                    PinId = 2,
                    Phone = string.Empty
                });

            this.Monkeys.Add(new Monkey
                {
                    Name = "Kydathinaiwn Street",
                    Location = new MarathonApp.Models.Location { Latitude = 37.972341, Longitude = 23.731908 },
                    Details = "Mpakaliarakia: This taverna is run by the Damigos family and situated in the basement of number 41 Kidathineon Street, and maintains the same folkloric style since it first opened (1864). For over a hundred and forty years it has served fried cod fish imported from Norway, and aromatic wine from Mesogeia. It's trade mark is an authentic ancient column in the middle of the main hall, which brings admiration from the customers. Brettos: the oldest distillery in Athens, is an excellent place to have a drink.",
                    ImageUrl = string.Empty,
                    IconId = 4,
                    PinId = 2,
                    Phone = string.Empty
                });

            this.Monkeys.Add(new Monkey
                {
                    Name = "Filomousou Etaireias square",
                    Location = new MarathonApp.Models.Location { Latitude = 37.971799, Longitude = 23.731191 },
                    Details = "Plenty of bars, cafes, ouzo joints and restaurants surrounding the square attract a constant stream of tourists and younger Athenians. Directly opposite the square’s cinema is the old summer cinema, Cine Paris, a truly unique theatre experience.",
                    ImageUrl = string.Empty,
                    IconId = 4,
                    PinId = 2,
                    Phone = string.Empty
                });
        }
    }
}
