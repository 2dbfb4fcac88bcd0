// Stand-in for SharePoint's Microsoft.SharePoint.WebPartPages.WebPartZone: the zone a page places web parts in.
// Mono's System.Web has no web part zone, and a web part rendering itself throws from WebPart.Direction, so this
// zone renders each web part's child controls; the web parts keep their CreateChildControls and user controls.
using System.ComponentModel;
using System.Web.UI;

namespace Microsoft.SharePoint.WebPartPages
{
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class WebPartZone : Control
    {
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [TemplateInstance(TemplateInstance.Single)]
        [Browsable(false)]
        public ITemplate ZoneTemplate { get; set; }

        protected override void OnInit(System.EventArgs e)
        {
            if (ZoneTemplate != null)
                ZoneTemplate.InstantiateIn(this);
            base.OnInit(e);
        }

        protected override void Render(HtmlTextWriter writer)
        {
            foreach (Control part in Controls)
            {
                foreach (Control child in part.Controls)
                    child.RenderControl(writer);
            }
        }
    }
}
