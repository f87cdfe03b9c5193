using System;
using System.IO;
using System.Threading.Tasks;
using MarathonApp.Models;
using Newtonsoft.Json;

namespace MarathonApp
{
    /// <summary>
    /// Keeps the login info on the device, as a JSON file in the app's own data folder.
    /// </summary>
    public class NavigationService
    {
        public static string LoginInfoPath
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "logininfo.json"); }
        }

        public async Task SaveData(LoginInfo info)
        {
            using (var writer = new StreamWriter(LoginInfoPath))
            {
                await writer.WriteAsync(JsonConvert.SerializeObject(info));
            }
        }
    }
}
