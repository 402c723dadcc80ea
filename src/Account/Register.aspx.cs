/*
 * On load, ReturnUrl becomes the wizard's continue URL only if it is a local path; after an
 * account is created the user is signed in and redirected there, or to the site root.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace BingMapProjectDemo.Account {
    public partial class Register : System.Web.UI.Page {
        protected void Page_Load(object sender, EventArgs e) {
            string returnUrl = Request.QueryString["ReturnUrl"];
            RegisterUser.ContinueDestinationPageUrl = IsLocalUrl(returnUrl) ? returnUrl : null;
        }

        /// <summary>
        /// Accepts only a single leading slash: "/a" passes, while "//host" and "/\host" fail, as
        /// do null, empty input or any control character.
        /// </summary>
        private static bool IsLocalUrl(string url) {
            if (String.IsNullOrEmpty(url)) {
                return false;
            }
            foreach (char c in url) {
                if (Char.IsControl(c)) {
                    return false;
                }
            }
            // Turns "~/x" into "/x" so app-relative paths pass.
            if (url.StartsWith("~/", StringComparison.Ordinal)) {
                url = url.Substring(1);
            }
            return url[0] == '/' && (url.Length == 1 || (url[1] != '/' && url[1] != '\\'));
        }

        protected void RegisterUser_CreatedUser(object sender, EventArgs e) {
            // false gives a non-persistent cookie that ends with the browser session.
            FormsAuthentication.SetAuthCookie(RegisterUser.UserName, false /* createPersistentCookie */);

            string continueUrl = RegisterUser.ContinueDestinationPageUrl;
            if (String.IsNullOrEmpty(continueUrl) || !IsLocalUrl(continueUrl)) {
                continueUrl = "~/";
            }
            Response.Redirect(continueUrl);
        }
    }
}
