namespace BingMapProjectDemo
{
    public partial class _Default
    {
        protected global::System.Web.UI.WebControls.Panel pn_tabmenutd;
        protected global::System.Web.UI.WebControls.Panel pn_tabmenutd_hover;
        protected global::System.Web.UI.WebControls.Panel pn_tabmenutt;
        protected global::System.Web.UI.WebControls.Panel pn_tabmenutt_hover;
        protected global::System.Web.UI.WebControls.ImageMap tt_hover;
        protected global::System.Web.UI.WebControls.Panel pnSearchRoute;
        protected global::System.Web.UI.WebControls.Panel pnSearchAddress;
        protected global::System.Web.UI.WebControls.Panel pnLeftMenu2;
        protected global::System.Web.UI.WebControls.Panel pnLeftMenu;
        protected global::System.Web.UI.WebControls.Panel pnDuongDi1;
        protected global::System.Web.UI.WebControls.Panel pnDuongDi2;
        protected global::System.Web.UI.WebControls.Panel pnDiDong1;
        protected global::System.Web.UI.WebControls.Panel pnDiDong2;
        protected global::System.Web.UI.WebControls.Panel pnHuongDan1;
        protected global::System.Web.UI.WebControls.Panel pnHuongDan2;
        protected global::System.Web.UI.WebControls.Panel pnLienHe1;
        protected global::System.Web.UI.WebControls.Panel pnLienHe2;
        protected global::System.Web.UI.WebControls.Label Label1;
    }
}
