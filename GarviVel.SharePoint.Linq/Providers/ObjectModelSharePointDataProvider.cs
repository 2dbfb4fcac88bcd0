/*
 * Reads list items through the SharePoint object model. Each call opens the site's web and copies
 * the requested fields of every item in the named list into one dictionary per item.
 */
using System.Collections.Generic;
using Microsoft.SharePoint;

namespace GarviVel.SharePoint.Linq.Providers
{
    public class ObjectModelSharePointDataProvider : SharePointDataProvider
    {
        private readonly SPSite site;

        public ObjectModelSharePointDataProvider(SPSite site)
        {
            this.site = site;
        }

        public override IEnumerable<IDictionary<string, object>> GetListItems(string listName, ICollection<string> fieldNames)
        {
            List<IDictionary<string, object>> items = new List<IDictionary<string, object>>();
            // The values are copied out before the web is disposed.
            using (SPWeb web = site.OpenWeb())
            {
                foreach (SPListItem item in web.Lists[listName].Items)
                {
                    Dictionary<string, object> values = new Dictionary<string, object>();
                    foreach (string fieldName in fieldNames)
                        values[fieldName] = item[fieldName];
                    items.Add(values);
                }
            }
            return items;
        }
    }
}
