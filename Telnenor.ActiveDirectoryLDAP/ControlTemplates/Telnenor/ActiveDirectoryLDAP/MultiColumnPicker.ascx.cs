using System;
using System.Web;
using System.Collections;
using System.Linq;
using System.Web.UI.WebControls;

namespace Telnenor.ActiveDirectoryLDAP.ControlTemplates.Telnenor.ActiveDirectoryLDAP
{
    /// <summary>
    /// Two list boxes: IncludeList holds the columns to export and ExcludeList the rest; each
    /// item's value is the column index as text.
    /// </summary>
    public class MultiColumnPicker : System.Web.UI.UserControl
    {
        protected System.Web.UI.HtmlControls.HtmlSelect ExcludeList;
        protected System.Web.UI.HtmlControls.HtmlButton AddButton;
        protected System.Web.UI.HtmlControls.HtmlButton RemoveButton;
        protected System.Web.UI.HtmlControls.HtmlSelect IncludeList;

        /// <summary>
        /// Handles the Load event of the Page control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Wired on every load so postbacks from the buttons reach their handlers.
            RemoveButton.ServerClick += new EventHandler(RemoveButton_ServerClick);

            AddButton.ServerClick += new EventHandler(AddButton_ServerClick);
        }

        /// <summary>
        /// Event for when the add button is pressed.
        /// </summary>
        void AddButton_ServerClick(object sender, EventArgs e)
        {
            moveItems(ExcludeList, IncludeList);
        }

        /// <summary>
        /// Event for when the remove button is pressed
        /// </summary>
        void RemoveButton_ServerClick(object sender, EventArgs e)
        {
            moveItems(IncludeList, ExcludeList);
        }

        /// <summary>
        /// Moves selected items between the two lists
        /// </summary>
        private void moveItems(System.Web.UI.HtmlControls.HtmlSelect from, System.Web.UI.HtmlControls.HtmlSelect to)
        {
            int from_count = from.Items.Count;
            // Walks backwards so RemoveAt does not shift the items still to be checked.
            for (int i = from_count - 1; i >= 0; i--)
            {
                if (from.Items[i].Selected)
                {
                    // Inserting at 0 while walking backwards keeps the moved items in their
                    // original relative order at the top of the target list.
                    to.Items.Insert(0, new ListItem(from.Items[i].Text, from.Items[i].Value));
                    from.Items.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Gets all the columns index.
        /// </summary>
        public ArrayList getAllColumnsIndex(ArrayList allCols)
        {
            ArrayList indexCols = new ArrayList();

            // Returns 0..Count-1, the same boxed ints that Export.getWorkbook looks up with
            // Contains.
            for (int i = 0; i != allCols.Count; i++)
                indexCols.Add(i);

            return indexCols;
        }

        /// <summary>
        /// Gets the selected columns index.
        /// </summary>
        public ArrayList getSelectedColumnsIndex()
        {
            ArrayList columnsIndex = new ArrayList();

            foreach (ListItem lItem in IncludeList.Items)
            {
                // The value was written as the column index in populateColumns, so it parses back
                // to an int.
                columnsIndex.Add(Int32.Parse(lItem.Value));
            }

            return columnsIndex;
        }

        /// <summary>
        /// Populates the columns in the pickers.
        /// </summary>
        /// <param name="cols">The cols.</param>
        public void populateColumns(ArrayList cols)
        {
            // Both lists are cleared first so repeating advanced search does not duplicate
            // entries.
            IncludeList.Items.Clear();
            ExcludeList.Items.Clear();

            for (int i = 0; i != cols.Count; i++)
                IncludeList.Items.Add(new ListItem(cols[i].ToString(), i.ToString()));
        }
    }
}
