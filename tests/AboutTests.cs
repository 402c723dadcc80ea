/*
 * Checks that an anonymous GET of About.aspx succeeds and that the page carries the four
 * navigation links next to its About heading.
 */
using System.Net;
using Xunit;

namespace BingMapProjectDemo.Tests
{
    public class AboutTests
    {
        [Fact]
        public void AboutPageShowsTheMasterPageLinksAroundItsText()
        {
            var response = new Site().Get("About.aspx");
            string page = Site.Body(response);
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            // Each link must appear as an exact quoted href attribute, so a relative or
            // reformatted link fails.
            foreach (string link in new[] { "/Default.aspx", "/About.aspx", "/Account/Login.aspx", "/Account/ChangePassword.aspx" })
                Assert.Contains("href=\"" + link + "\"", page);
            Assert.Contains("<h2>About</h2>", page);
        }
    }
}
