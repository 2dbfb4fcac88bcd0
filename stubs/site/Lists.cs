// Stand-in for SharePoint's Lists web service (_vti_bin/Lists.asmx) over the object-model stand-in:
// GetListItems, UpdateListItems, UpdateList and UpdateContentTypesXmlDocument on the site's own store.
using System;
using System.Globalization;
using System.Web.Services;
using System.Xml;
using Microsoft.SharePoint;

namespace SharePointSite
{
    [WebService(Namespace = "http://schemas.microsoft.com/sharepoint/soap/")]
    public class Lists : WebService
    {
        private const string RowsetNamespace = "#RowsetSchema";

        /// <summary>
        /// GetListItems in this stub ignores viewName, query, viewFields, rowLimit, queryOptions
        /// and webID and returns every item of the list with all its stored fields, whereas the
        /// SharePoint service applies the view, the CAML query, the field set and the row limit.
        /// </summary>
        [WebMethod]
        public XmlNode GetListItems(string listName, string viewName, XmlNode query, XmlNode viewFields, string rowLimit, XmlNode queryOptions, string webID)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement listItems = doc.CreateElement("listitems");
            listItems.SetAttribute("xmlns:rs", "urn:schemas-microsoft-com:rowset");
            listItems.SetAttribute("xmlns:z", RowsetNamespace);
            XmlElement data = (XmlElement)listItems.AppendChild(doc.CreateElement("rs", "data", "urn:schemas-microsoft-com:rowset"));
            foreach (SPListItem item in GetList(listName).Items)
                data.AppendChild(Row(doc, item));
            data.SetAttribute("ItemCount", data.ChildNodes.Count.ToString(CultureInfo.InvariantCulture));
            return listItems;
        }

        /// <summary>
        /// The stub runs every Method and records a failure in that Method's Result while the batch
        /// goes on, whatever the Batch's OnError attribute says, whereas SharePoint stops at the
        /// first failure when OnError is Return, which is its default.
        /// </summary>
        [WebMethod]
        public XmlNode UpdateListItems(string listName, XmlNode updates)
        {
            SPList list = GetList(listName);
            XmlDocument doc = new XmlDocument();
            XmlElement results = doc.CreateElement("Results");
            results.SetAttribute("xmlns:z", RowsetNamespace);
            foreach (XmlElement method in ((XmlElement)updates).GetElementsByTagName("Method"))
            {
                string cmd = method.GetAttribute("Cmd");
                XmlElement result = (XmlElement)results.AppendChild(doc.CreateElement("Result"));
                result.SetAttribute("ID", method.GetAttribute("ID") + "," + cmd);
                XmlElement errorCode = (XmlElement)result.AppendChild(doc.CreateElement("ErrorCode"));
                try
                {
                    XmlNodeList fields = method.GetElementsByTagName("Field");
                    SPListItem item = null;
                    if (cmd == "New")
                        item = list.Items.Add();
                    foreach (XmlElement field in fields)
                        if (field.GetAttribute("Name") == "ID" && cmd != "New")
                            item = list.GetItemById(int.Parse(field.InnerText, CultureInfo.InvariantCulture));
                    if (cmd == "Delete")
                    {
                        item.Delete();
                    }
                    else
                    {
                        foreach (XmlElement field in fields)
                            if (field.GetAttribute("Name") != "ID")
                                item[field.GetAttribute("Name")] = field.InnerText;
                        item.Update();
                        result.AppendChild(Row(doc, item));
                    }
                    errorCode.InnerText = "0x00000000";
                }
                catch (Exception ex)
                {
                    errorCode.InnerText = "0x81020016";
                    result.AppendChild(doc.CreateElement("ErrorText")).InnerText = ex.Message;
                }
            }
            return results;
        }

        /// <summary>
        /// UpdateList in this stub ignores updateFields, deleteFields and listVersion and only
        /// applies listProperties and newFields, whereas SharePoint also updates and deletes the
        /// listed fields.
        /// </summary>
        [WebMethod]
        public XmlNode UpdateList(string listName, XmlNode listProperties, XmlNode newFields, XmlNode updateFields, XmlNode deleteFields, string listVersion)
        {
            SPList list = GetList(listName);
            XmlDocument doc = new XmlDocument();
            XmlElement reply = doc.CreateElement("List");
            lock (list)
            {
                if (listProperties != null)
                    foreach (XmlAttribute property in listProperties.Attributes)
                        list.Properties[property.Name] = property.Value;
                if (newFields != null)
                    foreach (XmlElement field in ((XmlElement)newFields).GetElementsByTagName("Field"))
                        list.FieldSchemas.Add(field.OuterXml);
                reply.SetAttribute("Title", list.Title);
                reply.SetAttribute("ItemCount", list.Items.Count.ToString(CultureInfo.InvariantCulture));
                foreach (var property in list.Properties)
                    reply.SetAttribute(property.Key, property.Value);
                XmlElement fields = (XmlElement)reply.AppendChild(doc.CreateElement("Fields"));
                foreach (string schema in list.FieldSchemas)
                {
                    XmlDocumentFragment field = doc.CreateDocumentFragment();
                    field.InnerXml = schema;
                    fields.AppendChild(field);
                }
            }
            return reply;
        }

        [WebMethod]
        public XmlNode UpdateContentTypesXmlDocument(string listName, XmlNode newDocument)
        {
            SPList list = GetList(listName);
            lock (list)
                list.XmlDocuments.Add(newDocument.OuterXml);
            return new XmlDocument().CreateElement("Success");
        }

        private SPList GetList(string listName)
        {
            return new SPSite(Context.Request.Url.GetLeftPart(UriPartial.Authority)).OpenWeb().Lists[listName];
        }

        /// <summary>The item as a z:row: each stored field as an ows_ attribute.</summary>
        private static XmlElement Row(XmlDocument doc, SPListItem item)
        {
            XmlElement row = doc.CreateElement("z", "row", RowsetNamespace);
            foreach (string name in item.FieldNames)
            {
                object value = item[name];
                if (value is DateTime)
                    value = ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                else if (value is bool)
                    value = (bool)value ? "1" : "0";
                if (value != null)
                    row.SetAttribute("ows_" + XmlConvert.EncodeLocalName(name), Convert.ToString(value, CultureInfo.InvariantCulture));
            }
            return row;
        }
    }
}
