/*
 * Checks which panels Default.aspx renders for its query string by looking for each control's
 * generated id. The searchtype parameter chooses between the address and route search tabs, and
 * type chooses which section is shown as current.
 */
using Xunit;

namespace BingMapProjectDemo.Tests
{
    public class DefaultTests
    {
        /// <summary>
        /// The ctl00_MainContent_ prefix is the generated id of controls in the main content area,
        /// and the id is passed as the assertion message so a failure names the control.
        /// </summary>
        static void Renders(string page, bool shown, params string[] ids)
        {
            foreach (string id in ids)
                Assert.True(page.Contains("id=\"ctl00_MainContent_" + id + "\"") == shown, id);
        }

        [Fact]
        public void TabsShowTheAddressSearchUnlessSearchTypeIsEmpty()
        {
            string address = new Site().Text("Default.aspx");
            Renders(address, true, "pn_tabmenutt", "pn_tabmenutd_hover", "pnSearchAddress");
            Renders(address, false, "pn_tabmenutt_hover", "pn_tabmenutd", "pnSearchRoute", "pnLeftMenu2");

            // An empty searchtype switches to the route panels, and the page then links back to
            // searchtype=1.
            string route = new Site().Text("Default.aspx?searchtype=");
            Renders(route, true, "pn_tabmenutt_hover", "tt_hover", "pn_tabmenutd", "pnSearchRoute", "pnLeftMenu2");
            Renders(route, false, "pn_tabmenutt", "pn_tabmenutd_hover", "pnSearchAddress");
            Assert.Contains("href=\"Default.aspx?searchtype=1\"", route);
        }

        [Fact]
        public void TypeShowsOnlyItsOwnSectionAsCurrent()
        {
            string page = new Site().Text("Default.aspx?type=lienhe");
            Renders(page, true, "pnLienHe1", "pnDiDong2", "pnHuongDan2");
            Renders(page, false, "pnLienHe2", "pnDiDong1", "pnHuongDan1");
        }
    }
}
