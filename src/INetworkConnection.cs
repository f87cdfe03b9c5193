/*
 * Exposes a settable IsConnected flag and a CheckNetworkConnection method to implement.
 */
namespace MarathonApp
{
    public interface INetworkConnection
    {
        bool IsConnected { get; set; }
        void CheckNetworkConnection();
    }
}
