using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.DirectoryServices;
using System.Collections.Generic;
using GarviVel.DirectoryServices.Linq;

namespace Telnenor.ActiveDirectoryLDAP.ABAdvancedSearch
{
    public class ABAdvancedSearchUserControl : System.Web.UI.UserControl
    {
        protected Microsoft.SharePoint.WebControls.ScriptLink ScriptLink1;

        /// <summary>
        /// Handles the Load event of the Page control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            
            // The "users" key is shared with the filter control, so either page can fill it for
            // the other.
            IEnumerable<User> users = Cache["users"] as IEnumerable<User>;

            if (users == null)
            {
                // Loaded from the directory only on a cache miss; the result is a sorted list, so
                // it can be enumerated again from cache.
                users = LDAP.GetADUsers();

                // items added to the cache expire and are removed 5 minutes after being added.
                Cache.Add("users", users, null, DateTime.Now.AddMinutes(5), System.Web.Caching.Cache.NoSlidingExpiration,
            System.Web.Caching.CacheItemPriority.Normal, null);
            }

            String user_data = LDAP.ObtainStringValuesFromIEnumerable(users);

            ClientScriptManager cs = this.Page.ClientScript;

            // Emits the "var mydata = [...]" script so client code can search the users without
            // another request.
            cs.RegisterClientScriptBlock(GetType(), "data", user_data, true);
        }
    }
}
