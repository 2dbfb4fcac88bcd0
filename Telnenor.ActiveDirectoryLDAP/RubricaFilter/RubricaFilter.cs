using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using Microsoft.SharePoint;
using Microsoft.SharePoint.WebControls;
using Microsoft.SharePoint.WebPartPages;

namespace Telnenor.ActiveDirectoryLDAP.RubricaFilter
{
    [ToolboxItemAttribute(false)]
    public class RubricaFilter : System.Web.UI.WebControls.WebParts.WebPart
    {
        // _Visual Web Developer WebPart code supports
        // adding controls dynamically. 
        // If just using the designer, leave the code as this is and edit the user control.

        // Replace full path, if you changed the location of user control:

        private const string _ascxPath = @"~/_CONTROLTEMPLATES/Telnenor.ActiveDirectoryLDAP/Telnenor - Address Book Filter/AddressBookFilter.ascx";
        
        /// <summary>
        /// All behaviour comes from the user control at the path above.
        /// </summary>
        protected override void CreateChildControls()
        {
            Control control = Page.LoadControl(_ascxPath);
            Controls.Add(control);
        }
    }
}
