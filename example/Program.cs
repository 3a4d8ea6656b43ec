/*
 * Demonstrates the WSA Facebook client: it calls Init and Login with callbacks that print their
 * result, sets credentials from the arguments, then prints the SDK version and login state.
 */
using System;
using TelroNo.Facebook.Shared;

namespace Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var facebook = new TelroNo.Facebook.WSA.Facebook();
            facebook.Init("app", result => Console.WriteLine("Init: " + result));
            facebook.Login("login", "public_profile", result => Console.WriteLine("Login: " + result));
            // Needs two arguments, the user ID then the token; with fewer, indexing args throws.
            facebook.UserId = args[0];
            facebook.AccessToken = args[1];
            Console.WriteLine("SDK version: " + FacebookBase.SDKVersion);
            Console.WriteLine(facebook.IsLoggedIn ? "Logged in: True" : "Not logged in");
        }
    }
}
