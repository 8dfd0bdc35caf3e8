namespace TabstripAjax
{
    public partial class _Default
    {
        protected global::System.Web.UI.WebControls.Panel panelTest;

        protected global::System.Web.UI.WebControls.Button button;

        protected global::System.Web.UI.WebControls.TextBox textbox;

        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.ScriptManager ScriptManager1;

        protected global::Telerik.Web.UI.RadAjaxManager radAjaxManager;
    }
}
