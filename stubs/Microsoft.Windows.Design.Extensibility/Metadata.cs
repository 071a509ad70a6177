/*
 * Stand-in for the designer's metadata API: a provider hands the designer an attribute table,
 * built with AttributeTableBuilder, that adds attributes to types and to their members by name.
 */
using System;
using System.Collections.Generic;

namespace Microsoft.Windows.Design.Metadata
{
    /// <summary>
    /// Keeps the builder's attributes under a key of type and member name, with a null name for the
    /// type itself. CreateTable copies the type list, and each attribute list into an array, so
    /// attributes added to the builder afterwards are missing from a table already made.
    /// </summary>
    public interface IProvideAttributeTable
    {
        AttributeTable AttributeTable { get; }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ProvideMetadataAttribute : Attribute
    {
        public ProvideMetadataAttribute(Type metadataProviderType)
        {
            this.MetadataProviderType = metadataProviderType;
        }

        public Type MetadataProviderType { get; private set; }
    }

    public sealed class AttributeTableBuilder
    {
        private readonly List<Type> types = new List<Type>();
        private readonly Dictionary<Tuple<Type, string>, List<Attribute>> attributes =
            new Dictionary<Tuple<Type, string>, List<Attribute>>();

        public void AddCustomAttributes(Type type, params Attribute[] attributes)
        {
            this.AddCustomAttributes(type, null, attributes);
        }

        public void AddCustomAttributes(Type type, string memberName, params Attribute[] attributes)
        {
            if (!this.types.Contains(type))
            {
                this.types.Add(type);
            }

            List<Attribute> list;
            Tuple<Type, string> key = Tuple.Create(type, memberName);
            if (!this.attributes.TryGetValue(key, out list))
            {
                list = new List<Attribute>();
                this.attributes.Add(key, list);
            }
            list.AddRange(attributes);
        }

        public AttributeTable CreateTable()
        {
            return new AttributeTable(this.types, this.attributes);
        }
    }

    public sealed class AttributeTable
    {
        private readonly List<Type> types;
        private readonly Dictionary<Tuple<Type, string>, Attribute[]> attributes =
            new Dictionary<Tuple<Type, string>, Attribute[]>();

        internal AttributeTable(List<Type> types, Dictionary<Tuple<Type, string>, List<Attribute>> attributes)
        {
            this.types = new List<Type>(types);
            foreach (KeyValuePair<Tuple<Type, string>, List<Attribute>> pair in attributes)
            {
                this.attributes.Add(pair.Key, pair.Value.ToArray());
            }
        }

        public IEnumerable<Type> AttributedTypes
        {
            get { return this.types; }
        }

        public IEnumerable<object> GetCustomAttributes(Type type)
        {
            return this.GetCustomAttributes(type, null);
        }

        public IEnumerable<object> GetCustomAttributes(Type type, string memberName)
        {
            Attribute[] found;
            return this.attributes.TryGetValue(Tuple.Create(type, memberName), out found) ? found : new Attribute[0];
        }
    }
}
