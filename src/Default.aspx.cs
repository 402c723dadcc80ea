/*
 * Main page code-behind: each load reads the query string and toggles panel visibility to choose
 * which search layout and which menu highlight are shown. The searchtype value picks between the
 * address-search and route-search layouts, and the type value highlights one of four menu entries.
 * The two tab methods switch layouts by redirecting back to this page with a different searchtype.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace BingMapProjectDemo
{
    public partial class _Default : System.Web.UI.Page 
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // A missing searchtype is null, which differs from "", so it also shows the
            // address-search layout; only an explicit empty searchtype= shows the route-search
            // layout.
            if (Request.QueryString["searchtype"] != "")
            {
                pn_tabmenutd.Visible = false;
                pn_tabmenutd_hover.Visible = true;
                pn_tabmenutt.Visible = true;
                pn_tabmenutt_hover.Visible = false;
                pnSearchRoute.Visible = false;
                pnLeftMenu2.Visible = false;
                pnSearchAddress.Visible = true;

            }
            else
            {
                pn_tabmenutd.Visible = true;
                pn_tabmenutd_hover.Visible = false;
                pn_tabmenutt.Visible = false;
                pn_tabmenutt_hover.Visible = true;
                pnSearchRoute.Visible = true;
                pnLeftMenu2.Visible = true;
                pnSearchAddress.Visible = false;

            }
            // Each of the four checks swaps a pair of panels: the type value that matches shows
            // its "1" panel, and all others show their "2" panel, so with no type every "2" panel
            // is visible.
            if (Request.QueryString["type"] == "didong")
            {
                pnDiDong1.Visible = true;
                pnDiDong2.Visible = false;

            }
            else
            {
                pnDiDong1.Visible = false;
                pnDiDong2.Visible = true;
            }
            if (Request.QueryString["type"] == "huongdan")
            {
                pnHuongDan1.Visible = true;
                pnHuongDan2.Visible = false;

            }
            else
            {
                pnHuongDan1.Visible = false;
                pnHuongDan2.Visible = true;
            }
            if (Request.QueryString["type"] == "lienhe")
            {
                pnLienHe1.Visible = true;
                pnLienHe2.Visible = false;

            }
            else
            {
                pnLienHe1.Visible = false;
                pnLienHe2.Visible = true;
            }
            if (Request.QueryString["type"] == "duongdi")
            {
                pnDuongDi1.Visible = true;
                pnDuongDi2.Visible = false;

            }
            else
            {
                pnDuongDi1.Visible = false;
                pnDuongDi2.Visible = true;
            }
        }
        /// <summary>
        /// Reloads with searchtype=1, which selects the address-search layout; passing false keeps
        /// the request running, so the label assignment still executes.
        /// </summary>
        protected void tabmenuttClick()
        {
            Response.Redirect("Default.aspx?searchtype=1", false);
            Label1.Text = "1";
        }
        /// <summary>
        /// Reloads with an empty searchtype, which selects the route-search layout.
        /// </summary>
        protected void tabmenutdClick()
        {
            Response.Redirect("Default.aspx?searchtype=", false);
            Label1.Text = "2";
        }
    }
    
}
