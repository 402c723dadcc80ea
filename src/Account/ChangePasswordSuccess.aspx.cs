/*
 * Code-behind for the page shown after a password change; Page_Load is empty and adds no
 * server-side behavior.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace BingMapProjectDemo.Account {
    public partial class ChangePasswordSuccess : System.Web.UI.Page {
        protected void Page_Load(object sender, EventArgs e) {

        }
    }
}
