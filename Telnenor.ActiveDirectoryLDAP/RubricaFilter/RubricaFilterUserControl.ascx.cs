using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Microsoft.SharePoint.WebControls;
using GarviVel.DirectoryServices.Linq;
using System.Collections.Generic;
using System.DirectoryServices;

namespace Telnenor.ActiveDirectoryLDAP.RubricaFilter
{
    public class RubricaFilterUserControl : System.Web.UI.UserControl
    {
        /// <summary>
        /// Handles the Load event of the Page control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // The "users" key is shared with the advanced search control, so both read one cached
            // copy.
            IEnumerable<User> users = Cache["users"] as IEnumerable<User>;

            if (users == null)
            {
                // Queried only when the cache entry is missing or has expired after its five
                // minutes.
                users = LDAP.GetADUsers();

                // items added to the cache expire and are removed 5 minutes after being added.
                Cache.Add("users", users, null, DateTime.Now.AddMinutes(5), System.Web.Caching.Cache.NoSlidingExpiration,
            System.Web.Caching.CacheItemPriority.Normal, null);
            }

            String user_data = LDAP.ObtainStringValuesFromIEnumerable(users);

            ClientScriptManager cs = this.Page.ClientScript;

            // Registers the user array as "mydata" for the client-side filter script.
            cs.RegisterClientScriptBlock(GetType(), "data", user_data, true);
        }
    }
}
