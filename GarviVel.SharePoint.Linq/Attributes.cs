/*
 * Attributes that map entity classes to SharePoint lists and their properties to list fields, plus
 * the enum and struct that typed values are read into. SharePointDataContext reads these through
 * reflection: ListAttribute.Name picks the list, and each FieldAttribute gives the field name, the
 * storage field and the conversion to use. ChoiceAttribute ties choice text to enum members, and
 * EntityRef<T> receives the entity a lookup points to.
 */
using System;

namespace GarviVel.SharePoint.Linq
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ListAttribute : Attribute
    {
        public ListAttribute()
        {
        }

        public ListAttribute(string name)
        {
            Name = name;
        }

        /// <summary>
        /// The list title that SharePointDataContext passes to the data provider.
        /// </summary>
        public string Name { get; set; }

        public string Id { get; set; }

        public int Version { get; set; }

        public string Path { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class FieldAttribute : Attribute
    {
        public FieldAttribute()
        {
        }

        public FieldAttribute(string name, FieldType type)
        {
            Name = name;
            FieldType = type;
        }

        /// <summary>The field's internal name in the list.</summary>
        public string Name { get; set; }

        public string Id { get; set; }

        /// <summary>The entity's private field that holds the value.</summary>
        public string Storage { get; set; }

        /// <summary>
        /// Chooses the conversion applied to the raw value before it is stored.
        /// </summary>
        public FieldType FieldType { get; set; }

        public string LookupDisplayField { get; set; }

        public bool ReadOnly { get; set; }

        /// <summary>
        /// Lookup resolution keys the entities of this type by the field marked here, so its
        /// storage field must hold an int.
        /// </summary>
        public bool PrimaryKey { get; set; }
    }

    public enum FieldType
    {
        Text,
        Note,
        Boolean,
        DateTime,
        Choice,
        Lookup,
        Counter
    }

    /// <summary>The text of a choice field's value that an enum member stands for.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class ChoiceAttribute : Attribute
    {
        public ChoiceAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; private set; }
    }

    /// <summary>The entity a lookup field refers to.</summary>
    public struct EntityRef<T> where T : class
    {
        /// <summary>
        /// Lookup creates this struct by reflection and sets Entity by name; Entity stays null when
        /// no item has the referenced ID.
        /// </summary>
        private T entity;

        public T Entity
        {
            get { return entity; }
            set { entity = value; }
        }
    }
}
