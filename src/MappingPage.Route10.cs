/*
 * Builds one fixed route by appending an ordered run of latitude/longitude points, all written as
 * literals, to the RouteCoordinates collection of the _map field that the MappingPage partial
 * class shares across its parts. The single method takes no input and returns nothing, and its
 * only effect is its sequence of Add calls, so the order of the statements is the order of the
 * points along the route. Each point is a Xamarin.Forms.Maps Position, whose constructor takes
 * latitude first and longitude second. The Position alias makes the name mean that Maps type even
 * though Plugin.Geolocator.Abstractions is also imported. The path heads north, swings east and
 * north-east to a turnaround, then comes back south-west and ends south of where it began.
 */
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Xamarin.Forms.Xaml;
using Plugin.Geolocator;
using Plugin.Geolocator.Abstractions;
using Position = Xamarin.Forms.Maps.Position;

namespace MarathonApp
{
    public partial class MappingPage : ContentPage
    {
        /// <summary>
        /// Adds the route's points to _map.RouteCoordinates and does nothing else. Nothing here
        /// clears or inspects the collection, so any entries already in it stay ahead of these
        /// points. _map and its RouteCoordinates must already be set, because a null at either
        /// place makes the first Add throw NullReferenceException. Across all points, latitude runs
        /// from 37.9682556 to 37.990913 and longitude from 23.731548 to 23.771268. At about 111 km
        /// per degree of latitude and about 87.5 km per degree of longitude at this latitude, that
        /// is roughly 2.5 km north to south by 3.5 km west to east.
        /// </summary>
        private void MarathonRoute10() { 
            //START OF PATH 
            _map.RouteCoordinates.Add(new Position(37.9729727, 23.7348496));
            // The first point, just before this one, uses seven decimal places, while most of the
            // others use about fifteen. Seven places of latitude already resolve about a
            // centimetre. From here to the bend below, latitude climbs from 37.97337 to 37.97684
            // while longitude moves only from 23.73518 to 23.73588, so this stretch runs nearly
            // due north for about 385 m.
            _map.RouteCoordinates.Add(new Position(37.97336900871431, 23.73518407344818));
            _map.RouteCoordinates.Add(new Position(37.97389337230164, 23.735350370407104));
            _map.RouteCoordinates.Add(new Position(37.97465030990604, 23.735516667366028));
            _map.RouteCoordinates.Add(new Position(37.97550872690562, 23.73569905757904));
            _map.RouteCoordinates.Add(new Position(37.97602038940591, 23.735784888267517));
            _map.RouteCoordinates.Add(new Position(37.976455934013146, 23.735833168029785));
            _map.RouteCoordinates.Add(new Position(37.97683650485511, 23.735876083374023));
            // Longitude peaked on the point above at 23.735876 and starts to fall here while
            // latitude keeps rising, so the route bends north-west. Between here and the cluster
            // of short steps below, latitude gains 0.00446, about 495 m, and longitude loses
            // 0.00383, about 335 m.
            _map.RouteCoordinates.Add(new Position(37.977386214809776, 23.7354576587677));
            _map.RouteCoordinates.Add(new Position(37.97786826476639, 23.735017776489258));
            _map.RouteCoordinates.Add(new Position(37.978337626155614, 23.734636902809143));
            _map.RouteCoordinates.Add(new Position(37.978836583620165, 23.73420238494873));
            _map.RouteCoordinates.Add(new Position(37.97966958131979, 23.73347818851471));
            _map.RouteCoordinates.Add(new Position(37.98016007300447, 23.733054399490356));
            _map.RouteCoordinates.Add(new Position(37.98065901807882, 23.732619881629944));
            _map.RouteCoordinates.Add(new Position(37.98128058050248, 23.732104897499084));
            _map.RouteCoordinates.Add(new Position(37.98184717023388, 23.731627464294434));
            // These five points sit only a few metres apart; between the second and the third,
            // latitude moves by 0.000019, about 2 m. They trace a tight bend. Longitude bottoms
            // out at 23.731548 on the second point, the westernmost of the whole route, and rises
            // after it.
            _map.RouteCoordinates.Add(new Position(37.98194019201053, 23.731568455696106));
            _map.RouteCoordinates.Add(new Position(37.98196556156552, 23.731548339128494));
            _map.RouteCoordinates.Add(new Position(37.981984588726, 23.7315671145916));
            _map.RouteCoordinates.Add(new Position(37.98199198817596, 23.73158723115921));
            _map.RouteCoordinates.Add(new Position(37.98201735771303, 23.73161807656288));
            // Past the bend the route heads east-north-east. Across these four points latitude
            // rises by 0.00065, about 72 m, and longitude by 0.00118, about 103 m.
            _map.RouteCoordinates.Add(new Position(37.982174860059466, 23.731909096240997));
            _map.RouteCoordinates.Add(new Position(37.98242221205543, 23.73237580060959));
            _map.RouteCoordinates.Add(new Position(37.98267167732653, 23.732823729515076));
            _map.RouteCoordinates.Add(new Position(37.98282177890302, 23.733091950416565));
            // Another cluster of short steps. Latitude tops out at 37.982851 on the third point of
            // the group and then falls while longitude keeps climbing, so the heading swings from
            // north-east to south-east.
            _map.RouteCoordinates.Add(new Position(37.98282600711201, 23.73313218355179));
            _map.RouteCoordinates.Add(new Position(37.98284926225701, 23.733180463314056));
            _map.RouteCoordinates.Add(new Position(37.98285137636074, 23.733212649822235));
            _map.RouteCoordinates.Add(new Position(37.98282177890302, 23.733244836330414));
            _map.RouteCoordinates.Add(new Position(37.982775268588206, 23.733293116092682));

            // A long south-east run starts here. Over these twenty points latitude falls from
            // 37.98241 to 37.97729, about 568 m, and longitude rises from 23.73360 to 23.73775,
            // about 363 m.
            _map.RouteCoordinates.Add(new Position(37.98240952735796, 23.733601570129395));
            _map.RouteCoordinates.Add(new Position(37.982045898431764, 23.733912706375122));
            _map.RouteCoordinates.Add(new Position(37.9818535126315, 23.734068274497986));
            _map.RouteCoordinates.Add(new Position(37.98171186562101, 23.73419165611267));
            _map.RouteCoordinates.Add(new Position(37.98153639207959, 23.734331130981445));
            _map.RouteCoordinates.Add(new Position(37.98129115124646, 23.734508156776428));
            _map.RouteCoordinates.Add(new Position(37.98098037073748, 23.734736144542694));
            _map.RouteCoordinates.Add(new Position(37.980576565525055, 23.735071420669556));
            _map.RouteCoordinates.Add(new Position(37.980310179718344, 23.735283315181732));
            _map.RouteCoordinates.Add(new Position(37.98003322202099, 23.735492527484894));
            _map.RouteCoordinates.Add(new Position(37.97971820779699, 23.735744655132294));
            _map.RouteCoordinates.Add(new Position(37.9794835318922, 23.73593509197235));
            _map.RouteCoordinates.Add(new Position(37.979145258997306, 23.736243546009064));
            _map.RouteCoordinates.Add(new Position(37.978883096431304, 23.736442029476166));
            _map.RouteCoordinates.Add(new Position(37.97856384881625, 23.736737072467804));
            _map.RouteCoordinates.Add(new Position(37.97833551192186, 23.736906051635742));
            _map.RouteCoordinates.Add(new Position(37.97806700373903, 23.737109899520874));
            _map.RouteCoordinates.Add(new Position(37.977751981075386, 23.73735934495926));
            _map.RouteCoordinates.Add(new Position(37.97747501372388, 23.73759537935257));
            _map.RouteCoordinates.Add(new Position(37.97728895873296, 23.73774826526642));
            // Longitude peaks at 23.737810 on the second point here and decreases after it while
            // latitude keeps falling, which turns the route from south-east to nearly due south.
            _map.RouteCoordinates.Add(new Position(37.97721073092548, 23.737785816192627));
            _map.RouteCoordinates.Add(new Position(37.977138845839676, 23.73780995607376));
            _map.RouteCoordinates.Add(new Position(37.97705216078963, 23.737788498401642));

            // Heading almost due south: over these six points latitude drops by 0.00071, about 79
            // m, and longitude by only 0.000126, about 11 m. The fifth and sixth points share
            // exactly the same longitude.
            _map.RouteCoordinates.Add(new Position(37.97671810524909, 23.737734854221344));
            _map.RouteCoordinates.Add(new Position(37.976415762531346, 23.737665116786957));
            _map.RouteCoordinates.Add(new Position(37.97622547626625, 23.737624883651733));
            _map.RouteCoordinates.Add(new Position(37.976054218205846, 23.73760610818863));
            _map.RouteCoordinates.Add(new Position(37.97603307520772, 23.737608790397644));
            _map.RouteCoordinates.Add(new Position(37.976007703601915, 23.737608790397644));
            // Longitude starts rising again here, which turns the route east.
            _map.RouteCoordinates.Add(new Position(37.97598233198736, 23.737638294696808));
            _map.RouteCoordinates.Add(new Position(37.97597598908234, 23.73768389225006));
            // Long eastward run. Across this group longitude gains 0.00534, about 467 m, while
            // latitude changes by only 0.00056, about 62 m. Latitude reaches its lowest of the
            // stretch, 37.975352, near the end of the group and then begins to climb.
            _map.RouteCoordinates.Add(new Position(37.97593581733786, 23.73804062604904));
            _map.RouteCoordinates.Add(new Position(37.975863931003424, 23.738526105880737));
            _map.RouteCoordinates.Add(new Position(37.975817416278886, 23.73894989490509));
            _map.RouteCoordinates.Add(new Position(37.97577513014012, 23.739303946495056));
            _map.RouteCoordinates.Add(new Position(37.97569267209944, 23.73971164226532));
            _map.RouteCoordinates.Add(new Position(37.9756250141507, 23.740108609199524));
            _map.RouteCoordinates.Add(new Position(37.975557356139625, 23.740537762641907));
            _map.RouteCoordinates.Add(new Position(37.975466440589024, 23.741299510002136));
            _map.RouteCoordinates.Add(new Position(37.97537552492578, 23.74199688434601));
            _map.RouteCoordinates.Add(new Position(37.97535226741246, 23.742514550685883));
            _map.RouteCoordinates.Add(new Position(37.97536072469089, 23.743075132369995));
            _map.RouteCoordinates.Add(new Position(37.97537763924482, 23.743380904197693));
            // From here latitude climbs faster, so the route drifts east-north-east. Through the
            // end of the next group it gains 0.00121 of latitude, about 135 m, against 0.00498 of
            // longitude, about 435 m.
            _map.RouteCoordinates.Add(new Position(37.975466440589024, 23.743737637996674));
            _map.RouteCoordinates.Add(new Position(37.97562712846254, 23.74433845281601));

            _map.RouteCoordinates.Add(new Position(37.97574764413686, 23.744987547397614));
            _map.RouteCoordinates.Add(new Position(37.97588295974584, 23.74560445547104));
            _map.RouteCoordinates.Add(new Position(37.975950617456824, 23.74572515487671));
            _map.RouteCoordinates.Add(new Position(37.975973874780536, 23.745765388011932));
            _map.RouteCoordinates.Add(new Position(37.975997132096914, 23.745805621147156));
            _map.RouteCoordinates.Add(new Position(37.97600347500009, 23.74586194753647));
            _map.RouteCoordinates.Add(new Position(37.97615147591881, 23.74647617340088));
            _map.RouteCoordinates.Add(new Position(37.976439019707705, 23.747739493846893));
            _map.RouteCoordinates.Add(new Position(37.97658490546398, 23.748383224010468));
            _map.RouteCoordinates.Add(new Position(37.97662507685321, 23.748501241207123));
            _map.RouteCoordinates.Add(new Position(37.97668004819228, 23.7487131357193));

            // The northward share grows. From here to the blank line latitude gains 0.00289, about
            // 321 m, and longitude 0.00430, about 376 m.
            _map.RouteCoordinates.Add(new Position(37.97683650485511, 23.74942123889923));
            _map.RouteCoordinates.Add(new Position(37.97698873263938, 23.750011324882507));
            _map.RouteCoordinates.Add(new Position(37.977016218177894, 23.75018835067749));
            _map.RouteCoordinates.Add(new Position(37.977022560993014, 23.750274181365967));
            _map.RouteCoordinates.Add(new Position(37.97706907495378, 23.750378787517548));
            // Steps here are longer than in the bends, about 55 to 65 m each. For example, from
            // the point above to this one latitude moves 0.00037, about 41 m, and longitude
            // 0.00058, about 50 m.
            _map.RouteCoordinates.Add(new Position(37.97743907131921, 23.75095546245575));
            _map.RouteCoordinates.Add(new Position(37.97776889507825, 23.75144898891449));
            _map.RouteCoordinates.Add(new Position(37.97806277525588, 23.751786947250366));
            _map.RouteCoordinates.Add(new Position(37.97841796699346, 23.75217318534851));
            _map.RouteCoordinates.Add(new Position(37.97888098221325, 23.752739131450653));
            _map.RouteCoordinates.Add(new Position(37.97934822292136, 23.753288984298706));
            _map.RouteCoordinates.Add(new Position(37.97972877876604, 23.75371813774109));

            // North-east at close to 45 degrees. Across this group latitude gains 0.00511, about
            // 568 m, and longitude 0.00614, about 537 m, so the northward and eastward progress in
            // metres is nearly equal.
            _map.RouteCoordinates.Add(new Position(37.980028993651096, 23.754061460494995));
            _map.RouteCoordinates.Add(new Position(37.98061039222498, 23.75460594892502));
            _map.RouteCoordinates.Add(new Position(37.980938087573314, 23.75492513179779));
            _map.RouteCoordinates.Add(new Position(37.9814898809501, 23.755448162555695));
            _map.RouteCoordinates.Add(new Position(37.98213257758355, 23.75605970621109));
            _map.RouteCoordinates.Add(new Position(37.98234821795601, 23.756341338157654));
            _map.RouteCoordinates.Add(new Position(37.98265053623475, 23.75672221183777));
            _map.RouteCoordinates.Add(new Position(37.982999363470256, 23.757438361644745));
            _map.RouteCoordinates.Add(new Position(37.983286880429844, 23.757998943328857));
            _map.RouteCoordinates.Add(new Position(37.98363781872142, 23.75853806734085));
            _map.RouteCoordinates.Add(new Position(37.984020466391705, 23.758967220783234));
            _map.RouteCoordinates.Add(new Position(37.98438197147361, 23.759358823299408));
            _map.RouteCoordinates.Add(new Position(37.98466102681002, 23.759675323963165));
            _map.RouteCoordinates.Add(new Position(37.984950651302015, 23.759986460208893));
            _map.RouteCoordinates.Add(new Position(37.985143028982314, 23.760195672512054));

            // Still north-east, but the points close up to steps of a few metres as the route
            // rounds the northern edge of this stretch.
            _map.RouteCoordinates.Add(new Position(37.98543687963028, 23.760431706905365));
            _map.RouteCoordinates.Add(new Position(37.98572650105983, 23.760627508163452));
            _map.RouteCoordinates.Add(new Position(37.98611547986714, 23.760914504528046));
            _map.RouteCoordinates.Add(new Position(37.98635224856631, 23.761102259159088));
            _map.RouteCoordinates.Add(new Position(37.9865002286153, 23.76120686531067));
            _map.RouteCoordinates.Add(new Position(37.98650868460909, 23.761244416236877));
            // This point and the next have exactly the same latitude, 37.98651291260562, the
            // highest so far. After them latitude falls slightly while longitude keeps rising,
            // giving an east-south-east heading.
            _map.RouteCoordinates.Add(new Position(37.98651291260562, 23.76127392053604));
            _map.RouteCoordinates.Add(new Position(37.98651291260562, 23.76130610704422));
            // Over these points latitude drops by 0.00040, about 44 m, while longitude gains
            // 0.00204, about 179 m. Latitude bottoms out at 37.986067 on the second-last point of
            // the group and rises again on the last.
            _map.RouteCoordinates.Add(new Position(37.986485430623844, 23.761402666568756));
            _map.RouteCoordinates.Add(new Position(37.98646640463042, 23.761504590511322));
            _map.RouteCoordinates.Add(new Position(37.986379730597996, 23.76190960407257));
            _map.RouteCoordinates.Add(new Position(37.98622118027369, 23.762663304805756));
            _map.RouteCoordinates.Add(new Position(37.98609433976757, 23.763100504875183));
            _map.RouteCoordinates.Add(new Position(37.986066857629005, 23.763355314731598));
            _map.RouteCoordinates.Add(new Position(37.98609011174692, 23.763446509838104));

            // Latitude and longitude both rise from here, which turns the route north-east.
            _map.RouteCoordinates.Add(new Position(37.98616410207306, 23.763561844825745));
            _map.RouteCoordinates.Add(new Position(37.98622540828677, 23.763634264469147));
            _map.RouteCoordinates.Add(new Position(37.98626768840432, 23.763728141784668));
            _map.RouteCoordinates.Add(new Position(37.986305740489286, 23.763813972473145));
            _map.RouteCoordinates.Add(new Position(37.986510798607405, 23.76434236764908));
            _map.RouteCoordinates.Add(new Position(37.98621272424677, 23.76359537243843));
            _map.RouteCoordinates.Add(new Position(37.98613767696516, 23.76352295279503));
            _map.RouteCoordinates.Add(new Position(37.98625289036595, 23.763678520917892));
            _map.RouteCoordinates.Add(new Position(37.98629517046766, 23.76377910375595));
            _map.RouteCoordinates.Add(new Position(37.98640509861807, 23.7640580534935));
            // A steady north-east run. Across this group latitude gains 0.00153, about 170 m, and
            // longitude 0.00218, about 191 m.
            _map.RouteCoordinates.Add(new Position(37.98669683021873, 23.764826506376266));
            _map.RouteCoordinates.Add(new Position(37.986831068645294, 23.765164464712143));
            _map.RouteCoordinates.Add(new Position(37.98687546240162, 23.765257000923157));
            _map.RouteCoordinates.Add(new Position(37.98695685088509, 23.76538708806038));
            _map.RouteCoordinates.Add(new Position(37.98718938891187, 23.7656968832016));
            _map.RouteCoordinates.Add(new Position(37.98737224784253, 23.765903413295746));
            _map.RouteCoordinates.Add(new Position(37.987580473931146, 23.766115307807922));
            _map.RouteCoordinates.Add(new Position(37.987745363206436, 23.766303062438965));
            _map.RouteCoordinates.Add(new Position(37.987899682320645, 23.76646399497986));
            _map.RouteCoordinates.Add(new Position(37.98800538015679, 23.766592741012573));
            _map.RouteCoordinates.Add(new Position(37.988088881339664, 23.766717463731766));
            _map.RouteCoordinates.Add(new Position(37.98815441384701, 23.766823410987854));
            _map.RouteCoordinates.Add(new Position(37.98817766730332, 23.766870349645615));
            _map.RouteCoordinates.Add(new Position(37.98818823705373, 23.76691997051239));
            _map.RouteCoordinates.Add(new Position(37.988203034701755, 23.766964226961136));
            _map.RouteCoordinates.Add(new Position(37.988225231168194, 23.76700982451439));
            // Continuing north-east towards the turnaround. Up to the cluster of tiny steps below,
            // latitude gains 0.00258, about 286 m, and longitude 0.00400, about 350 m.
            _map.RouteCoordinates.Add(new Position(37.98830873210087, 23.767164051532745));
            _map.RouteCoordinates.Add(new Position(37.98843239786453, 23.76739338040352));
            _map.RouteCoordinates.Add(new Position(37.98859094341043, 23.767669647932053));
            _map.RouteCoordinates.Add(new Position(37.988695583283025, 23.767874836921692));
            _map.RouteCoordinates.Add(new Position(37.98878648244517, 23.768057227134705));
            _map.RouteCoordinates.Add(new Position(37.9888805523897, 23.768244981765747));
            _map.RouteCoordinates.Add(new Position(37.98897885006808, 23.768417984247208));
            _map.RouteCoordinates.Add(new Position(37.98914796404522, 23.768722414970398));
            _map.RouteCoordinates.Add(new Position(37.98931179283885, 23.76901611685753));
            _map.RouteCoordinates.Add(new Position(37.98944391256721, 23.769242763519287));
            _map.RouteCoordinates.Add(new Position(37.98958977247099, 23.769486844539642));
            _map.RouteCoordinates.Add(new Position(37.98972189169873, 23.769662529230118));
            _map.RouteCoordinates.Add(new Position(37.98983604251991, 23.76982346177101));
            _map.RouteCoordinates.Add(new Position(37.98999035723656, 23.7700192630291));
            _map.RouteCoordinates.Add(new Position(37.99010133679786, 23.770146667957306));
            _map.RouteCoordinates.Add(new Position(37.99027044818748, 23.770335763692856));
            _map.RouteCoordinates.Add(new Position(37.990510374302644, 23.770613372325897));
            _map.RouteCoordinates.Add(new Position(37.99071859148469, 23.770903050899506));
            _map.RouteCoordinates.Add(new Position(37.990833797691856, 23.771081417798996));
            _map.RouteCoordinates.Add(new Position(37.99088453064312, 23.771164566278458));
            // The eight points from here form the turnaround, each only a metre or two from the
            // last. Latitude peaks at 37.990913 on the third point and longitude at 23.771268 on
            // the sixth; these are the northernmost and easternmost values of the route. After
            // them both fall, sending the route back the way it came.
            _map.RouteCoordinates.Add(new Position(37.99090249855496, 23.771198093891144));
            _map.RouteCoordinates.Add(new Position(37.990912010977084, 23.771224915981293));
            _map.RouteCoordinates.Add(new Position(37.99091306791281, 23.771239668130875));
            _map.RouteCoordinates.Add(new Position(37.9908982708114, 23.77125710248947));
            _map.RouteCoordinates.Add(new Position(37.99088241677086, 23.7712624669075));
            _map.RouteCoordinates.Add(new Position(37.990861278044825, 23.77126783132553));
            _map.RouteCoordinates.Add(new Position(37.990853879489265, 23.771255761384964));
            _map.RouteCoordinates.Add(new Position(37.99084225318617, 23.771241009235382));
            // The return leg runs close to the outbound points. This point is about 0.00015 of
            // longitude, around 13 m, east of the outbound point at nearly the same latitude.
            _map.RouteCoordinates.Add(new Position(37.99070062352782, 23.771054595708847));
            _map.RouteCoordinates.Add(new Position(37.990471267456364, 23.770715296268463));
            _map.RouteCoordinates.Add(new Position(37.99024085372244, 23.770436346530914));
            _map.RouteCoordinates.Add(new Position(37.990115077112804, 23.77030223608017));
            _map.RouteCoordinates.Add(new Position(37.98994807926426, 23.770130574703217));
            _map.RouteCoordinates.Add(new Position(37.9898370994711, 23.769979029893875));
            _map.RouteCoordinates.Add(new Position(37.989639449328514, 23.769730925559998));
            _map.RouteCoordinates.Add(new Position(37.989521070378515, 23.76957669854164));
            _map.RouteCoordinates.Add(new Position(37.98940374819494, 23.76936748623848));
            // The return continues south-west in steps of roughly 20 to 35 m. For example, from
            // the point above to this one it moves 0.00017 of latitude, about 19 m, and 0.00030 of
            // longitude, about 26 m.
            _map.RouteCoordinates.Add(new Position(37.98923357784752, 23.769071102142334));
            _map.RouteCoordinates.Add(new Position(37.989109913434355, 23.768844455480576));
            _map.RouteCoordinates.Add(new Position(37.988930229727515, 23.768536001443863));
            _map.RouteCoordinates.Add(new Position(37.98882241929217, 23.7683267891407));
            _map.RouteCoordinates.Add(new Position(37.98864801972308, 23.76801699399948));
            _map.RouteCoordinates.Add(new Position(37.98852012644224, 23.767751455307007));

            // The route rounds a bend to the south here. Over these twelve points longitude stays
            // between 23.767258 and 23.767544, about 25 m, while latitude falls from 37.988413 to
            // 37.987882, about 59 m. Two neighbouring points in the group share exactly the same
            // longitude.
            _map.RouteCoordinates.Add(new Position(37.988413372375994, 23.767543584108353));
            _map.RouteCoordinates.Add(new Position(37.988326700643576, 23.767406791448593));
            _map.RouteCoordinates.Add(new Position(37.988286535659675, 23.767357170581818));
            _map.RouteCoordinates.Add(new Position(37.988254826446344, 23.767342418432236));
            _map.RouteCoordinates.Add(new Position(37.988217832346784, 23.76732364296913));
            _map.RouteCoordinates.Add(new Position(37.988095223197796, 23.76727804541588));
            _map.RouteCoordinates.Add(new Position(37.98805717204092, 23.76726731657982));
            _map.RouteCoordinates.Add(new Position(37.98803497552362, 23.76726597547531));
            _map.RouteCoordinates.Add(new Position(37.98798846851325, 23.76726061105728));
            _map.RouteCoordinates.Add(new Position(37.98795147427937, 23.767275363206863));
            _map.RouteCoordinates.Add(new Position(37.98792504981521, 23.767275363206863));
            _map.RouteCoordinates.Add(new Position(37.98788171367337, 23.767257928848267));
            // South-west from here. To the blank line, latitude drops by 0.00137, about 152 m, and
            // longitude by 0.00159, about 139 m.
            _map.RouteCoordinates.Add(new Position(37.987687229209364, 23.767142593860626));
            _map.RouteCoordinates.Add(new Position(37.98746949055646, 23.766922652721405));
            _map.RouteCoordinates.Add(new Position(37.987257036199445, 23.7667053937912));
            _map.RouteCoordinates.Add(new Position(37.98710165874289, 23.76652166247368));
            _map.RouteCoordinates.Add(new Position(37.98693465403493, 23.766339272260666));
            _map.RouteCoordinates.Add(new Position(37.98682895465624, 23.76620516180992));
            _map.RouteCoordinates.Add(new Position(37.98670317219716, 23.766029477119446));
            _map.RouteCoordinates.Add(new Position(37.986523482595864, 23.76582697033882));
            _map.RouteCoordinates.Add(new Position(37.98640404161741, 23.7656968832016));
            _map.RouteCoordinates.Add(new Position(37.98637338859158, 23.76565530896187));
            _map.RouteCoordinates.Add(new Position(37.98635964757585, 23.76561775803566));
            _map.RouteCoordinates.Add(new Position(37.98634062154983, 23.765588253736496));
            _map.RouteCoordinates.Add(new Position(37.986320538517, 23.765557408332825));

            // The route keeps heading south-west until latitude bottoms out at 37.985712 on the
            // sixth point of this group. After that latitude creeps up while longitude keeps
            // falling, so the heading turns west.
            _map.RouteCoordinates.Add(new Position(37.98613239194243, 23.765405863523483));
            _map.RouteCoordinates.Add(new Position(37.9859442448854, 23.765243589878082));
            _map.RouteCoordinates.Add(new Position(37.98576138239574, 23.76508668065071));
            _map.RouteCoordinates.Add(new Position(37.985740242194126, 23.7650665640831));
            _map.RouteCoordinates.Add(new Position(37.98572333002846, 23.765062540769577));
            _map.RouteCoordinates.Add(new Position(37.9857117029123, 23.76505047082901));
            _map.RouteCoordinates.Add(new Position(37.985715930954775, 23.76501828432083));
            _map.RouteCoordinates.Add(new Position(37.9857254440494, 23.764984756708145));
            // Westward. Up to the sixth point from here, where latitude peaks at 37.985978,
            // longitude falls by 0.00124, about 109 m, while latitude rises only 0.00023, about 25
            // m.
            _map.RouteCoordinates.Add(new Position(37.985751869305766, 23.764821141958237));
            _map.RouteCoordinates.Add(new Position(37.98579203567726, 23.76463070511818));
            _map.RouteCoordinates.Add(new Position(37.98585228519323, 23.764327615499496));
            _map.RouteCoordinates.Add(new Position(37.985896679541774, 23.764029890298843));
            _map.RouteCoordinates.Add(new Position(37.98595904298602, 23.763754963874817));
            _map.RouteCoordinates.Add(new Position(37.98597806911099, 23.76357927918434));
            // West-south-west from here down to the short steps below. Over this stretch latitude
            // drops by 0.00106, about 118 m, and longitude by 0.00290, about 253 m.
            _map.RouteCoordinates.Add(new Position(37.98597278407678, 23.76352295279503));
            _map.RouteCoordinates.Add(new Position(37.985960099993086, 23.76345321536064));
            _map.RouteCoordinates.Add(new Position(37.985952700943265, 23.763376772403717));
            _map.RouteCoordinates.Add(new Position(37.98589350851777, 23.76321852207184));
            _map.RouteCoordinates.Add(new Position(37.98586814032078, 23.763162195682526));
            _map.RouteCoordinates.Add(new Position(37.98580894782707, 23.76297175884247));
            _map.RouteCoordinates.Add(new Position(37.98572650105983, 23.76275986433029));
            _map.RouteCoordinates.Add(new Position(37.985654624315345, 23.762547969818115));
            _map.RouteCoordinates.Add(new Position(37.98560388774744, 23.762373626232147));
            _map.RouteCoordinates.Add(new Position(37.98553412490929, 23.762207329273224));
            _map.RouteCoordinates.Add(new Position(37.985466476033196, 23.76205712556839));
            _map.RouteCoordinates.Add(new Position(37.98541151127544, 23.76190960407257));
            _map.RouteCoordinates.Add(new Position(37.98535443244496, 23.761754035949707));
            _map.RouteCoordinates.Add(new Position(37.98525718692779, 23.761534094810486));
            _map.RouteCoordinates.Add(new Position(37.98518742376001, 23.76133292913437));
            _map.RouteCoordinates.Add(new Position(37.98512823071714, 23.761129081249237));
            _map.RouteCoordinates.Add(new Position(37.98506480954679, 23.76094400882721));
            _map.RouteCoordinates.Add(new Position(37.98502675681826, 23.76079648733139));
            _map.RouteCoordinates.Add(new Position(37.98501090150888, 23.760753571987152));
            _map.RouteCoordinates.Add(new Position(37.9849939891751, 23.760748207569122));
            _map.RouteCoordinates.Add(new Position(37.98498130492223, 23.760742843151093));
            _map.RouteCoordinates.Add(new Position(37.98496439258163, 23.760726749897003));
            _map.RouteCoordinates.Add(new Position(37.98491048446993, 23.760626167058945));
            // Steps shrink to between a fraction of a metre and a few metres in this run. Two
            // neighbouring points share exactly the same latitude, and longitude keeps falling, so
            // the route eases around a slight bend while still heading west.
            _map.RouteCoordinates.Add(new Position(37.98486080441038, 23.76046121120453));
            _map.RouteCoordinates.Add(new Position(37.98483015073984, 23.76039147377014));
            _map.RouteCoordinates.Add(new Position(37.9847994970565, 23.760285526514053));
            _map.RouteCoordinates.Add(new Position(37.984767786336086, 23.760125935077667));
            _map.RouteCoordinates.Add(new Position(37.984768843360335, 23.760073632001877));
            _map.RouteCoordinates.Add(new Position(37.984768843360335, 23.76005619764328));
            _map.RouteCoordinates.Add(new Position(37.98477095740875, 23.76004010438919));
            _map.RouteCoordinates.Add(new Position(37.98476672931184, 23.760033398866653));
            _map.RouteCoordinates.Add(new Position(37.98475827311729, 23.76001864671707));
            _map.RouteCoordinates.Add(new Position(37.984749816921784, 23.760005235671997));
            // South-west again, with latitude and longitude falling together in steps of about 12
            // to 21 m.
            _map.RouteCoordinates.Add(new Position(37.98465362762919, 23.759884536266327));
            _map.RouteCoordinates.Add(new Position(37.98457646469895, 23.759790658950806));
            _map.RouteCoordinates.Add(new Position(37.98449824465944, 23.759695440530777));
            _map.RouteCoordinates.Add(new Position(37.98440311206657, 23.759602904319763));
            _map.RouteCoordinates.Add(new Position(37.98432172075032, 23.759503662586212));
            _map.RouteCoordinates.Add(new Position(37.984181135536865, 23.759345412254333));
            // This point is about 143 m from the one before it: 0.00091 of latitude, about 101 m,
            // and 0.00117 of longitude, about 102 m. That is roughly three times the spacing of
            // the steps around it. It opens the long south-west leg that runs to the second-last
            // point, where latitude has fallen 0.01338, about 1485 m, and longitude 0.01804, about
            // 1578 m, some 2.2 km in all.
            _map.RouteCoordinates.Add(new Position(37.98327419588183, 23.758178651332855));
            _map.RouteCoordinates.Add(new Position(37.983035303151816, 23.75776559114456));
            _map.RouteCoordinates.Add(new Position(37.98286617508512, 23.757422268390656));
            _map.RouteCoordinates.Add(new Position(37.98265899267219, 23.75703603029251));
            _map.RouteCoordinates.Add(new Position(37.98237781560474, 23.75659078359604));
            // The return here runs close to the earlier north-east points. This point lies about
            // 0.00017 of latitude, some 19 m, south of the outbound point at almost the same
            // longitude.
            _map.RouteCoordinates.Add(new Position(37.98217908830573, 23.7563493847847));
            _map.RouteCoordinates.Add(new Position(37.981976132210825, 23.756121397018433));
            _map.RouteCoordinates.Add(new Position(37.981768947284976, 23.755920231342316));
            _map.RouteCoordinates.Add(new Position(37.98147296780477, 23.75564396381378));
            _map.RouteCoordinates.Add(new Position(37.98116430221809, 23.755332827568054));
            _map.RouteCoordinates.Add(new Position(37.98087677694199, 23.75504583120346));
            _map.RouteCoordinates.Add(new Position(37.98063153390453, 23.75480979681015));
            _map.RouteCoordinates.Add(new Position(37.980293266301146, 23.754495978355408));
            _map.RouteCoordinates.Add(new Position(37.980022651095794, 23.754235804080963));
            _map.RouteCoordinates.Add(new Position(37.979665352928954, 23.75383883714676));
            _map.RouteCoordinates.Add(new Position(37.979426448450546, 23.7535759806633));
            _map.RouteCoordinates.Add(new Position(37.97904589103814, 23.753136098384857));
            _map.RouteCoordinates.Add(new Position(37.97883235518134, 23.752865195274353));
            _map.RouteCoordinates.Add(new Position(37.97844333776606, 23.752438724040985));
            _map.RouteCoordinates.Add(new Position(37.978166373023576, 23.752124905586243));
            // Along this leg the steps are roughly 40 to 55 m. From the point above to this one,
            // latitude moves 0.00035, about 39 m, and longitude 0.00043, about 37 m.
            _map.RouteCoordinates.Add(new Position(37.97781329431724, 23.751698434352875));
            _map.RouteCoordinates.Add(new Position(37.97748558501605, 23.751282691955566));
            _map.RouteCoordinates.Add(new Position(37.97723610211541, 23.7509286403656));
            _map.RouteCoordinates.Add(new Position(37.97699718972923, 23.75054508447647));
            _map.RouteCoordinates.Add(new Position(37.97663987683315, 23.75006765127182));
            _map.RouteCoordinates.Add(new Position(37.976345990958094, 23.74961167573929));
            // From about here the return falls progressively south of the outbound points. This
            // point is about 0.00065 of latitude, some 72 m, south of the outbound point at nearly
            // the same longitude.
            _map.RouteCoordinates.Add(new Position(37.97618953324966, 23.749402463436127));
            _map.RouteCoordinates.Add(new Position(37.9760669040018, 23.74920666217804));
            _map.RouteCoordinates.Add(new Position(37.97590198848335, 23.748957216739655));
            _map.RouteCoordinates.Add(new Position(37.97566730037598, 23.748605847358704));
            _map.RouteCoordinates.Add(new Position(37.97543895447014, 23.748262524604797));
            _map.RouteCoordinates.Add(new Position(37.97518735028836, 23.747916519641876));
            _map.RouteCoordinates.Add(new Position(37.97491460192381, 23.747506141662598));
            _map.RouteCoordinates.Add(new Position(37.97460168007112, 23.747028708457947));
            _map.RouteCoordinates.Add(new Position(37.974286642534004, 23.746551275253296));
            _map.RouteCoordinates.Add(new Position(37.97388491485415, 23.74597728252411));
            _map.RouteCoordinates.Add(new Position(37.9735825604661, 23.74554544687271));
            _map.RouteCoordinates.Add(new Position(37.97331826365223, 23.74517261981964));
            _map.RouteCoordinates.Add(new Position(37.9730793385135, 23.74483197927475));
            _map.RouteCoordinates.Add(new Position(37.97288270042659, 23.74454230070114));
            _map.RouteCoordinates.Add(new Position(37.9725549691112, 23.74408632516861));
            // Latitude and longitude keep falling in a near-constant ratio. Between this point and
            // the next, the route moves 0.00040 of latitude and 0.00059 of longitude, about 44 m
            // south and 51 m west.
            _map.RouteCoordinates.Add(new Position(37.972168032835924, 23.743515014648438));
            _map.RouteCoordinates.Add(new Position(37.97177686567582, 23.74293029308319));
            _map.RouteCoordinates.Add(new Position(37.971512562360644, 23.74255746603012));
            _map.RouteCoordinates.Add(new Position(37.971282089093094, 23.742240965366364));
            _map.RouteCoordinates.Add(new Position(37.97097760953857, 23.741755485534668));
            _map.RouteCoordinates.Add(new Position(37.97066678535739, 23.74130755662918));
            _map.RouteCoordinates.Add(new Position(37.97042150820378, 23.74093472957611));
            _map.RouteCoordinates.Add(new Position(37.970235435333734, 23.74068796634674));
            _map.RouteCoordinates.Add(new Position(37.97008742248666, 23.7404465675354));
            _map.RouteCoordinates.Add(new Position(37.96996478304446, 23.740253448486328));
            // Longitude reaches its lowest value of the return leg, 23.740125, on this point. The
            // next point steps about 2 m south and under 2 m east.
            _map.RouteCoordinates.Add(new Position(37.96991403562913, 23.740124702453613));
            _map.RouteCoordinates.Add(new Position(37.96989500533936, 23.740140795707703));
            // The closing point is again written with seven decimal places and is a single long
            // step from the one before. It moves 0.00164 of latitude, about 182 m, south and
            // 0.00097 of longitude, about 85 m, east, some 200 m in all. It is the southernmost
            // point of the route.
            _map.RouteCoordinates.Add(new Position(37.9682556, 23.7411146));
            //END OF PATH 
        }
    }
}
