/*
 * Code-behind for the login page; each load points the register link at registration, carrying the
 * caller's ReturnUrl along.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace BingMapProjectDemo.Account {
    public partial class Login : System.Web.UI.Page {
        protected void Page_Load(object sender, EventArgs e) {
            // UrlEncode keeps ReturnUrl as one query value; when it is missing the link ends with
            // an empty ReturnUrl parameter.
            RegisterHyperLink.NavigateUrl = "Register.aspx?ReturnUrl=" + HttpUtility.UrlEncode(Request.QueryString["ReturnUrl"]);
        }
    }
}
