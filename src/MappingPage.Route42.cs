/*
 * Fills the page's custom map with the marathon course as a fixed list of 128 latitude-longitude
 * pairs, in the order a runner meets them. The method reads no state and makes no checks, so
 * calling it twice appends a second copy of the course after the first. The coordinates are the
 * only description of the course here. The last pair is the same value Location.km42Position
 * holds.
 */
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Position = Xamarin.Forms.Maps.Position;

namespace MarathonApp
{
    public partial class MappingPage : ContentPage
    {
        /// <summary>
        /// Appends the marathon course to _map.RouteCoordinates in running order, from the route 3
        /// Start pin in Marathon to the Finish in the Panathenaic Stadium. Like the other route
        /// methods it only appends.
        /// </summary>
        private void MarathonRoute42()
        {
            // Start in Marathon, then south along Marathonos Avenue.
            _map.RouteCoordinates.Add(new Position(38.151248926580074, 23.96199569106102));
            // Each Position takes latitude first, then longitude. Swapped, this point would land
            // far to the south-east, around latitude 24.
            _map.RouteCoordinates.Add(new Position(38.1480, 23.9628));
            // Neighbouring points are mostly 0.003 to 0.0035 degrees of latitude apart. One degree
            // of latitude is about 111 km, so 0.0035 is about 390 m.
            _map.RouteCoordinates.Add(new Position(38.1450, 23.9645));
            _map.RouteCoordinates.Add(new Position(38.1415, 23.9662));
            _map.RouteCoordinates.Add(new Position(38.1380, 23.9680));
            _map.RouteCoordinates.Add(new Position(38.1345, 23.9696));
            // From 38.1480, 23.9628 to 38.1225, 23.9749, latitude drops 0.0255 (about 2.8 km).
            // Longitude gains 0.0121, about 1.1 km, since a degree of longitude at 38° N is about
            // 111 × cos 38° ≈ 88 km. The course therefore runs south and slightly east.
            _map.RouteCoordinates.Add(new Position(38.1310, 23.9712));
            _map.RouteCoordinates.Add(new Position(38.1280, 23.9725));
            _map.RouteCoordinates.Add(new Position(38.1250, 23.9738));
            _map.RouteCoordinates.Add(new Position(38.1225, 23.9749));
            // A short loop round the Tomb of the Athenians, then south again.
            _map.RouteCoordinates.Add(new Position(38.1200, 23.9760));
            // In the loop, latitude keeps falling from 38.1200 to 38.1170, while longitude goes
            // out east to 23.9790 and back to 23.9770, giving the bend round the tomb.
            _map.RouteCoordinates.Add(new Position(38.1192, 23.9775));
            _map.RouteCoordinates.Add(new Position(38.1186, 23.9790));
            _map.RouteCoordinates.Add(new Position(38.1178, 23.9788));
            _map.RouteCoordinates.Add(new Position(38.1173, 23.9776));
            _map.RouteCoordinates.Add(new Position(38.1170, 23.9770));
            // After the loop, the steady run south resumes with latitude again dropping 0.0035 per
            // point.
            _map.RouteCoordinates.Add(new Position(38.1135, 23.9782));
            _map.RouteCoordinates.Add(new Position(38.1100, 23.9790));
            _map.RouteCoordinates.Add(new Position(38.1065, 23.9796));
            // This is the easternmost point of the course, at 23.9800; every later longitude is
            // smaller, so from here the course heads west overall.
            _map.RouteCoordinates.Add(new Position(38.1030, 23.9800));
            _map.RouteCoordinates.Add(new Position(38.0995, 23.9797));
            _map.RouteCoordinates.Add(new Position(38.0960, 23.9790));
            _map.RouteCoordinates.Add(new Position(38.0925, 23.9778));
            // Through Nea Makri, then south-west past Mati and Neos Voutzas.
            _map.RouteCoordinates.Add(new Position(38.0890, 23.9765));
            _map.RouteCoordinates.Add(new Position(38.0860, 23.9752));
            // These 30 points take latitude from 38.0890 to 38.0040, about 9.4 km south, and
            // longitude from 23.9765 to 23.9295, about 4.1 km west.
            _map.RouteCoordinates.Add(new Position(38.0830, 23.9740));
            _map.RouteCoordinates.Add(new Position(38.0800, 23.9725));
            _map.RouteCoordinates.Add(new Position(38.0770, 23.9710));
            _map.RouteCoordinates.Add(new Position(38.0740, 23.9699));
            _map.RouteCoordinates.Add(new Position(38.0710, 23.9690));
            _map.RouteCoordinates.Add(new Position(38.0680, 23.9685));
            _map.RouteCoordinates.Add(new Position(38.0650, 23.9680));
            _map.RouteCoordinates.Add(new Position(38.0620, 23.9673));
            _map.RouteCoordinates.Add(new Position(38.0590, 23.9665));
            _map.RouteCoordinates.Add(new Position(38.0560, 23.9653));
            _map.RouteCoordinates.Add(new Position(38.0530, 23.9640));
            _map.RouteCoordinates.Add(new Position(38.0500, 23.9625));
            // Latitude still drops 0.0030 per step, but the westward step grows from 0.0015 to
            // 0.0023 by Pikermi, so the course turns gradually more to the west.
            _map.RouteCoordinates.Add(new Position(38.0470, 23.9610));
            _map.RouteCoordinates.Add(new Position(38.0440, 23.9595));
            _map.RouteCoordinates.Add(new Position(38.0410, 23.9580));
            _map.RouteCoordinates.Add(new Position(38.0380, 23.9563));
            _map.RouteCoordinates.Add(new Position(38.0350, 23.9545));
            _map.RouteCoordinates.Add(new Position(38.0320, 23.9523));
            _map.RouteCoordinates.Add(new Position(38.0290, 23.9500));
            _map.RouteCoordinates.Add(new Position(38.0260, 23.9478));
            _map.RouteCoordinates.Add(new Position(38.0230, 23.9455));
            _map.RouteCoordinates.Add(new Position(38.0200, 23.9432));
            _map.RouteCoordinates.Add(new Position(38.0170, 23.9410));
            _map.RouteCoordinates.Add(new Position(38.0140, 23.9388));
            _map.RouteCoordinates.Add(new Position(38.0110, 23.9365));
            _map.RouteCoordinates.Add(new Position(38.0085, 23.9343));
            _map.RouteCoordinates.Add(new Position(38.0060, 23.9320));
            _map.RouteCoordinates.Add(new Position(38.0040, 23.9295));
            // Pikermi; the avenue climbs west to Pallini.
            _map.RouteCoordinates.Add(new Position(38.0020, 23.9270));
            // Longitude now falls 0.0035 per point (about 310 m) while latitude dips to 37.9995
            // and climbs back to 38.0018, so this stretch runs west with a slight southward sag.
            _map.RouteCoordinates.Add(new Position(38.0008, 23.9235));
            _map.RouteCoordinates.Add(new Position(38.0000, 23.9200));
            _map.RouteCoordinates.Add(new Position(37.9996, 23.9165));
            _map.RouteCoordinates.Add(new Position(37.9995, 23.9130));
            _map.RouteCoordinates.Add(new Position(37.9999, 23.9095));
            _map.RouteCoordinates.Add(new Position(38.0005, 23.9060));
            _map.RouteCoordinates.Add(new Position(38.0010, 23.9025));
            _map.RouteCoordinates.Add(new Position(38.0015, 23.8990));
            _map.RouteCoordinates.Add(new Position(38.0018, 23.8955));
            // Pallini and Gerakas, on to Agia Paraskevi.
            _map.RouteCoordinates.Add(new Position(38.0020, 23.8920));
            // Latitude stays between 38.0020 and 38.0038 while longitude falls from 23.8920 to
            // 23.8412, about 0.051 degrees or 4.5 km, almost due west.
            _map.RouteCoordinates.Add(new Position(38.0021, 23.8885));
            _map.RouteCoordinates.Add(new Position(38.0022, 23.8850));
            _map.RouteCoordinates.Add(new Position(38.0024, 23.8815));
            _map.RouteCoordinates.Add(new Position(38.0025, 23.8780));
            _map.RouteCoordinates.Add(new Position(38.0028, 23.8745));
            _map.RouteCoordinates.Add(new Position(38.0030, 23.8710));
            _map.RouteCoordinates.Add(new Position(38.0033, 23.8675));
            _map.RouteCoordinates.Add(new Position(38.0035, 23.8640));
            _map.RouteCoordinates.Add(new Position(38.0037, 23.8605));
            _map.RouteCoordinates.Add(new Position(38.0038, 23.8570));
            _map.RouteCoordinates.Add(new Position(38.0037, 23.8535));
            _map.RouteCoordinates.Add(new Position(38.0035, 23.8500));
            _map.RouteCoordinates.Add(new Position(38.0033, 23.8470));
            _map.RouteCoordinates.Add(new Position(38.0030, 23.8440));
            _map.RouteCoordinates.Add(new Position(38.0026, 23.8412));
            // Stavros in Agia Paraskevi: Mesogeion Avenue, then Vasilissis Sofias Avenue and
            // Vasileos Konstantinou Avenue to the Panathenaic Stadium.
            _map.RouteCoordinates.Add(new Position(38.0022, 23.8385));
            // From Stavros the westward step settles near 0.0030 and latitude falls only about
            // 0.0003 per point: west, slightly south.
            _map.RouteCoordinates.Add(new Position(38.0013, 23.8352));
            _map.RouteCoordinates.Add(new Position(38.0005, 23.8320));
            _map.RouteCoordinates.Add(new Position(37.9997, 23.8290));
            _map.RouteCoordinates.Add(new Position(37.9990, 23.8260));
            _map.RouteCoordinates.Add(new Position(37.9987, 23.8230));
            _map.RouteCoordinates.Add(new Position(37.9985, 23.8200));
            _map.RouteCoordinates.Add(new Position(37.9982, 23.8170));
            _map.RouteCoordinates.Add(new Position(37.9980, 23.8140));
            _map.RouteCoordinates.Add(new Position(37.9978, 23.8110));
            _map.RouteCoordinates.Add(new Position(37.9975, 23.8080));
            _map.RouteCoordinates.Add(new Position(37.9972, 23.8050));
            _map.RouteCoordinates.Add(new Position(37.9968, 23.8020));
            _map.RouteCoordinates.Add(new Position(37.9964, 23.7990));
            _map.RouteCoordinates.Add(new Position(37.9960, 23.7960));
            _map.RouteCoordinates.Add(new Position(37.9955, 23.7930));
            _map.RouteCoordinates.Add(new Position(37.9950, 23.7900));
            _map.RouteCoordinates.Add(new Position(37.9945, 23.7870));
            _map.RouteCoordinates.Add(new Position(37.9940, 23.7840));
            _map.RouteCoordinates.Add(new Position(37.9936, 23.7810));
            _map.RouteCoordinates.Add(new Position(37.9932, 23.7780));
            _map.RouteCoordinates.Add(new Position(37.9926, 23.7750));
            _map.RouteCoordinates.Add(new Position(37.9920, 23.7720));
            // The steps shorten here, with longitude dropping 0.0025 and then about 0.0015 while
            // latitude drops up to 0.0010, as the course bends towards the south-west.
            _map.RouteCoordinates.Add(new Position(37.9913, 23.7695));
            _map.RouteCoordinates.Add(new Position(37.9905, 23.7670));
            _map.RouteCoordinates.Add(new Position(37.9895, 23.7647));
            _map.RouteCoordinates.Add(new Position(37.9885, 23.7625));
            _map.RouteCoordinates.Add(new Position(37.9875, 23.7610));
            // From 37.9865 to 37.9765, each step drops latitude 0.0010 (about 111 m) and longitude
            // 0.00125 on average (about 110 m), so points lie about 155 m apart, heading
            // south-west.
            _map.RouteCoordinates.Add(new Position(37.9865, 23.7595));
            _map.RouteCoordinates.Add(new Position(37.9855, 23.7582));
            _map.RouteCoordinates.Add(new Position(37.9845, 23.7570));
            _map.RouteCoordinates.Add(new Position(37.9835, 23.7557));
            _map.RouteCoordinates.Add(new Position(37.9825, 23.7545));
            _map.RouteCoordinates.Add(new Position(37.9815, 23.7532));
            _map.RouteCoordinates.Add(new Position(37.9805, 23.7520));
            _map.RouteCoordinates.Add(new Position(37.9795, 23.7507));
            _map.RouteCoordinates.Add(new Position(37.9785, 23.7495));
            _map.RouteCoordinates.Add(new Position(37.9775, 23.7482));
            _map.RouteCoordinates.Add(new Position(37.9765, 23.7470));
            _map.RouteCoordinates.Add(new Position(37.9757, 23.7460));
            _map.RouteCoordinates.Add(new Position(37.9748, 23.7450));
            // Latitude drops 0.0009 but longitude only 0.0007 to 0.0008 per step, so the course
            // swings further to the south.
            _map.RouteCoordinates.Add(new Position(37.9739, 23.7442));
            _map.RouteCoordinates.Add(new Position(37.9730, 23.7435));
            _map.RouteCoordinates.Add(new Position(37.9721, 23.7427));
            _map.RouteCoordinates.Add(new Position(37.9712, 23.7420));
            _map.RouteCoordinates.Add(new Position(37.9705, 23.7416));
            // Longitude barely changes over the last three points (23.7412, 23.7411, 23.7411146),
            // so the final ~160 m run due south.
            _map.RouteCoordinates.Add(new Position(37.9697, 23.7412));
            _map.RouteCoordinates.Add(new Position(37.9690, 23.7411));
            // This equals Location.km42Position, so the course ends exactly on that finish
            // position. Changing one without the other would leave a gap between them.
            _map.RouteCoordinates.Add(new Position(37.9682556, 23.7411146));
        }
    }
}
