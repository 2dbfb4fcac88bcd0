/*
 * Reads list items through the site's Lists web service and turns every row of the response into a
 * dictionary of the requested fields. All values are strings.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using GarviVel.SharePoint.Linq.Tools.Spml.WebServices;

namespace GarviVel.SharePoint.Linq.Providers
{
    /// <summary>Reads list items through the site's Lists web service (GetListItems).</summary>
    public class WebServicesSharePointDataProvider : SharePointDataProvider
    {
        private readonly string url;

        public WebServicesSharePointDataProvider(Uri site)
        {
            // The trailing slash is trimmed so exactly one slash comes before the service path,
            // whether or not the site address ends with one.
            url = site.ToString().TrimEnd('/') + "/_vti_bin/Lists.asmx";
        }

        public override IEnumerable<IDictionary<string, object>> GetListItems(string listName, ICollection<string> fieldNames)
        {
            XmlNode result;
            using (Lists lists = new Lists())
            {
                lists.Url = url;
                // Only the list name is passed; the other arguments are left null.
                result = lists.GetListItems(listName, null, null, null, null, null, null);
            }
            XmlNamespaceManager namespaces = new XmlNamespaceManager(new NameTable());
            // The z prefix maps the rowset namespace that the response rows use.
            namespaces.AddNamespace("z", "#RowsetSchema");
            List<IDictionary<string, object>> items = new List<IDictionary<string, object>>();
            foreach (XmlElement row in result.SelectNodes("//z:row", namespaces))
            {
                Dictionary<string, object> values = new Dictionary<string, object>();
                foreach (string fieldName in fieldNames)
                {
                    // Row attributes are "ows_" plus the field name encoded with EncodeLocalName,
                    // so characters not allowed in XML names become _xHHHH_ escapes; a missing
                    // attribute gives null.
                    XmlAttribute value = row.Attributes["ows_" + XmlConvert.EncodeLocalName(fieldName)];
                    values[fieldName] = value == null ? null : value.Value;
                }
                items.Add(values);
            }
            return items;
        }
    }
}
