// Stand-in for the phone platform that starts the app (no Android or iOS here): it starts
// MarathonApp.App on the headless platform, then reads commands from standard input, one a line,
// and prints the page on top after each.
using System;
using System.Globalization;
using System.Linq;
using PhoneHost;

var phone = new Phone();
phone.Start(() => new MarathonApp.App());
Console.WriteLine(phone.Describe());
string line;
while ((line = Console.ReadLine()) != null)
{
    var words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 0)
        continue;
    string rest = string.Join(' ', words.Skip(1));
    string after2 = string.Join(' ', words.Skip(2));
    var number = CultureInfo.InvariantCulture;
    Console.WriteLine("> " + line.Trim());
    switch (words[0])
    {
        case "quit":
            return;
        case "tap":
            phone.Tap(rest);
            break;
        case "enter" when words.Length >= 2:
            phone.Enter(words[1], after2);
            break;
        case "pick" when words.Length == 3 && int.TryParse(words[2], out int index):
            phone.Pick(words[1], index);
            break;
        case "toggle":
            phone.Toggle(rest);
            break;
        case "back":
            phone.Back();
            break;
        case "pin":
            phone.TapPin(rest);
            break;
        case "menu" when words.Length >= 3 && int.TryParse(words[^1], out int row):
            phone.Menu(string.Join(' ', words.Skip(1).Take(words.Length - 2)), row);
            break;
        case "menu":
            phone.Menu(rest);
            break;
        case "gps" when words.Length == 3 && double.TryParse(words[1], NumberStyles.Float, number, out double lat) && double.TryParse(words[2], NumberStyles.Float, number, out double lon):
            phone.Gps(lat, lon);
            break;
        case "wait" when words.Length == 2 && double.TryParse(words[1], NumberStyles.Float, number, out double seconds):
            phone.Wait(seconds);
            break;
        default:
            Console.WriteLine("[unknown] command " + line.Trim());
            continue;
    }
    Console.WriteLine(phone.Describe());
}
