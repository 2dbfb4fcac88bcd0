// Stand-in for SharePoint's Microsoft.SharePoint.WebControls: the page base and the controls the address book pages declare.
using System.Web.UI;

namespace Microsoft.SharePoint.WebControls
{
    /// <summary>Base of the pages under _layouts.</summary>
    public class LayoutsPageBase : Page
    {
    }

    /// <summary>Renders a script tag for the script <see cref="Name"/> under /_layouts/.</summary>
    public class ScriptLink : Control
    {
        public string Name { get; set; }

        protected override void Render(HtmlTextWriter writer)
        {
            writer.Write("<script type=\"text/javascript\" src=\"/_layouts/" + Name + "\"></script>");
        }
    }

    public class UIVersionedContent : Control
    {
    }

    public class ListFormPageTitle : Control
    {
    }

    public class ListProperty : Control
    {
    }

    public class ListItemProperty : Control
    {
    }
}
