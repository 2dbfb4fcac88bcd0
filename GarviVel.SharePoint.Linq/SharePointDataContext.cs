/*
 * Reads SharePoint lists into entity objects from a data provider. The provider is either given
 * or, for a site address, a web-service provider. GetList returns a lazy SharePointList that calls
 * Read on each enumeration. Read gets the mapped field names, asks the provider for the items and
 * converts each value by its FieldType into the entity's storage field. Lookup fields call back
 * into Read for the referenced entity type, and the lookups dictionary shared across these calls
 * lets each referenced list be read once per enumeration.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using GarviVel.SharePoint.Linq.Providers;

namespace GarviVel.SharePoint.Linq
{
    /// <summary>Typed access to the lists of a SharePoint site.</summary>
    public class SharePointDataContext
    {
        private readonly SharePointDataProvider provider;

        /// <summary>Reads the site at this URL through its Lists web service.</summary>
        public SharePointDataContext(Uri site) : this(new WebServicesSharePointDataProvider(site))
        {
        }

        public SharePointDataContext(SharePointDataProvider provider)
        {
            this.provider = provider;
        }

        /// <summary>
        /// Nothing is read until the returned list is enumerated.
        /// </summary>
        public SharePointList<T> GetList<T>()
        {
            return new SharePointList<T>(this);
        }

        /// <summary>One entity per item of the entity type's list, its fields filled through their Storage fields.</summary>
        /// <param name="lookups">The entities already read for lookups, by type and ID.</param>
        internal List<object> Read(Type entityType, Dictionary<Type, Dictionary<int, object>> lookups)
        {
            // The entity type must carry ListAttribute, otherwise list.Name below throws.
            ListAttribute list = (ListAttribute)Attribute.GetCustomAttribute(entityType, typeof(ListAttribute));
            Dictionary<FieldAttribute, FieldInfo> fields = Fields(entityType);
            List<string> fieldNames = new List<string>();
            foreach (FieldAttribute field in fields.Keys)
                fieldNames.Add(field.Name);
            List<object> entities = new List<object>();
            foreach (IDictionary<string, object> item in provider.GetListItems(list.Name, fieldNames))
            {
                object entity = Activator.CreateInstance(entityType);
                foreach (KeyValuePair<FieldAttribute, FieldInfo> field in fields)
                {
                    object value;
                    // Null and empty values are skipped, so those storage fields keep their
                    // defaults; the empty check matters for the web-service provider, which
                    // returns strings.
                    if (item.TryGetValue(field.Key.Name, out value) && value != null && !"".Equals(value))
                        field.Value.SetValue(entity, Convert(field.Key.FieldType, field.Value.FieldType, value, lookups));
                }
                entities.Add(entity);
            }
            return entities;
        }

        private static Dictionary<FieldAttribute, FieldInfo> Fields(Type entityType)
        {
            Dictionary<FieldAttribute, FieldInfo> fields = new Dictionary<FieldAttribute, FieldInfo>();
            foreach (PropertyInfo property in entityType.GetProperties())
            {
                FieldAttribute field = (FieldAttribute)Attribute.GetCustomAttribute(property, typeof(FieldAttribute));
                if (field != null)
                    fields[field] = entityType.GetField(field.Storage, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            }
            return fields;
        }

        private object Convert(FieldType fieldType, Type storageType, object value, Dictionary<Type, Dictionary<int, object>> lookups)
        {
            // Text is made with the invariant culture, so numbers and dates are read the same way
            // on every machine.
            string text = System.Convert.ToString(value, CultureInfo.InvariantCulture);
            switch (fieldType)
            {
                case FieldType.Counter:
                    return System.Convert.ToInt32(value, CultureInfo.InvariantCulture);
                case FieldType.Boolean:
                    // "1" gives true and "0" gives false; any other text goes to bool.Parse, so
                    // "True" works and anything else throws FormatException.
                    return text == "1" || (text != "0" && bool.Parse(text));
                case FieldType.DateTime:
                    return System.Convert.ToDateTime(value, CultureInfo.InvariantCulture);
                case FieldType.Choice:
                    // A nullable enum storage is unwrapped. The value matches a member whose
                    // ChoiceAttribute text equals it exactly; failing that, Enum.Parse tries
                    // member names and throws when none fits.
                    Type enumType = Nullable.GetUnderlyingType(storageType) ?? storageType;
                    foreach (FieldInfo member in enumType.GetFields(BindingFlags.Public | BindingFlags.Static))
                    {
                        ChoiceAttribute choice = (ChoiceAttribute)Attribute.GetCustomAttribute(member, typeof(ChoiceAttribute));
                        if (choice != null && choice.Value == text)
                            return member.GetValue(null);
                    }
                    return Enum.Parse(enumType, text);
                case FieldType.Lookup:
                    // Lookup values look like "5;#Room A", so the part before ";#" is the ID, here
                    // 5; a bare "5" also parses.
                    return Lookup(storageType, int.Parse(text.Split(new[] { ";#" }, StringSplitOptions.None)[0], CultureInfo.InvariantCulture), lookups);
                default:
                    return text;
            }
        }

        /// <summary>An EntityRef to the entity with this ID in the list of its entity type (read once per query).</summary>
        private object Lookup(Type storageType, int id, Dictionary<Type, Dictionary<int, object>> lookups)
        {
            // The storage type must be EntityRef<X>; X is the entity type looked up.
            Type entityType = storageType.GetGenericArguments()[0];
            Dictionary<int, object> entities;
            if (!lookups.TryGetValue(entityType, out entities))
            {
                // The dictionary is registered before Read runs, so a lookup to the type being
                // read finds it, still empty, and gets an empty reference instead of recursing
                // without end.
                lookups[entityType] = entities = new Dictionary<int, object>();
                FieldInfo key = null;
                // The last field marked PrimaryKey wins; with none, key stays null and the next
                // loop throws.
                foreach (KeyValuePair<FieldAttribute, FieldInfo> field in Fields(entityType))
                    if (field.Key.PrimaryKey)
                        key = field.Value;
                foreach (object entity in Read(entityType, lookups))
                    entities[(int)key.GetValue(entity)] = entity;
            }
            object reference = Activator.CreateInstance(storageType);
            object target;
            if (entities.TryGetValue(id, out target))
                storageType.GetProperty("Entity").SetValue(reference, target);
            return reference;
        }
    }
}
