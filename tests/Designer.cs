/*
 * Test helper doing the designer's part: loads the design assembly by name, creates the provider
 * that its ProvideMetadata attribute names and reads the attribute table.
 */
using System;
using System.Linq;
using System.Reflection;
using Microsoft.Windows.Design.Metadata;

internal static class Designer
{
    internal static readonly Assembly DesignAssembly =
        Assembly.Load(new AssemblyName("LordeDex.Controls.Maps.XamNetworkNode.v19.1.Design.VS2012"));

    internal static AttributeTable ReadTable()
    {
        ProvideMetadataAttribute provide = DesignAssembly.GetCustomAttribute<ProvideMetadataAttribute>();
        return ((IProvideAttributeTable)Activator.CreateInstance(provide.MetadataProviderType)).AttributeTable;
    }

    internal static Type Control(AttributeTable table, string name)
    {
        return table.AttributedTypes.Single(type => type.Name == name);
    }

    internal static T Attribute<T>(AttributeTable table, string typeName, string memberName = null)
    {
        Type type = Control(table, typeName);
        return (memberName == null ? table.GetCustomAttributes(type) : table.GetCustomAttributes(type, memberName))
            .OfType<T>().Single();
    }
}
