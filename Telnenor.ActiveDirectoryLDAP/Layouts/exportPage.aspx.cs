/*
 * Defines a client function that copies the dialog's arguments into a hidden field, so the table
 * string reaches the server on postback. The advanced-search button fills the column picker from
 * that string's header. The export button builds the workbook from the same string, using either
 * the picked columns or all of them, and streams it as an .xls download.
 */
using System;
using System.Collections;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.IO;
using Microsoft.SharePoint.WebControls;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.POIFS.FileSystem;
using NPOI.HPSF;
using Telnenor.ActiveDirectoryLDAP.ControlTemplates.Telnenor.ActiveDirectoryLDAP;

namespace Telnenor.ActiveDirectoryLDAP.Layouts
{
    public class exportPage : LayoutsPageBase
    {
        protected UIVersionedContent UIVersionedContent1;
        protected HtmlInputHidden hiddenField;
        protected MultiColumnPicker mcp;
        protected HtmlAnchor exportButton;
        protected HtmlAnchor advancedSearch;
        protected ListFormPageTitle ListFormPageTitle1;
        protected ListProperty ID_LinkTitle;
        protected ListItemProperty ID_ItemProperty;

        /// <summary>
        /// Handles the Load event of the Page control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Register the javascript that retrieves the value passed to the dialog
            ClientScriptManager cs = Page.ClientScript;

            String retriveDataCode = @"function retriveData() {";

            retriveDataCode += "   var dialogArgsValue = window.frameElement.dialogArgs;";

            // ClientID gives the rendered id, so the script finds the hidden field inside
            // SharePoint's naming containers.
            retriveDataCode += "   document.getElementById('" + hiddenField.ClientID + "').value = dialogArgsValue;";

            retriveDataCode += "}";

            cs.RegisterClientScriptBlock(this.GetType(), "retriveDataCode", retriveDataCode, true);

            // Handlers are attached on every load because delegates wired in code are not kept
            // between requests.
            exportButton.ServerClick += new EventHandler(exportButton_ServerClick);

            advancedSearch.ServerClick += new EventHandler(advancedSearch_ServerClick);

        }

        /// <summary>
        /// Event for when the advanced search button is pressed
        /// </summary>
        void advancedSearch_ServerClick(object sender, EventArgs e)
        {
            mcp.populateColumns(Export.getHeadColumns(hiddenField.Value));
            mcp.Visible = true;
        }

        /// <summary>
        /// Event for when the export button is pressed.
        /// </summary>
        void exportButton_ServerClick(object sender, EventArgs e)
        {

            ArrayList columns;

            // The picker is visible only after advanced search has shown it; then its include list
            // gives the columns. Otherwise every header index from 0 to n-1 is kept.
            if (mcp.Visible)
                columns = mcp.getSelectedColumnsIndex();
            else
                columns = mcp.getAllColumnsIndex(Export.getHeadColumns(hiddenField.Value));

            HSSFWorkbook workbook = Export.getWorkbook(hiddenField.Value, columns);

            using (MemoryStream exportData = new MemoryStream())
            {
                workbook.Write(exportData);

                // The short date can contain slashes, which are replaced because a file name can't
                // hold them.
                string saveAsFileName = string.Format("MembershipExport-{0:d}.xls", DateTime.Now).Replace("/", "-");

                Response.ContentType = "application/vnd.ms-excel";
                Response.AddHeader("Content-Disposition", string.Format("attachment;filename={0}", saveAsFileName));
                // Clear empties the buffered page output but keeps the headers just set; End stops
                // the page so no markup follows the file bytes.
                Response.Clear();
                Response.BinaryWrite(exportData.ToArray());
                Response.End();
            }
        }


    }
}
