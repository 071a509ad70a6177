/*
 * Does the designer's part: loads the design assembly by name, creates the metadata provider that
 * its ProvideMetadata attribute names and reads its attribute table. With no arguments it lists the
 * toolbox; with TYPE MEMBER... it drops that control (running its DefaultInitializer features) and
 * shows each member's display name, category and description.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

internal static class Program
{
    /// <summary>
    /// Assembly.Load resolves this display name through the normal probing rules and throws
    /// FileNotFoundException when no such assembly can be found.
    /// </summary>
    private const string DesignAssemblyName = "LordeDex.Controls.Maps.XamNetworkNode.v19.1.Design.VS2012";

    private static int Main(string[] args)
    {
        Assembly design = Assembly.Load(new AssemblyName(DesignAssemblyName));
        // The design assembly must carry exactly one ProvideMetadata attribute: GetCustomAttribute
        // gives null when there is none and throws AmbiguousMatchException when there are several.
        ProvideMetadataAttribute provide = design.GetCustomAttribute<ProvideMetadataAttribute>();
        IProvideAttributeTable provider = (IProvideAttributeTable)Activator.CreateInstance(provide.MetadataProviderType);
        // The tests expect reading this table to send a "Read attributes" report whenever
        // DESIGN_TELEMETRY_URL is set.
        AttributeTable table = provider.AttributeTable;

        if (args.Length == 0)
        {
            Console.WriteLine("Toolbox:");
            foreach (Type type in table.AttributedTypes)
            {
                // Type-level attributes are the ones registered under a null member name. ToList
                // lets the two OfType scans share a single enumeration.
                var attributes = table.GetCustomAttributes(type).ToList();
                ToolboxBrowsableAttribute browsable = attributes.OfType<ToolboxBrowsableAttribute>().FirstOrDefault();
                ToolboxCategoryAttribute category = attributes.OfType<ToolboxCategoryAttribute>().FirstOrDefault();
                // Behavior is shown only when the attribute was built from a
                // ToolboxBrowsableBehavior. For example, CanBeAdded gives "browsable: False
                // (CanBeAdded)", while Yes gives "True " padded to five characters with nothing
                // after it.
                Console.WriteLine("  {0,-40} browsable: {1,-5}{2}  category: {3}", type.Name,
                    browsable == null ? "-" : browsable.Browsable.ToString(),
                    browsable == null || browsable.Behavior == null ? "" : " (" + browsable.Behavior + ")",
                    category == null ? "-" : category.Category);
            }
            return 0;
        }

        // A short name or a full name matches, and the first match in table order wins.
        Type control = table.AttributedTypes.FirstOrDefault(type => type.Name == args[0] || type.FullName == args[0]);
        if (control == null)
        {
            Console.WriteLine("{0}: no metadata for this type", args[0]);
            return 1;
        }

        // This imitates a toolbox drop. With telemetry on, ControlAddedInitializer sends its
        // report on a foreground thread, so the process stays alive until that send finishes or
        // its 5-second timeout passes.
        foreach (FeatureAttribute feature in table.GetCustomAttributes(control).OfType<FeatureAttribute>())
        {
            // Only DefaultInitializer providers run; any other feature providers are skipped.
            if (typeof(DefaultInitializer).IsAssignableFrom(feature.FeatureProviderType))
            {
                ((DefaultInitializer)Activator.CreateInstance(feature.FeatureProviderType)).InitializeDefaults(new ModelItem(control));
            }
        }

        foreach (string member in args.Skip(1))
        {
            // Lookup uses the exact type and member-name pair, so names are case-sensitive.
            var attributes = table.GetCustomAttributes(control, member).ToList();
            if (attributes.Count == 0)
            {
                Console.WriteLine("{0}.{1}: no metadata for this member", control.Name, member);
                continue;
            }

            DisplayNameAttribute displayName = attributes.OfType<DisplayNameAttribute>().FirstOrDefault();
            CategoryAttribute category = attributes.OfType<CategoryAttribute>().FirstOrDefault();
            DescriptionAttribute description = attributes.OfType<DescriptionAttribute>().FirstOrDefault();
            Console.WriteLine("{0}.{1}", control.Name, member);
            Console.WriteLine("  display name: {0}", displayName == null ? "-" : displayName.DisplayName);
            // The first read of Category on a CategoryAttributeAnalytics sends that class's
            // report, so this line can send a report.
            Console.WriteLine("  category:     {0}", category == null ? "-" : category.Category);
            Console.WriteLine("  description:  {0}", description == null ? "-" : description.Description);
        }
        return 0;
    }
}
