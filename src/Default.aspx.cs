/*
 * Builds a panel with a text box and an OK button at runtime and adds it to the form on every
 * load, then registers an AJAX setting so requests from that panel refresh it. Clicking the button
 * adds a five-tab strip to the panel, and a view-state flag makes later loads rebuild that strip.
 * OnInit registers the setting before OnLoad creates the panel with the matching ID.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace TabstripAjax
{
    public partial class _Default : System.Web.UI.Page
    {
        private AjaxSetting ajaxSetting;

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

        private void DisplayErrors(string message)
        {
            // Rethrows the full text of the caught exception, so a failure in OnInit or OnLoad
            // still ends the request.
            throw new InvalidOperationException(message);
        }

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
                CreatePanel();
                // The flag is null on the first request and until the button has been clicked, so
                // only the panel is built then.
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

            ajaxSetting = new AjaxSetting();
            // Must match the ID given to the panel in CreatePanel(), or the AJAX request will not
            // update it.
            ajaxSetting.AjaxControlID = "panelTest_ID";
            AjaxUpdatedControl updatedControl = new AjaxUpdatedControl();
            updatedControl.ControlID = "panelTest_ID";
            updatedControl.LoadingPanelID = this.ID + "loadingPanel";
            ajaxSetting.UpdatedControls.Add(updatedControl);



            radAjaxManager.AjaxSettings.Add(ajaxSetting);
        } 



        private void CreatePanel()
        {
            // Dynamic controls must be created again on each request, with the same IDs, so their
            // view state and click events reach them.
            panelTest = new Panel();

            panelTest.ID = "panelTest_ID";

            textbox = new TextBox();
            textbox.ID = "textbox";

            panelTest.Controls.Add(textbox);
            
            button = new Button();
            button.ID = "Button";
            button.Text = "Ok";
            button.Click += button_Click;

            panelTest.Controls.Add(button);
            Form.Controls.Add(panelTest);
        }

        void button_Click(object sender, EventArgs e)
        {
            // After the first click, OnLoad has already rebuilt the strip, so this check stops a
            // second strip from being added.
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
            string value = e.Tab.Value;
        }

        private void InitTabs()
        {
            for (int i = 0; i < 5; i++)
            {
                // Gives texts "tab_0" to "tab_4" with values "0" to "4".
                tabStrip.Tabs.Add(new RadTab("tab_" + i, i.ToString()));
            }
        }


    }
}
