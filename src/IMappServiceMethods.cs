/*
 * Declares the service contract the app calls for accounts, tracking settings, positions, routes
 * and runner lists. CreateToken, GetToken and ValidateToken deal with a token string, and each of
 * the other seven methods takes that token as an argument.
 */
using MarathonApp.Models;
using System;
using System.Collections.ObjectModel;

namespace MarathonApp
{
    public interface IMappServiceMethods
    {
        void CreateToken();
        string GetToken();
        bool ValidateToken(string token);
        string RegisterUser(string phoneNum, string password, string email, bool acceptTracking, string token);
        Tuple<int, string, bool, string> LoginUser(string email, string pass, string token);
        string UpdateTrackingSettings(int runnerId, bool acceptTracking, string token);
        string ForgotPassword(string email, string phoneNum, string newPass, string token);
        string SetUserData(int runnerId, double lon, double lat, int routeId, string token);
        string GetRoutes(String token);
        ObservableCollection<Monkey> GetRunnersList(int type, int routeId, string token, int loginUserId);
    }
}
