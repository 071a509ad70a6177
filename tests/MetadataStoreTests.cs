/*
 * Tests of the designer metadata: the toolbox and member texts that a designer reads from the
 * table, the strings resources, and the toolbox attribute made inside the designer's own process.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Xunit;

public class MetadataStoreTests
{
    [Fact]
    public void DesignerReadsToolboxAndMemberTextsFromTheTable()
    {
        AttributeTable table = Designer.ReadTable();

        // Designer.Attribute uses Single, so each of these checks fails if the table holds no
        // matching attribute or a duplicate one.
        Assert.True(Designer.Attribute<ToolboxBrowsableAttribute>(table, "XamNetworkNode").Browsable);
        Assert.Equal("XamNetworkNode", Designer.Attribute<ToolboxCategoryAttribute>(table, "XamNetworkNode").Category);
        // NetworkNodeNode is kept out of the toolbox. Its NetworkNodeNodeControl is offered
        // instead, under the supporting-controls category.
        Assert.False(Designer.Attribute<ToolboxBrowsableAttribute>(table, "NetworkNodeNode").Browsable);
        Assert.True(Designer.Attribute<ToolboxBrowsableAttribute>(table, "NetworkNodeNodeControl").Browsable);
        Assert.Equal("XamNetworkNodeSupportingControls",
            Designer.Attribute<ToolboxCategoryAttribute>(table, "NetworkNodeNodeControl").Category);

        Assert.Equal("Gets or sets the nodes of the xamNetworkNode.",
            Designer.Attribute<DescriptionAttribute>(table, "XamNetworkNode", "Nodes").Description);
        Assert.Equal("Nodes", Designer.Attribute<DisplayNameAttribute>(table, "XamNetworkNode", "Nodes").DisplayName);
        // When DESIGN_TELEMETRY_URL is set, this first read of Category also sends a report.
        Assert.Equal("The properties of the xamNetworkNode.",
            Designer.Attribute<CategoryAttribute>(table, "XamNetworkNode", "Nodes").Category);
    }

    [Fact]
    public void EveryStringsPropertyHasAValue()
    {
        Type strings = Designer.DesignAssembly.GetType("Infragistics.Controls.Maps.Design.strings");
        // Static plus NonPublic finds the internal properties of the generated resource class. The
        // string filter drops its ResourceManager and Culture properties.
        PropertyInfo[] properties = strings.GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
            .Where(property => property.PropertyType == typeof(string)).ToArray();

        // The count is pinned, so adding or removing a resource string means changing 137.
        Assert.Equal(137, properties.Length);
        // The property name is the failure message, which identifies the empty entry.
        Assert.All(properties, property => Assert.False(String.IsNullOrEmpty((string)property.GetValue(null)), property.Name));
    }

    [Theory]
    [InlineData(true, true, true, false, ToolboxBrowsableBehavior.CanBeAdded)]
    [InlineData(true, true, false, false, ToolboxBrowsableBehavior.Disabled)]
    [InlineData(true, false, false, true, ToolboxBrowsableBehavior.AddedByDefault)]
    [InlineData(false, true, false, false, null)]
    [InlineData(false, false, false, true, null)]
    public void InsideTheDesignersProcessToolboxAttributeFollowsTheBehaviourSupport(
        bool supportsBehavior, bool hide, bool canBeAdded, bool browsable, ToolboxBrowsableBehavior? behavior)
    {
        MethodInfo construct = Designer.DesignAssembly
            .GetType("Infragistics.Controls.Maps.XamNetworkNodeDesign.MetadataStore")
            .GetMethod("ConstructToolboxBrowsableAttribute", BindingFlags.Static | BindingFlags.NonPublic);

        // The last argument is the negation of the expected Browsable. For example, the row
        // (false, true, false, false, null) passes true there and expects a plain attribute with
        // Browsable false and no Behavior.
        var attribute = (ToolboxBrowsableAttribute)construct.Invoke(null, new object[] { true, supportsBehavior, hide, canBeAdded, !browsable });

        Assert.Equal(browsable, attribute.Browsable);
        // The Behavior rows agree with the ToolboxBrowsableAttribute constructor: CanBeAdded and
        // Disabled give Browsable false, and AddedByDefault gives true.
        Assert.Equal(behavior, attribute.Behavior);
    }
}
