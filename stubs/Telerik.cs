// Stand-in for the commercial Telerik.Web.UI assembly, which no registry serves: only the members
// that the page calls. RadAjaxManager hands the partial-page work on to ASP.NET AJAX.
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    /// <summary>
    /// Imitates Telerik AJAX and tab controls: after page load, each updated control moves into a
    /// new UpdatePanel and its trigger is registered for async postback; tabs render as postback
    /// links carrying the tab index.
    /// </summary>
    public class AjaxUpdatedControl
    {
        public string ControlID { get; set; }
        /// <summary>
        /// Never read in this stub, whereas Telerik shows the named loading panel during the
        /// request.
        /// </summary>
        public string LoadingPanelID { get; set; }
    }

    public class AjaxSetting
    {
        public string AjaxControlID { get; set; }
        public List<AjaxUpdatedControl> UpdatedControls { get; } = new List<AjaxUpdatedControl>();
    }

    public class RadAjaxManager : Control
    {
        public List<AjaxSetting> AjaxSettings { get; } = new List<AjaxSetting>();

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            Page.LoadComplete += delegate
            {
                foreach (AjaxSetting setting in AjaxSettings)
                {
                    foreach (AjaxUpdatedControl updated in setting.UpdatedControls)
                    {
                        Control control = Page.FindControl(updated.ControlID);
                        UpdatePanel panel = new UpdatePanel { ID = updated.ControlID + "_ajax" };
                        control.Parent.Controls.AddAt(control.Parent.Controls.IndexOf(control), panel);
                        panel.ContentTemplateContainer.Controls.Add(control);
                    }
                    ScriptManager.GetCurrent(Page).RegisterAsyncPostBackControl(Page.FindControl(setting.AjaxControlID));
                }
            };
        }
    }

    public class RadTab
    {
        public RadTab(string text, string value)
        {
            Text = text;
            Value = value;
        }

        public string Text { get; set; }
        public string Value { get; set; }
    }

    public class RadTabStripEventArgs : EventArgs
    {
        public RadTabStripEventArgs(RadTab tab)
        {
            Tab = tab;
        }

        public RadTab Tab { get; }
    }

    public class RadTabStrip : WebControl, IPostBackEventHandler
    {
        public List<RadTab> Tabs { get; } = new List<RadTab>();
        public bool EnableAjaxSkinRendering { get; set; }
        public event EventHandler<RadTabStripEventArgs> TabClick;

        protected override void RenderContents(HtmlTextWriter writer)
        {
            for (int i = 0; i < Tabs.Count; i++)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Href, Page.ClientScript.GetPostBackClientHyperlink(this, i.ToString(), true));
                writer.RenderBeginTag(HtmlTextWriterTag.A);
                writer.WriteEncodedText(Tabs[i].Text);
                writer.RenderEndTag();
            }
        }

        public void RaisePostBackEvent(string eventArgument)
        {
            Page.ClientScript.ValidateEvent(UniqueID, eventArgument);
            TabClick?.Invoke(this, new RadTabStripEventArgs(Tabs[int.Parse(eventArgument)]));
        }
    }
}
