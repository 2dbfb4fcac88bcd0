using Microsoft.SharePoint;
using Microsoft.SharePoint.WebControls;
using Microsoft.SharePoint.WebPartPages;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using System.ComponentModel;

namespace Telnenor.ActiveDirectoryLDAP.ABAdvancedSearch
{
    [ToolboxItemAttribute(false)]
    public class ABAdvancedSearch : System.Web.UI.WebControls.WebParts.WebPart
    {
        // _Visual Web Developer WebPart code supports
        // adding controls dynamically. 
        // If just using the designer, leave the code as this is and edit the user control.

        // Replace full path, if you changed the location of user control:
        private const string _ascxPath = @"~/_CONTROLTEMPLATES/Telnenor.ActiveDirectoryLDAP/Telnenor - AB Advanced Search/ABAdvancedSearchUserControl.ascx";

        /// <summary>
        /// The user control at the path above holds all of the web part's markup and logic.
        /// </summary>
        protected override void CreateChildControls()
        {
            Control control = Page.LoadControl(_ascxPath);
            Controls.Add(control);
        }

    }
}
