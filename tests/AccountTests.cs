/*
 * Tests registration, login and password change by posting the real forms through Site, which
 * keeps its own cookies and follows no redirect. A redirect therefore shows up as a 302 Found
 * response whose Location header the tests read. Sign-in is judged by whether the auth cookie was
 * set. Every test registers freshly named users, so runs do not depend on or collide with accounts
 * already stored.
 */
using System;
using System.Net;
using System.Net.Http;
using Xunit;

namespace BingMapProjectDemo.Tests
{
    public class AccountTests
    {
        const string Password = "Passw0rd!";

        /// <summary>
        /// The 32-character hyphenless GUID is cut to 12 characters, giving 16-character names such
        /// as "user" plus 12 hex digits.
        /// </summary>
        static string NewUserName()
        {
            return "user" + Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        static HttpResponseMessage Register(Site site, string user, string returnUrl)
        {
            return site.Post("Account/Register.aspx?ReturnUrl=" + WebUtility.UrlEncode(returnUrl),
                "UserName", user, "Password", Password, "ConfirmPassword", Password, "Email", user + "@example.com",
                "Question", "Colour?", "Answer", "Blue", "StepNextButtonButton", "Create User");
        }

        static HttpResponseMessage LogIn(Site site, string user, string password)
        {
            return site.Post("Account/Login.aspx",
                "UserName", user, "Password", password, "LoginButton", "Log In");
        }

        [Fact]
        public void RegisterSignsInAndRedirectsOnlyToALocalReturnUrl()
        {
            var site = new Site();
            var response = Register(site, NewUserName(), "/About.aspx");
            // Found (302) is visible only because Site does not follow redirects.
            Assert.Equal(HttpStatusCode.Found, response.StatusCode);
            Assert.Equal("/About.aspx", response.Headers.Location.OriginalString);
            Assert.True(site.SignedIn);

            // A protocol-relative and an absolute external address must both fall back to the site
            // root instead of leaving the site.
            foreach (string returnUrl in new[] { "//example.com/", "http://example.com/" })
                Assert.Equal("/", Register(new Site(), NewUserName(), returnUrl).Headers.Location.OriginalString);
        }

        [Fact]
        public void RegisterRefusesATakenUserName()
        {
            string user = NewUserName();
            // The first registration, on its own Site, takes the name, so the second must stay on
            // the form with an error and set no auth cookie.
            Register(new Site(), user, "/About.aspx");
            var site = new Site();
            var response = Register(site, user, "/About.aspx");
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Contains("Please enter a different user name.", Site.Body(response));
            Assert.False(site.SignedIn);
        }

        [Fact]
        public void LoginLinksToRegisterWithTheReturnUrlEncoded()
        {
            string page = new Site().Text("Account/Login.aspx?ReturnUrl=/Account/ChangePassword.aspx");
            // Either case of the encoded slash is accepted, since %2f and %2F are equivalent.
            Assert.Matches("href=\"Register.aspx\\?ReturnUrl=(%2f|%2F)Account(%2f|%2F)ChangePassword.aspx\"", page);
        }

        [Fact]
        public void LoginSignsInOnlyWithTheRightPassword()
        {
            string user = NewUserName();
            Register(new Site(), user, "/");

            var site = new Site();
            var response = LogIn(site, user, "Wr0ngPassword!");
            Assert.Contains("Your login attempt was not successful.", Site.Body(response));
            Assert.False(site.SignedIn);

            // With no ReturnUrl, success redirects to /Default.aspx, and the earlier failed
            // attempt on the same Site must not block it.
            Assert.Equal("/Default.aspx", LogIn(site, user, Password).Headers.Location.OriginalString);
            Assert.True(site.SignedIn);
        }

        [Fact]
        public void ChangePasswordNeedsASignedInUserAndReplacesThePassword()
        {
            // Without an auth cookie the page must answer with a redirect to the login page
            // carrying a ReturnUrl.
            var anonymous = new Site().Get("Account/ChangePassword.aspx");
            Assert.Equal(HttpStatusCode.Found, anonymous.StatusCode);
            Assert.StartsWith("/Account/Login.aspx?ReturnUrl=", anonymous.Headers.Location.OriginalString);

            string user = NewUserName();
            var site = new Site();
            Register(site, user, "/");
            const string NewPassword = "N3wPassword!";
            var response = site.Post("Account/ChangePassword.aspx", "CurrentPassword", Password,
                "NewPassword", NewPassword, "ConfirmNewPassword", NewPassword, "ChangePasswordPushButton", "Change Password");
            Assert.Contains("Your password has been changed!", Site.Body(response));

            // Fresh Sites hold no cookies, so these logins test only the stored password: the old
            // one must fail and the new one succeed.
            var old = new Site();
            LogIn(old, user, Password);
            Assert.False(old.SignedIn);
            var renewed = new Site();
            LogIn(renewed, user, NewPassword);
            Assert.True(renewed.SignedIn);
        }
    }
}
