namespace MarathonApp.Models
{
    /// <summary>
    /// The login values kept on the device.
    /// </summary>
    public class LoginInfo
    {
        public int ID { get; set; }
        public int minute { get; set; }
        public double miles { get; set; }
        public bool tracking { get; set; }
    }
}
