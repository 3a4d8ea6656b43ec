/*
 * Uses xUnit to test the WSA Facebook class. It checks that SDKVersion follows SDK.Version, that
 * IsLoggedIn needs both a user ID and a token, and that platform calls neither fire callbacks nor
 * clear the stored credentials.
 */
using System.Collections.Generic;
using TelroNo.Facebook.Shared;
using TelroNo.Facebook.WSA;
using Xunit;

namespace Tests
{
    public class FacebookTests
    {
        [Fact]
        public void SDKVersionReportsSDKVersion()
        {
            Assert.Equal("0.1", FacebookBase.SDKVersion);
            // SDK.Version is static and shared, so the finally block restores 0.1 for later tests
            // even if the assertion fails.
            SDK.Version = "0.2";
            try
            {
                Assert.Equal("0.2", FacebookBase.SDKVersion);
            }
            finally
            {
                SDK.Version = "0.1";
            }
        }

        /// <summary>
        /// An empty value in either field, or null in both, gives false; only the case with both
        /// set gives true.
        /// </summary>
        [Theory]
        [InlineData("42", "token", true)]
        [InlineData("42", "", false)]
        [InlineData("", "token", false)]
        [InlineData(null, null, false)]
        public void IsLoggedInNeedsUserIdAndAccessToken(string userId, string accessToken, bool expected)
        {
            var facebook = new Facebook { UserId = userId, AccessToken = accessToken };
            Assert.Equal(expected, facebook.IsLoggedIn);
        }

        [Fact]
        public void PlatformCallsRunTheBaseBodies()
        {
            var facebook = new Facebook { UserId = "42", AccessToken = "token" };
            var called = false;
            System.Action<string> onString = s => called = true;
            System.Action<object> onObject = o => called = true;

            facebook.Init("app", onString);
            facebook.Login("1", "email", onString);
            facebook.AppRequest("2", "message", new List<string> { "7" }, "data", "title", onString);
            facebook.FeedShare("3", "7", "link", "name", "caption", "description", "picture", onString);
            facebook.GetCurrentUser(onObject);
            facebook.API("/me", HttpMethod.Get, onObject);
            facebook.WsaCallback("scheme://callback");
            facebook.Logout();

            // Because called stays false, no call invoked a callback before returning, and Logout
            // left UserId and AccessToken as set.
            Assert.False(called);
            Assert.Equal("42", facebook.UserId);
            Assert.Equal("token", facebook.AccessToken);
        }
    }
}
