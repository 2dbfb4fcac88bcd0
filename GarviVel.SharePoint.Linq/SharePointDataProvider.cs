using System.Collections.Generic;

namespace GarviVel.SharePoint.Linq
{
    /// <summary>Reads list items from a SharePoint site.</summary>
    public abstract class SharePointDataProvider
    {
        /// <summary>The items of the list with this title, each as its values by field name (null when it has none).</summary>
        public abstract IEnumerable<IDictionary<string, object>> GetListItems(string listName, ICollection<string> fieldNames);
    }
}
