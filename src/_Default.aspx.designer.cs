namespace Tao_QR
{
    public partial class _Default
    {
        protected global::System.Web.UI.WebControls.TextBox txtgen;

        protected global::System.Web.UI.WebControls.Button btntaoLai;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl done;

        protected global::System.Web.UI.WebControls.Image Image1;
    }
}
