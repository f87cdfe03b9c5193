// Stand-in for the GPS device behind the geolocator plug-in (a device, and the plug-in is not
// served here). Its position is set from outside, as an emulator's "geo fix" sets one: the phone
// host's "gps LAT LON" command, or a test. With no position set, location is off.
using System;
using System.Threading.Tasks;
using Plugin.Geolocator.Abstractions;

namespace Plugin.Geolocator.Abstractions
{
    public class Position
    {
        public Position()
        {
        }

        public Position(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public class PositionEventArgs : EventArgs
    {
        public PositionEventArgs(Position position)
        {
            Position = position;
        }

        public Position Position { get; }
    }

    /// <summary>Platform listening options; this device has none.</summary>
    public class ListenerSettings
    {
    }
}

namespace Plugin.Geolocator
{
    public static class CrossGeolocator
    {
        public static bool IsSupported => true;

        public static Geolocator Current { get; } = new Geolocator();
    }

    public class Geolocator
    {
        Position position;

        public double DesiredAccuracy { get; set; }

        public bool IsListening { get; private set; }

        /// <summary>Location is on while the device has a position.</summary>
        public bool IsGeolocationEnabled => position != null;

        public event EventHandler<PositionEventArgs> PositionChanged;

        /// <summary>
        /// Gives the device a new position, or turns location off with null. A new position is
        /// reported to the listeners while listening.
        /// </summary>
        public void SetPosition(Position newPosition)
        {
            position = newPosition;
            if (newPosition != null && IsListening)
                PositionChanged?.Invoke(this, new PositionEventArgs(new Position(newPosition.Latitude, newPosition.Longitude)));
        }

        /// <summary>Fails at once when location is off, as a device with no fix would.</summary>
        public Task<Position> GetPositionAsync(int timeoutMilliseconds)
        {
            var fix = position;
            if (fix == null)
                return Task.FromException<Position>(new TimeoutException("No position fix within " + timeoutMilliseconds + " ms."));
            return Task.FromResult(new Position(fix.Latitude, fix.Longitude));
        }

        public Task<bool> StartListeningAsync(int minimumTimeMilliseconds, double minimumDistanceMetres, bool includeHeading, ListenerSettings settings)
        {
            IsListening = true;
            return Task.FromResult(true);
        }

        public Task<bool> StopListeningAsync()
        {
            IsListening = false;
            return Task.FromResult(true);
        }
    }
}
