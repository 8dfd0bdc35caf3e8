using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace TabstripAjax
{
    public partial class _Default : System.Web.UI.Page
    {
        private AjaxSetting ajaxSetting2;

        /// <summary>
        /// Settings are added in OnInit, before the manager renders, so the panel is AJAX-enabled
        /// from the first request.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            try
            {
                RegisterUpdateControl();
            }
            catch (Exception ex)
            {

                DisplayErrors(ex.ToString());
            }
        }

        private void DisplayErrors(string p)
        {
            throw new InvalidOperationException(p);
        }

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
                // Rebuilding the panel on every load, postbacks included, keeps the IDs and the
                // Click handler in place so ASP.NET can route the button's postback event; built
                // only on the first load, the click would be lost.
                Test();
                if (ViewState["tabs"] != null)
                {
                    CreateTabStrip();
                }
            }
            catch (Exception ex)
            {

                DisplayErrors(ex.ToString());
            }
        }



        private void RegisterUpdateControl()
        {

            ajaxSetting2 = new AjaxSetting();
            // Must match the ID given to the panel in Test(), or the AJAX request will not update
            // it.
            ajaxSetting2.AjaxControlID = "panelTest_ID";
            AjaxUpdatedControl rep = new AjaxUpdatedControl();
            rep.ControlID = "panelTest_ID";
            rep.LoadingPanelID = this.ID + "loadingPanel";
            ajaxSetting2.UpdatedControls.Add(rep);



            radAjaxManager.AjaxSettings.Add(ajaxSetting2);
        } 



        private void Test()
        {
            panelTest = new Panel();

            panelTest.ID = "panelTest_ID";

            textbox = new TextBox();
            textbox.ID = "textbox";

            panelTest.Controls.Add(textbox);
            
            button = new System.Web.UI.WebControls.Button();
            button.ID = "Button";
            button.Text = "Ok";
            button.Click += button_Click;

            panelTest.Controls.Add(button);
            Form.Controls.Add(panelTest);
        }

        void button_Click(object sender, EventArgs e)
        {
            if (tabStrip == null)
            {
                CreateTabStrip();
            }
        }



        RadTabStrip tabStrip;

        private void CreateTabStrip()
        {
            // Remembered so that OnLoad builds the strip again on later postbacks, for TabClick.
            ViewState["tabs"] = true;
            tabStrip = new RadTabStrip();
            tabStrip.TabClick += tabStrip_TabClick;
            tabStrip.ID = "tabStrip";
            tabStrip.EnableAjaxSkinRendering = true;
            InitTabs();
            panelTest.Controls.Add(tabStrip);
        }

        void tabStrip_TabClick(object sender, RadTabStripEventArgs e)
        {
            string z = e.Tab.Value.ToString();
        }

        private void InitTabs()
        {
            for (int g = 0; g < 5; g++)
            {
                // Text is "tab_0" to "tab_4" and Value is "0" to "4".
                RadTab Radtab = new RadTab("tab_" + g, g.ToString());
                tabStrip.Tabs.Add(Radtab);
            }
        }


    }
}
