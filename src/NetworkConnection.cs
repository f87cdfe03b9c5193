using System.Linq;
using System.Net.NetworkInformation;
using Xamarin.Forms;

[assembly: Dependency(typeof(MarathonApp.NetworkConnection))]

namespace MarathonApp
{
    /// <summary>
    /// Network availability of the machine: connected while any of its network interfaces is up.
    /// </summary>
    public class NetworkConnection : INetworkConnection
    {
        public bool IsConnected { get; set; }

        public void CheckNetworkConnection()
        {
            IsConnected = NetworkInterface.GetAllNetworkInterfaces().Any(n => n.OperationalStatus == OperationalStatus.Up);
        }
    }
}
