/*
 * Builds one fixed path for the map by appending latitude/longitude pairs, in a set order, to the
 * RouteCoordinates collection of the page's _map field. MarathonRoute5 is a member of the partial
 * MappingPage class, so _map and its RouteCoordinates must both be non-null before the method
 * runs; otherwise the first Add throws a NullReferenceException. That collection is shared state,
 * and the method never clears it. Anything already in it stays ahead of these points, and a second
 * call appends the whole sequence again. The order of the Add calls is the order the points end up
 * in the collection.
 */
using Xamarin.Forms;
using Xamarin.Forms.Maps;

namespace MarathonApp
{
    public partial class MappingPage : ContentPage
    {
        /// <summary>
        /// Each Position takes latitude first and longitude second, in decimal degrees. Every point
        /// here lies between about 37.968 and 37.983 latitude and between 23.731 and 23.753
        /// longitude. At this latitude one degree north is roughly 111 km and one degree east
        /// roughly 88 km, which is the scale used for the distances in the comments below.
        /// </summary>
        private void MarathonRoute5()
        {
            // The first point has fewer decimals than most. Its step to the next point is 0.000396
            // degrees north and 0.000334 east, about 44 m and 29 m, so roughly 53 m in all.
            _map.RouteCoordinates.Add(new Position(37.9729727, 23.7348496));
            _map.RouteCoordinates.Add(new Position(37.97336900871431, 23.73518407344818));
            _map.RouteCoordinates.Add(new Position(37.97389337230164, 23.735350370407104));
            _map.RouteCoordinates.Add(new Position(37.97465030990604, 23.735516667366028));
            _map.RouteCoordinates.Add(new Position(37.97550872690562, 23.73569905757904));
            _map.RouteCoordinates.Add(new Position(37.97602038940591, 23.735784888267517));
            _map.RouteCoordinates.Add(new Position(37.976455934013146, 23.735833168029785));
            _map.RouteCoordinates.Add(new Position(37.97683650485511, 23.735876083374023));
            // From here latitude rises while longitude falls, so consecutive points head
            // north-west. Gaps of about 0.0005 degrees keep the points some 50 to 90 m apart.
            _map.RouteCoordinates.Add(new Position(37.977386214809776, 23.7354576587677));
            _map.RouteCoordinates.Add(new Position(37.97786826476639, 23.735017776489258));
            _map.RouteCoordinates.Add(new Position(37.978337626155614, 23.734636902809143));
            _map.RouteCoordinates.Add(new Position(37.978836583620165, 23.73420238494873));
            _map.RouteCoordinates.Add(new Position(37.97966958131979, 23.73347818851471));
            _map.RouteCoordinates.Add(new Position(37.98016007300447, 23.733054399490356));
            _map.RouteCoordinates.Add(new Position(37.98065901807882, 23.732619881629944));
            _map.RouteCoordinates.Add(new Position(37.98128058050248, 23.732104897499084));
            _map.RouteCoordinates.Add(new Position(37.98184717023388, 23.731627464294434));
            // The next few points are only metres apart; for example, 0.000025 degrees of
            // latitude, about 3 m, separates this point from the next. This dense cluster traces
            // the bend from heading north-west to heading north-east, which starts a few points
            // further on.
            _map.RouteCoordinates.Add(new Position(37.98194019201053, 23.731568455696106));
            _map.RouteCoordinates.Add(new Position(37.98196556156552, 23.731548339128494));
            _map.RouteCoordinates.Add(new Position(37.981984588726, 23.7315671145916));
            _map.RouteCoordinates.Add(new Position(37.98199198817596, 23.73158723115921));
            _map.RouteCoordinates.Add(new Position(37.98201735771303, 23.73161807656288));
            _map.RouteCoordinates.Add(new Position(37.982174860059466, 23.731909096240997));
            _map.RouteCoordinates.Add(new Position(37.98242221205543, 23.73237580060959));
            _map.RouteCoordinates.Add(new Position(37.98267167732653, 23.732823729515076));
            _map.RouteCoordinates.Add(new Position(37.98282177890302, 23.733091950416565));
            _map.RouteCoordinates.Add(new Position(37.98282600711201, 23.73313218355179));
            _map.RouteCoordinates.Add(new Position(37.98284926225701, 23.733180463314056));
            // This point has the largest latitude in the sequence, 37.98285137636074. The latitude
            // 37.98282177890302 appears both three points before it and right after it, so the
            // path turns back at this spot.
            _map.RouteCoordinates.Add(new Position(37.98285137636074, 23.733212649822235));
            _map.RouteCoordinates.Add(new Position(37.98282177890302, 23.733244836330414));
            _map.RouteCoordinates.Add(new Position(37.982775268588206, 23.733293116092682));
            // Latitude now falls and longitude rises, giving a south-east leg that runs roughly
            // alongside the north-west leg above. For instance, this leg's point at 37.98031,
            // 23.73528 lies about 0.0022 degrees, some 195 m, east of the earlier point at
            // 37.98016, 23.73305.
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
            // In this second tight cluster, longitude first rises to 23.73781 and then falls to
            // 23.73761 while latitude keeps falling. This is the turn from south-east to east.
            _map.RouteCoordinates.Add(new Position(37.97721073092548, 23.737785816192627));
            _map.RouteCoordinates.Add(new Position(37.977138845839676, 23.73780995607376));
            _map.RouteCoordinates.Add(new Position(37.97705216078963, 23.737788498401642));
            _map.RouteCoordinates.Add(new Position(37.97671810524909, 23.737734854221344));
            _map.RouteCoordinates.Add(new Position(37.976415762531346, 23.737665116786957));
            _map.RouteCoordinates.Add(new Position(37.97622547626625, 23.737624883651733));
            _map.RouteCoordinates.Add(new Position(37.976054218205846, 23.73760610818863));
            _map.RouteCoordinates.Add(new Position(37.97603307520772, 23.737608790397644));
            _map.RouteCoordinates.Add(new Position(37.976007703601915, 23.737608790397644));
            _map.RouteCoordinates.Add(new Position(37.97598233198736, 23.737638294696808));
            _map.RouteCoordinates.Add(new Position(37.97597598908234, 23.73768389225006));
            // Along this eastward run, longitude grows by about 0.0004 to 0.0008 degrees per step,
            // roughly 35 to 70 m, while latitude changes by less than 0.0001.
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
            // This short-decimal point and the later point at 37.97525 share longitude 23.743128
            // but differ by 0.00005 degrees of latitude, about 5.5 m. The outgoing and returning
            // parts of the path therefore pass side by side here rather than on top of each other.
            _map.RouteCoordinates.Add(new Position(37.9753, 23.743128));
            _map.RouteCoordinates.Add(new Position(37.97537763924482, 23.743380904197693));
            _map.RouteCoordinates.Add(new Position(37.975466440589024, 23.743737637996674));
            _map.RouteCoordinates.Add(new Position(37.97562712846254, 23.74433845281601));
            _map.RouteCoordinates.Add(new Position(37.97574764413686, 23.744987547397614));
            _map.RouteCoordinates.Add(new Position(37.97588295974584, 23.74560445547104));
            // These four points are only a few metres apart, a slight kink in an otherwise steady
            // east-north-east run.
            _map.RouteCoordinates.Add(new Position(37.975950617456824, 23.74572515487671));
            _map.RouteCoordinates.Add(new Position(37.975973874780536, 23.745765388011932));
            _map.RouteCoordinates.Add(new Position(37.975997132096914, 23.745805621147156));
            _map.RouteCoordinates.Add(new Position(37.97600347500009, 23.74586194753647));
            _map.RouteCoordinates.Add(new Position(37.97615147591881, 23.74647617340088));
            _map.RouteCoordinates.Add(new Position(37.976439019707705, 23.747739493846893));
            _map.RouteCoordinates.Add(new Position(37.97658490546398, 23.748383224010468));
            _map.RouteCoordinates.Add(new Position(37.97662507685321, 23.748501241207123));
            _map.RouteCoordinates.Add(new Position(37.97668004819228, 23.7487131357193));
            _map.RouteCoordinates.Add(new Position(37.97683650485511, 23.74942123889923));
            _map.RouteCoordinates.Add(new Position(37.97698873263938, 23.750011324882507));
            _map.RouteCoordinates.Add(new Position(37.977016218177894, 23.75018835067749));
            _map.RouteCoordinates.Add(new Position(37.977022560993014, 23.750274181365967));
            _map.RouteCoordinates.Add(new Position(37.97706907495378, 23.750378787517548));
            // Both latitude and longitude now rise by several ten-thousandths of a degree per
            // step, so the path bends from east toward north-east.
            _map.RouteCoordinates.Add(new Position(37.97743907131921, 23.75095546245575));
            _map.RouteCoordinates.Add(new Position(37.97776889507825, 23.75144898891449));
            _map.RouteCoordinates.Add(new Position(37.97806277525588, 23.751786947250366));
            _map.RouteCoordinates.Add(new Position(37.97817271573928, 23.751914352178574));
            _map.RouteCoordinates.Add(new Position(37.97819385812107, 23.751935809850693));
            // The points from here through the next several lie within about 0.0001 degrees of
            // each other, roughly 10 m, and form the small turn at the eastern end of the path.
            _map.RouteCoordinates.Add(new Position(37.97820337219087, 23.75195860862732));
            _map.RouteCoordinates.Add(new Position(37.97819597235891, 23.751981407403946));
            _map.RouteCoordinates.Add(new Position(37.978187515407164, 23.752001523971558));
            _map.RouteCoordinates.Add(new Position(37.97817060150077, 23.752040416002274));
            _map.RouteCoordinates.Add(new Position(37.97815474470999, 23.752072602510452));
            // Longitude reaches its largest value in the sequence here, 23.752075284719467, and
            // falls afterwards. The longitude 23.751786947250366 appears both before this turn and
            // just after it, with latitudes about 0.00019 degrees, roughly 21 m, apart. This shows
            // the path doubling back close to its own outgoing line.
            _map.RouteCoordinates.Add(new Position(37.978139945035494, 23.752075284719467));
            _map.RouteCoordinates.Add(new Position(37.97812725959784, 23.752069920301437));
            _map.RouteCoordinates.Add(new Position(37.97810717431707, 23.752056509256363));
            _map.RouteCoordinates.Add(new Position(37.97787460750787, 23.751786947250366));
            _map.RouteCoordinates.Add(new Position(37.9776082118936, 23.7514328956604));
            _map.RouteCoordinates.Add(new Position(37.977367186457066, 23.751124441623688));
            _map.RouteCoordinates.Add(new Position(37.97683439057813, 23.750349283218384));
            // Heading south-west, consecutive points here are about 0.0003 to 0.0008 degrees
            // apart, roughly 30 to 80 m.
            _map.RouteCoordinates.Add(new Position(37.97649821975971, 23.749871850013733));
            _map.RouteCoordinates.Add(new Position(37.97629101936881, 23.749528527259827));
            _map.RouteCoordinates.Add(new Position(37.976252962090584, 23.7494695186615));
            _map.RouteCoordinates.Add(new Position(37.976208561907704, 23.74943196773529));
            _map.RouteCoordinates.Add(new Position(37.97618953324966, 23.749391734600067));
            _map.RouteCoordinates.Add(new Position(37.97616416169795, 23.749346137046814));
            _map.RouteCoordinates.Add(new Position(37.97616839029052, 23.74927908182144));
            _map.RouteCoordinates.Add(new Position(37.97621279049769, 23.749236166477203));
            _map.RouteCoordinates.Add(new Position(37.97623816203261, 23.74920129776001));
            _map.RouteCoordinates.Add(new Position(37.97628044790462, 23.749150335788727));
            _map.RouteCoordinates.Add(new Position(37.976316390876676, 23.749067187309265));
            // This point and the next share latitude 37.97644536257272, so that step moves due
            // west by 0.00012 degrees of longitude, about 11 m.
            _map.RouteCoordinates.Add(new Position(37.97644536257272, 23.74869167804718));
            _map.RouteCoordinates.Add(new Position(37.97644536257272, 23.74857097864151));
            _map.RouteCoordinates.Add(new Position(37.97644747686092, 23.74848783016205));
            _map.RouteCoordinates.Add(new Position(37.97647284831469, 23.748396635055542));
            _map.RouteCoordinates.Add(new Position(37.97642844826483, 23.748157918453217));
            _map.RouteCoordinates.Add(new Position(37.97633964808451, 23.747795820236206));
            _map.RouteCoordinates.Add(new Position(37.97629101936881, 23.747511506080627));
            _map.RouteCoordinates.Add(new Position(37.97611553286597, 23.74685436487198));
            _map.RouteCoordinates.Add(new Position(37.97596753187481, 23.746221363544464));
            _map.RouteCoordinates.Add(new Position(37.97589564557141, 23.74583512544632));
            _map.RouteCoordinates.Add(new Position(37.97588084544138, 23.745738565921783));
            _map.RouteCoordinates.Add(new Position(37.97588084544138, 23.74569833278656));
            _map.RouteCoordinates.Add(new Position(37.975872388222896, 23.745623230934143));
            // This point and the next carry only five or six decimals. Each lies within about 5 m
            // of an eastward-run point near longitude 23.74338 or 23.743128, so the return keeps
            // to the same corridor.
            _map.RouteCoordinates.Add(new Position(37.97533, 23.74338));
            // The following step covers 0.00117 degrees of longitude and 0.00013 of latitude,
            // roughly 104 m. That is wider than any step of the eastward run over the same
            // stretch.
            _map.RouteCoordinates.Add(new Position(37.97525, 23.743128));
            _map.RouteCoordinates.Add(new Position(37.97537763924482, 23.741956651210785));
            _map.RouteCoordinates.Add(new Position(37.975548898883844, 23.740628957748413));
            _map.RouteCoordinates.Add(new Position(37.97555312751185, 23.740580677986145));
            _map.RouteCoordinates.Add(new Position(37.97555312751185, 23.74055117368698));
            _map.RouteCoordinates.Add(new Position(37.975523527110695, 23.740532398223877));
            _map.RouteCoordinates.Add(new Position(37.97546221195601, 23.740516304969788));
            // After the bend in the points just above, the path heads almost due south. Latitude
            // drops by about 0.0003 to 0.0007 degrees per step, while longitude drifts west by
            // about 0.0001 or less.
            _map.RouteCoordinates.Add(new Position(37.975011861146804, 23.740438520908356));
            _map.RouteCoordinates.Add(new Position(37.974665110284185, 23.740366101264954));
            _map.RouteCoordinates.Add(new Position(37.97427607078112, 23.740296363830566));
            _map.RouteCoordinates.Add(new Position(37.9738003403256, 23.74022126197815));
            _map.RouteCoordinates.Add(new Position(37.97326328979538, 23.74011129140854));
            _map.RouteCoordinates.Add(new Position(37.97283829820505, 23.74005764722824));
            _map.RouteCoordinates.Add(new Position(37.97245347782647, 23.739998638629913));
            _map.RouteCoordinates.Add(new Position(37.971789552211014, 23.739880621433258));
            _map.RouteCoordinates.Add(new Position(37.971265173595434, 23.73982161283493));
            _map.RouteCoordinates.Add(new Position(37.97070273107828, 23.739719688892365));
            _map.RouteCoordinates.Add(new Position(37.97037921895654, 23.73967945575714));
            // Another cluster of steps a few metres long follows, with longitude rising again. It
            // bends the path from south toward south-east.
            _map.RouteCoordinates.Add(new Position(37.970273495731874, 23.739660680294037));
            _map.RouteCoordinates.Add(new Position(37.97025129383535, 23.739657998085022));
            _map.RouteCoordinates.Add(new Position(37.97023437810015, 23.739657998085022));
            _map.RouteCoordinates.Add(new Position(37.97021111895791, 23.73967409133911));
            _map.RouteCoordinates.Add(new Position(37.970189974276735, 23.73970091342926));
            _map.RouteCoordinates.Add(new Position(37.97013711254714, 23.73978540301323));
            _map.RouteCoordinates.Add(new Position(37.97010645272656, 23.739871233701706));
            _map.RouteCoordinates.Add(new Position(37.970070506713704, 23.739977180957794));
            _map.RouteCoordinates.Add(new Position(37.97003984686528, 23.740014731884003));
            _map.RouteCoordinates.Add(new Position(37.96996478304446, 23.740103244781494));
            _map.RouteCoordinates.Add(new Position(37.96991403562913, 23.740146160125732));
            // The last point is much farther from its neighbour than the points before it. It lies
            // 0.00166 degrees south and 0.00097 east, about 184 m and 85 m, so roughly 203 m away.
            // The previous two points are only about 7 m apart.
            _map.RouteCoordinates.Add(new Position(37.9682556, 23.7411146));
        }
    }
}
