// Stand-in for SharePoint's object model (SPSite, SPWeb, lists and items): an in-memory store per site URL.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.SharePoint
{
    public class SPSite : IDisposable
    {
        private static readonly Dictionary<string, SPWeb> webs = new Dictionary<string, SPWeb>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// No check is made that a site exists at the address, unlike SharePoint, where this
        /// constructor throws for an unknown site.
        /// </summary>
        public SPSite(string requestUrl)
        {
            Url = requestUrl.TrimEnd('/');
        }

        public string Url { get; private set; }

        /// <summary>
        /// Returns one shared instance per address, kept for the process, unlike SharePoint, which
        /// returns a new SPWeb on each call.
        /// </summary>
        public SPWeb OpenWeb()
        {
            lock (webs)
            {
                SPWeb web;
                if (!webs.TryGetValue(Url, out web))
                    webs[Url] = web = new SPWeb();
                return web;
            }
        }

        /// <summary>
        /// Does nothing here, unlike SharePoint, which releases the site's resources.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class SPWeb : IDisposable
    {
        internal SPWeb()
        {
            Lists = new SPListCollection();
        }

        public SPListCollection Lists { get; private set; }

        public void Dispose()
        {
        }
    }

    public class SPListCollection
    {
        private readonly Dictionary<string, SPList> lists = new Dictionary<string, SPList>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The list with this title; a list is made when first named.</summary>
        public SPList this[string title]
        {
            // An unknown title creates an empty list, unlike SharePoint, which throws
            // ArgumentException.
            get
            {
                lock (lists)
                {
                    SPList list;
                    if (!lists.TryGetValue(title, out list))
                        lists[title] = list = new SPList(title);
                    return list;
                }
            }
        }
    }

    public class SPList
    {
        internal SPList(string title)
        {
            Title = title;
            Items = new SPListItemCollection(this);
            Properties = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            FieldSchemas = new List<string>();
            XmlDocuments = new List<string>();
        }

        public string Title { get; private set; }

        /// <summary>The list's properties by name, as UpdateList sets them.</summary>
        public Dictionary<string, string> Properties { get; private set; }

        /// <summary>The schema (a Field element) of each field added to the list.</summary>
        public List<string> FieldSchemas { get; private set; }

        /// <summary>The content type XML documents kept with the list.</summary>
        public List<string> XmlDocuments { get; private set; }

        public SPListItemCollection Items { get; private set; }

        public SPListItem GetItemById(int id)
        {
            lock (Items.SyncRoot)
            {
                foreach (SPListItem item in Items.Stored)
                    if (item.ID == id)
                        return item;
            }
            throw new ArgumentException("Item does not exist: " + id);
        }
    }

    public class SPListItemCollection : IEnumerable<SPListItem>
    {
        internal readonly List<SPListItem> Stored = new List<SPListItem>();
        internal readonly object SyncRoot = new object();
        private readonly SPList list;
        private int lastId;

        internal SPListItemCollection(SPList list)
        {
            this.list = list;
        }

        public int Count
        {
            get { lock (SyncRoot) return Stored.Count; }
        }

        /// <summary>A new item of the list, stored with the next ID by its first Update.</summary>
        public SPListItem Add()
        {
            return new SPListItem(list);
        }

        internal void Save(SPListItem item)
        {
            lock (SyncRoot)
            {
                DateTime now = DateTime.Now;
                if (item.ID == 0)
                {
                    item.Values["ID"] = ++lastId;
                    item.Values["Created"] = now;
                    item.Values["ContentType"] = "Item";
                    Stored.Add(item);
                }
                item.Values["Modified"] = now;
                item.Values["_UIVersionString"] = ++item.Version + ".0";
            }
        }

        internal void Remove(SPListItem item)
        {
            lock (SyncRoot)
                Stored.Remove(item);
        }

        public IEnumerator<SPListItem> GetEnumerator()
        {
            lock (SyncRoot)
                return new List<SPListItem>(Stored).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class SPListItem
    {
        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        internal int Version;

        internal SPListItem(SPList list)
        {
            ParentList = list;
        }

        public SPList ParentList { get; private set; }

        /// <summary>The internal names of the fields the item has a value of.</summary>
        public ICollection<string> FieldNames
        {
            get { return Values.Keys; }
        }

        public int ID
        {
            get { object id; return Values.TryGetValue("ID", out id) ? (int)id : 0; }
        }

        /// <summary>The item's value of the field with this internal name; null when it has none.</summary>
        public object this[string fieldName]
        {
            // A field the item has no value for gives null, while SharePoint throws
            // ArgumentException for a field the list does not define.
            get { object value; return Values.TryGetValue(fieldName, out value) ? value : null; }
            set { Values[fieldName] = value; }
        }

        public void Update()
        {
            ParentList.Items.Save(this);
        }

        public void Delete()
        {
            ParentList.Items.Remove(this);
        }
    }
}
