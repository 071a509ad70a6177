/*
 * Builds the design-time attribute table that a designer host reads to decide toolbox visibility
 * and property display names and descriptions for the network-node control types. The
 * AttributeTable getter first checks whether the host process is devenv.exe and whether the design
 * assembly exports a ToolboxBrowsableBehavior enum. It then walks a fixed list of types from the
 * control assembly, resolving each by full name into one shared type variable. For each type it
 * asks ConstructToolboxBrowsableAttribute for a toolbox attribute, then registers per-property
 * Description and DisplayName attributes whose text comes from SR resource keys. Nothing is
 * cached: each read of the property rebuilds the table.
 */
using System;
using System.Linq;
using System.Reflection;
using Infragistics.Controls.Maps;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace Infragistics.Controls.Maps.XamNetworkNodeDesign
{
    /// <summary>
    /// The MetadataStore class.
    /// </summary>
    internal class MetadataStore : IProvideAttributeTable
    {
        /// <summary>
        /// Byte values passed to Enum.ToObject to produce members of the reflected
        /// ToolboxBrowsableBehavior enum. They depend on that enum's underlying numbering, and the
        /// field names label which behavior each one selects. This one is chosen whenever
        /// hideFromToolbox is false.
        /// </summary>
        private static byte _toolBoxBrowsableBehavior_AddedByDefault = 0;
        /// <summary>
        /// Chosen only when a type is hidden but may still be added by hand. No call in the getter
        /// passes that combination, because every couldBeAddedToToolboxManually argument there is
        /// false.
        /// </summary>
        private static byte _toolBoxBrowsableBehavior_CanBeAdded = 1;
        /// <summary>
        /// Chosen for hidden types on the reflection path. With the arguments the getter passes,
        /// this is the result for every type except XamNetworkNode when the host is devenv.exe and
        /// the enum type was found.
        /// </summary>
        private static byte _toolBoxBrowsableBehavior_Disabled = 2;

        /// <summary>
        /// ToolboxBrowsableBehaviorType
        /// </summary>
        internal static Type ToolboxBrowsableBehaviorType =
            typeof(Microsoft.Windows.Design.ToolboxBrowsableAttribute).Assembly.GetExportedTypes()
                .FirstOrDefault(type => type.Name == "ToolboxBrowsableBehavior");


        /// <summary>
        /// Chooses the toolbox attribute for one type by one of three paths. In devenv.exe with the
        /// enum type found, it builds ToolboxBrowsableAttribute from an enum value. In devenv.exe
        /// without the enum, it picks the static Yes or No instance from hideFromToolbox. In any
        /// other host, only shouldAddIfNotVS counts. Example: hide true and manual false in
        /// devenv.exe with the enum gives the Disabled value, and the same call in another host
        /// with shouldAddIfNotVS false gives No. couldBeAddedToToolboxManually matters only on the
        /// first path.
        /// </summary>
        private static Attribute ConstructToolboxBrowsableAttribute(
            bool isVS,
            bool supportsToolboxBrowsableBehavior,
            bool hideFromToolbox, bool couldBeAddedToToolboxManually, bool shouldAddIfNotVS)
        {
            Attribute attr = null;
            // Typed as object because the enum type is known only at run time, through reflection,
            // so its value can only be held boxed.
            object behavior = null;
            // Both flags are needed. The enum-based constructor can only be reached when the enum
            // type was found, and the behavior values are applied only for the devenv.exe host.
            if (supportsToolboxBrowsableBehavior && isVS)
            {
                // Hidden-and-manually-addable is tested before plain hidden. Swapping the two
                // tests would make the CanBeAdded value unreachable, because the plain hidden test
                // would catch both cases.
                if (hideFromToolbox && couldBeAddedToToolboxManually)
                {
                    // Enum.ToObject turns the stored byte into a boxed member of the reflected
                    // enum type without any compile-time reference to that type.
                    behavior = Enum.ToObject(ToolboxBrowsableBehaviorType, _toolBoxBrowsableBehavior_CanBeAdded);
                }
                else if (hideFromToolbox)
                {
                    behavior = Enum.ToObject(ToolboxBrowsableBehaviorType, _toolBoxBrowsableBehavior_Disabled);
                }
                else
                {
                    // Reached whenever hideFromToolbox is false, whatever the manual flag says.
                    behavior = Enum.ToObject(ToolboxBrowsableBehaviorType, _toolBoxBrowsableBehavior_AddedByDefault);
                }
                
                if (behavior != null)
                {
                    // Activator.CreateInstance picks the ToolboxBrowsableAttribute constructor
                    // that matches the runtime type of the boxed enum argument. The constructor
                    // cannot be named directly here because the enum itself is reached only
                    // through reflection.
                    attr = (Attribute)Activator.CreateInstance(typeof(Microsoft.Windows.Design.ToolboxBrowsableAttribute),
                        new object[] { behavior });
                }
            }
            else if (isVS)
            {
                // Fallback for devenv.exe when the enum type is missing. Only the two-state Yes or
                // No is available, so manual addability cannot be expressed and is ignored.
                attr = hideFromToolbox ? Microsoft.Windows.Design.ToolboxBrowsableAttribute.No : Microsoft.Windows.Design.ToolboxBrowsableAttribute.Yes;
            }
            else
            {
                // Outside devenv.exe the hide flag is ignored, and a type is offered only when
                // shouldAddIfNotVS is true. For XamNetworkNode and NetworkNodeNodeControl, the
                // getter derives that flag from whether their asset-library resource string is
                // non-empty.
                attr = shouldAddIfNotVS ? Microsoft.Windows.Design.ToolboxBrowsableAttribute.Yes : Microsoft.Windows.Design.ToolboxBrowsableAttribute.No;
            }

            // Each branch assigns attr. On the reflection branch it is assigned once Enum.ToObject
            // succeeds, so callers receive a constructed attribute for the shown inputs.
            return attr;
        }

        /// <summary>
        /// Gets the attribute table.
        /// </summary>
        public AttributeTable AttributeTable
        {
            // Rebuilds the table on every read. It creates a fresh builder, adds attributes type
            // by type in a fixed order and returns builder.CreateTable(), so no state survives
            // between reads except the static fields.
            get
            {
            // The host check compares the main module's file name to devenv.exe with an ordinal,
            // case-sensitive Equals. Any other host process, or a differently cased name, takes
            // the non-devenv path in ConstructToolboxBrowsableAttribute.
            bool isVS = System.Diagnostics.Process.GetCurrentProcess().MainModule.ModuleName.Equals("devenv.exe");
            // Computed once per read and passed to every ConstructToolboxBrowsableAttribute call.
            // It is false when the design assembly exports no type named ToolboxBrowsableBehavior,
            // which forces the static Yes/No path in devenv.exe.
            bool supportsToolboxBrowsableBehavior = ToolboxBrowsableBehaviorType != null;

            // Collects all type-level and property-level attributes in call order. The table
            // exists only after CreateTable runs at the end of the getter.
            AttributeTableBuilder builder = new AttributeTableBuilder();
          
            // The action type is used only to reach its assembly. The variable is overwritten
            // before any attribute is added.
            Type type = typeof(NetworkNodeInvokeAction);
            // Every later GetType lookup resolves full type names in this single assembly, so each
            // listed type must be defined there to be found.
            Assembly assembly = type.Assembly;
            // Reused for each type's toolbox attribute. Each block reassigns it before use, so a
            // value from an earlier type is not carried over.
            Attribute attr = null;

            // Called once per table build, before any attribute is registered, with the control
            // assembly and the label Read attributes. What it does is defined by Utility.
            Utility.SendWebRequest(new RequestData(assembly, "Read attributes"));

            // Assembly.GetType(string) returns null when no type has that full name. The calls
            // that follow would then receive a null type, and how that is handled is up to
            // AttributeTableBuilder.
            type = assembly.GetType("Infragistics.Controls.Maps.NetworkNodeClickEventArgs");

            // Event argument types pass hideFromToolbox true and manual adding false, so in
            // devenv.exe this yields the Disabled value when the enum exists and No when it does
            // not.
            attr = ConstructToolboxBrowsableAttribute(
                    isVS,
                    supportsToolboxBrowsableBehavior,
                    true,
                    false,
                    !String.IsNullOrEmpty(""));
                // The type-level registration comes first. The property registrations below use
                // the same type variable, so they must stay after the GetType assignment for their
                // owning type and before the next one.
                builder.AddCustomAttributes(type, new Attribute[]
                    {
                        attr
                    });

            // Each property entry pairs a DescriptionAttribute, whose text is looked up by a key
            // of the form TypeName_PropertyName_Property, with a DisplayNameAttribute equal to the
            // property name. Properties are named by string, so a rename in the control must be
            // mirrored here.
            builder.AddCustomAttributes(type, "MouseEventArgs", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeClickEventArgs_MouseEventArgs_Property")), new System.ComponentModel.DisplayNameAttribute("MouseEventArgs") });

            // Same pattern as the previous block: resolve the type, attach the toolbox attribute,
            // then describe its properties.
            type = assembly.GetType("Infragistics.Controls.Maps.NetworkNodeEventArgs");

            // Same arguments as the previous call, so this event argument type gets the same
            // toolbox outcome.
            attr = ConstructToolboxBrowsableAttribute(
                    isVS,
                    supportsToolboxBrowsableBehavior,
                    true,
                    false,
                    !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(type, new Attribute[]
                    {
                        attr
                    });

            // NodeControl is the only property described for this type.
            builder.AddCustomAttributes(type, "NodeControl", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeEventArgs_NodeControl_Property")), new System.ComponentModel.DisplayNameAttribute("NodeControl") });

            // Another event argument type resolved by full name in the control assembly; it
            // follows the hidden-type pattern.
            type = assembly.GetType("Infragistics.Controls.Maps.NetworkNodeMouseEventArgs");

            attr = ConstructToolboxBrowsableAttribute(
                    isVS,
                    supportsToolboxBrowsableBehavior,
                    true,
                    false,
                    !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(type, new Attribute[]
                    {
                        attr
                    });

            // The resource key carries this type's own prefix, so its description text is looked
            // up separately from the MouseEventArgs entry for NetworkNodeClickEventArgs, even
            // though the display names match.
            builder.AddCustomAttributes(type, "MouseEventArgs", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeMouseEventArgs_MouseEventArgs_Property")), new System.ComponentModel.DisplayNameAttribute("MouseEventArgs") });

            // Only the toolbox attribute is registered for this panel type; no property entries
            // follow before the type switches.
            type = assembly.GetType("Infragistics.Controls.Maps.NetworkNodeNodesPanel");

            attr = ConstructToolboxBrowsableAttribute(
                    isVS,
                    supportsToolboxBrowsableBehavior,
                    true,
                    false,
                    !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(type, new Attribute[]
                    {
                        attr
                    });

            // The main control is the only type in this table whose hideFromToolbox argument is
            // false.
            type = assembly.GetType("Infragistics.Controls.Maps.XamNetworkNode");

            // With hideFromToolbox false, in devenv.exe this yields AddedByDefault through the
            // enum, or Yes without it. In other hosts it yields Yes only when the
            // XamNetworkNodeAssetLibrary resource text is non-empty.
            attr = ConstructToolboxBrowsableAttribute(
                    isVS,
                    supportsToolboxBrowsableBehavior,
                    false,
                    false,
                    !String.IsNullOrEmpty(global::SR.GetString("XamNetworkNodeAssetLibrary")));
                // Alongside the toolbox attribute, a ToolboxCategoryAttribute uses the same
                // resource text that decided shouldAddIfNotVS above.
                builder.AddCustomAttributes(type, new Attribute[]
                    {
                        attr,
                        new Microsoft.Windows.Design.ToolboxCategoryAttribute(global::SR.GetString("XamNetworkNodeAssetLibrary"))
                    });

            // Telemetry attributes are added for this type before its properties. The only other
            // type that gets this call is XamNetworkNodeAutomationPeer.
            Utility.AddTelemetryAttributes(builder, type);
                // Properties of this type also carry a CategoryAttributeAnalytics built from the
                // shared XamNetworkNode_Properties resource, the control assembly and the type
                // name, so all of them share one category text.
                builder.AddCustomAttributes(type, "Nodes", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("XamNetworkNode_Nodes_Property")), new System.ComponentModel.DisplayNameAttribute("Nodes"), new CategoryAttributeAnalytics(global::SR.GetString("XamNetworkNode_Properties"), assembly, "XamNetworkNode") });
                builder.AddCustomAttributes(type, "Connections", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("XamNetworkNode_Connections_Property")), new System.ComponentModel.DisplayNameAttribute("Connections"), new CategoryAttributeAnalytics(global::SR.GetString("XamNetworkNode_Properties"), assembly, "XamNetworkNode") });
                builder.AddCustomAttributes(type, "ItemsSource", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("XamNetworkNode_ItemsSource_Property")), new System.ComponentModel.DisplayNameAttribute("ItemsSource"), new CategoryAttributeAnalytics(global::SR.GetString("XamNetworkNode_Properties"), assembly, "XamNetworkNode") });
                builder.AddCustomAttributes(type, "ItemTemplate", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("XamNetworkNode_ItemTemplate_Property")), new System.ComponentModel.DisplayNameAttribute("ItemTemplate"), new CategoryAttributeAnalytics(global::SR.GetString("XamNetworkNode_Properties"), assembly, "XamNetworkNode") });
                builder.AddCustomAttributes(type, "NodeStyle", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("XamNetworkNode_NodeStyle_Property")), new System.ComponentModel.DisplayNameAttribute("NodeStyle"), new CategoryAttributeAnalytics(global::SR.GetString("XamNetworkNode_Properties"), assembly, "XamNetworkNode") });
                builder.AddCustomAttributes(type, "Line", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("XamNetworkNode_Line_Property")), new System.ComponentModel.DisplayNameAttribute("Line"), new CategoryAttributeAnalytics(global::SR.GetString("XamNetworkNode_Properties"), assembly, "XamNetworkNode") });
                builder.AddCustomAttributes(type, "LineThickness", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("XamNetworkNode_LineThickness_Property")), new System.ComponentModel.DisplayNameAttribute("LineThickness"), new CategoryAttributeAnalytics(global::SR.GetString("XamNetworkNode_Properties"), assembly, "XamNetworkNode") });
                builder.AddCustomAttributes(type, "LineEffect", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("XamNetworkNode_LineEffect_Property")), new System.ComponentModel.DisplayNameAttribute("LineEffect"), new CategoryAttributeAnalytics(global::SR.GetString("XamNetworkNode_Properties"), assembly, "XamNetworkNode") });
                builder.AddCustomAttributes(type, "SelectedNodes", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("XamNetworkNode_SelectedNodes_Property")), new System.ComponentModel.DisplayNameAttribute("SelectedNodes"), new CategoryAttributeAnalytics(global::SR.GetString("XamNetworkNode_Properties"), assembly, "XamNetworkNode") });
                builder.AddCustomAttributes(type, "GlobalNodeLayouts", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("XamNetworkNode_GlobalNodeLayouts_Property")), new System.ComponentModel.DisplayNameAttribute("GlobalNodeLayouts"), new CategoryAttributeAnalytics(global::SR.GetString("XamNetworkNode_Properties"), assembly, "XamNetworkNode") });
                builder.AddCustomAttributes(type, "SelectionType", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("XamNetworkNode_SelectionType_Property")), new System.ComponentModel.DisplayNameAttribute("SelectionType"), new CategoryAttributeAnalytics(global::SR.GetString("XamNetworkNode_Properties"), assembly, "XamNetworkNode") });
                // Each line repeats the same three-attribute shape; only the property name and its
                // resource key change.
                builder.AddCustomAttributes(type, "NodeDistance", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("XamNetworkNode_NodeDistance_Property")), new System.ComponentModel.DisplayNameAttribute("NodeDistance"), new CategoryAttributeAnalytics(global::SR.GetString("XamNetworkNode_Properties"), assembly, "XamNetworkNode") });
                builder.AddCustomAttributes(type, "AllowToolTips", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("XamNetworkNode_AllowToolTips_Property")), new System.ComponentModel.DisplayNameAttribute("AllowToolTips"), new CategoryAttributeAnalytics(global::SR.GetString("XamNetworkNode_Properties"), assembly, "XamNetworkNode") });
                builder.AddCustomAttributes(type, "ToolTipStyle", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("XamNetworkNode_ToolTipStyle_Property")), new System.ComponentModel.DisplayNameAttribute("ToolTipStyle"), new CategoryAttributeAnalytics(global::SR.GetString("XamNetworkNode_Properties"), assembly, "XamNetworkNode") });
                builder.AddCustomAttributes(type, "LineCapSize", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("XamNetworkNode_LineCapSize_Property")), new System.ComponentModel.DisplayNameAttribute("LineCapSize"), new CategoryAttributeAnalytics(global::SR.GetString("XamNetworkNode_Properties"), assembly, "XamNetworkNode") });
                builder.AddCustomAttributes(type, "LineStartCapSize", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("XamNetworkNode_LineStartCapSize_Property")), new System.ComponentModel.DisplayNameAttribute("LineStartCapSize"), new CategoryAttributeAnalytics(global::SR.GetString("XamNetworkNode_Properties"), assembly, "XamNetworkNode") });
                builder.AddCustomAttributes(type, "LineEndCapSize", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("XamNetworkNode_LineEndCapSize_Property")), new System.ComponentModel.DisplayNameAttribute("LineEndCapSize"), new CategoryAttributeAnalytics(global::SR.GetString("XamNetworkNode_Properties"), assembly, "XamNetworkNode") });
                // The cap-related entries come as start/end pairs plus a shared LineCapSize. Each
                // gets its own resource key, so every description must exist in SR under that
                // exact name.
                builder.AddCustomAttributes(type, "LineStartCap", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("XamNetworkNode_LineStartCap_Property")), new System.ComponentModel.DisplayNameAttribute("LineStartCap"), new CategoryAttributeAnalytics(global::SR.GetString("XamNetworkNode_Properties"), assembly, "XamNetworkNode") });
                builder.AddCustomAttributes(type, "LineEndCap", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("XamNetworkNode_LineEndCap_Property")), new System.ComponentModel.DisplayNameAttribute("LineEndCap"), new CategoryAttributeAnalytics(global::SR.GetString("XamNetworkNode_Properties"), assembly, "XamNetworkNode") });
                builder.AddCustomAttributes(type, "LineStyle", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("XamNetworkNode_LineStyle_Property")), new System.ComponentModel.DisplayNameAttribute("LineStyle"), new CategoryAttributeAnalytics(global::SR.GetString("XamNetworkNode_Properties"), assembly, "XamNetworkNode") });
                builder.AddCustomAttributes(type, "LineStartCapStyle", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("XamNetworkNode_LineStartCapStyle_Property")), new System.ComponentModel.DisplayNameAttribute("LineStartCapStyle"), new CategoryAttributeAnalytics(global::SR.GetString("XamNetworkNode_Properties"), assembly, "XamNetworkNode") });
                builder.AddCustomAttributes(type, "LineEndCapStyle", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("XamNetworkNode_LineEndCapStyle_Property")), new System.ComponentModel.DisplayNameAttribute("LineEndCapStyle"), new CategoryAttributeAnalytics(global::SR.GetString("XamNetworkNode_Properties"), assembly, "XamNetworkNode") });
                builder.AddCustomAttributes(type, "ExpansionIndicatorStyle", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("XamNetworkNode_ExpansionIndicatorStyle_Property")), new System.ComponentModel.DisplayNameAttribute("ExpansionIndicatorStyle"), new CategoryAttributeAnalytics(global::SR.GetString("XamNetworkNode_Properties"), assembly, "XamNetworkNode") });
                builder.AddCustomAttributes(type, "ExpansionIndicatorVisibility", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("XamNetworkNode_ExpansionIndicatorVisibility_Property")), new System.ComponentModel.DisplayNameAttribute("ExpansionIndicatorVisibility"), new CategoryAttributeAnalytics(global::SR.GetString("XamNetworkNode_Properties"), assembly, "XamNetworkNode") });
                builder.AddCustomAttributes(type, "DefineConnectionCallback", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("XamNetworkNode_DefineConnectionCallback_Property")), new System.ComponentModel.DisplayNameAttribute("DefineConnectionCallback"), new CategoryAttributeAnalytics(global::SR.GetString("XamNetworkNode_Properties"), assembly, "XamNetworkNode") });
                // Last property for XamNetworkNode. The next line switches type, so any new
                // property for the control belongs above it.
                builder.AddCustomAttributes(type, "ActiveNode", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("XamNetworkNode_ActiveNode_Property")), new System.ComponentModel.DisplayNameAttribute("ActiveNode"), new CategoryAttributeAnalytics(global::SR.GetString("XamNetworkNode_Properties"), assembly, "XamNetworkNode") });
            // Node objects are hidden and, unlike the control, get only description and
            // display-name attributes, with no category or telemetry.
            type = assembly.GetType("Infragistics.Controls.Maps.NetworkNodeNode");

            attr = ConstructToolboxBrowsableAttribute(
                    isVS,
                    supportsToolboxBrowsableBehavior,
                    true,
                    false,
                    !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(type, new Attribute[]
                    {
                        attr
                    });

            // Node property entries use the NetworkNodeNode_ resource prefix, and each display
            // name matches the property name string.
            builder.AddCustomAttributes(type, "NetworkNode", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeNode_NetworkNode_Property")), new System.ComponentModel.DisplayNameAttribute("NetworkNode") });
                builder.AddCustomAttributes(type, "Degree", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeNode_Degree_Property")), new System.ComponentModel.DisplayNameAttribute("Degree") });
                builder.AddCustomAttributes(type, "Connections", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeNode_Connections_Property")), new System.ComponentModel.DisplayNameAttribute("Connections") });
                builder.AddCustomAttributes(type, "ConnectedNodes", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeNode_ConnectedNodes_Property")), new System.ComponentModel.DisplayNameAttribute("ConnectedNodes") });
                builder.AddCustomAttributes(type, "Data", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeNode_Data_Property")), new System.ComponentModel.DisplayNameAttribute("Data") });
                builder.AddCustomAttributes(type, "Style", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeNode_Style_Property")), new System.ComponentModel.DisplayNameAttribute("Style") });
                builder.AddCustomAttributes(type, "Control", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeNode_Control_Property")), new System.ComponentModel.DisplayNameAttribute("Control") });
                builder.AddCustomAttributes(type, "IsSelected", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeNode_IsSelected_Property")), new System.ComponentModel.DisplayNameAttribute("IsSelected") });
                builder.AddCustomAttributes(type, "NodeLayout", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeNode_NodeLayout_Property")), new System.ComponentModel.DisplayNameAttribute("NodeLayout") });
                builder.AddCustomAttributes(type, "ToolTipContentTemplate", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeNode_ToolTipContentTemplate_Property")), new System.ComponentModel.DisplayNameAttribute("ToolTipContentTemplate") });
                builder.AddCustomAttributes(type, "Location", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeNode_Location_Property")), new System.ComponentModel.DisplayNameAttribute("Location") });
                builder.AddCustomAttributes(type, "IncomingDegree", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeNode_IncomingDegree_Property")), new System.ComponentModel.DisplayNameAttribute("IncomingDegree") });
                builder.AddCustomAttributes(type, "OutgoingDegree", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeNode_OutgoingDegree_Property")), new System.ComponentModel.DisplayNameAttribute("OutgoingDegree") });
                builder.AddCustomAttributes(type, "IncomingConnections", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeNode_IncomingConnections_Property")), new System.ComponentModel.DisplayNameAttribute("IncomingConnections") });
                builder.AddCustomAttributes(type, "OutgoingConnections", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeNode_OutgoingConnections_Property")), new System.ComponentModel.DisplayNameAttribute("OutgoingConnections") });
                // Some property names, such as ExpansionIndicatorVisibility, also appear on other
                // types. Entries are registered per type, and each uses its own type-prefixed
                // resource key.
                builder.AddCustomAttributes(type, "ExpansionIndicatorVisibility", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeNode_ExpansionIndicatorVisibility_Property")), new System.ComponentModel.DisplayNameAttribute("ExpansionIndicatorVisibility") });
                builder.AddCustomAttributes(type, "ExpansionIndicatorStyle", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeNode_ExpansionIndicatorStyle_Property")), new System.ComponentModel.DisplayNameAttribute("ExpansionIndicatorStyle") });
                builder.AddCustomAttributes(type, "IsExpanded", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeNode_IsExpanded_Property")), new System.ComponentModel.DisplayNameAttribute("IsExpanded") });
                builder.AddCustomAttributes(type, "Visibility", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeNode_Visibility_Property")), new System.ComponentModel.DisplayNameAttribute("Visibility") });
                builder.AddCustomAttributes(type, "IsEditing", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeNode_IsEditing_Property")), new System.ComponentModel.DisplayNameAttribute("IsEditing") });
                builder.AddCustomAttributes(type, "IsReadOnly", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeNode_IsReadOnly_Property")), new System.ComponentModel.DisplayNameAttribute("IsReadOnly") });
                builder.AddCustomAttributes(type, "IsEnabled", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeNode_IsEnabled_Property")), new System.ComponentModel.DisplayNameAttribute("IsEnabled") });
                // Last node property before the type switches to the connection type.
                builder.AddCustomAttributes(type, "IsActive", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeNode_IsActive_Property")), new System.ComponentModel.DisplayNameAttribute("IsActive") });
            // Connection objects follow the hidden-type pattern of the node type.
            type = assembly.GetType("Infragistics.Controls.Maps.NetworkNodeConnection");

            attr = ConstructToolboxBrowsableAttribute(
                    isVS,
                    supportsToolboxBrowsableBehavior,
                    true,
                    false,
                    !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(type, new Attribute[]
                    {
                        attr
                    });

            // Connection properties follow; like the node entries, they carry no category
            // attribute.
            builder.AddCustomAttributes(type, "Data", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeConnection_Data_Property")), new System.ComponentModel.DisplayNameAttribute("Data") });
                builder.AddCustomAttributes(type, "Weight", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeConnection_Weight_Property")), new System.ComponentModel.DisplayNameAttribute("Weight") });
                builder.AddCustomAttributes(type, "Source", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeConnection_Source_Property")), new System.ComponentModel.DisplayNameAttribute("Source") });
                builder.AddCustomAttributes(type, "Target", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeConnection_Target_Property")), new System.ComponentModel.DisplayNameAttribute("Target") });
                builder.AddCustomAttributes(type, "NetworkNode", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeConnection_NetworkNode_Property")), new System.ComponentModel.DisplayNameAttribute("NetworkNode") });
                builder.AddCustomAttributes(type, "LineCapSize", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeConnection_LineCapSize_Property")), new System.ComponentModel.DisplayNameAttribute("LineCapSize") });
                builder.AddCustomAttributes(type, "LineStartCapSize", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeConnection_LineStartCapSize_Property")), new System.ComponentModel.DisplayNameAttribute("LineStartCapSize") });
                builder.AddCustomAttributes(type, "LineEndCapSize", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeConnection_LineEndCapSize_Property")), new System.ComponentModel.DisplayNameAttribute("LineEndCapSize") });
                builder.AddCustomAttributes(type, "LineStartCap", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeConnection_LineStartCap_Property")), new System.ComponentModel.DisplayNameAttribute("LineStartCap") });
                builder.AddCustomAttributes(type, "LineEndCap", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeConnection_LineEndCap_Property")), new System.ComponentModel.DisplayNameAttribute("LineEndCap") });
                builder.AddCustomAttributes(type, "LineStyle", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeConnection_LineStyle_Property")), new System.ComponentModel.DisplayNameAttribute("LineStyle") });
                builder.AddCustomAttributes(type, "LineStartCapStyle", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeConnection_LineStartCapStyle_Property")), new System.ComponentModel.DisplayNameAttribute("LineStartCapStyle") });
                builder.AddCustomAttributes(type, "LineEndCapStyle", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeConnection_LineEndCapStyle_Property")), new System.ComponentModel.DisplayNameAttribute("LineEndCapStyle") });
                builder.AddCustomAttributes(type, "Line", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeConnection_Line_Property")), new System.ComponentModel.DisplayNameAttribute("Line") });
                builder.AddCustomAttributes(type, "LineThickness", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeConnection_LineThickness_Property")), new System.ComponentModel.DisplayNameAttribute("LineThickness") });
                builder.AddCustomAttributes(type, "LineEffect", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeConnection_LineEffect_Property")), new System.ComponentModel.DisplayNameAttribute("LineEffect") });
                builder.AddCustomAttributes(type, "Visibility", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeConnection_Visibility_Property")), new System.ComponentModel.DisplayNameAttribute("Visibility") });
                // This DefineConnectionCallback entry has its own key, separate from the control's
                // property of the same name.
                builder.AddCustomAttributes(type, "DefineConnectionCallback", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeConnection_DefineConnectionCallback_Property")), new System.ComponentModel.DisplayNameAttribute("DefineConnectionCallback") });

            // The wheel event argument type gets the same hidden toolbox outcome as the other
            // event argument types.
            type = assembly.GetType("Infragistics.Controls.Maps.NetworkNodeMouseWheelEventArgs");

            attr = ConstructToolboxBrowsableAttribute(
                    isVS,
                    supportsToolboxBrowsableBehavior,
                    true,
                    false,
                    !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(type, new Attribute[]
                    {
                        attr
                    });

            // MouseEventArgs is described here again under this type's own resource key.
            builder.AddCustomAttributes(type, "MouseEventArgs", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeMouseWheelEventArgs_MouseEventArgs_Property")), new System.ComponentModel.DisplayNameAttribute("MouseEventArgs") });

            // This control type is hidden in devenv.exe but carries an asset-library category for
            // other hosts.
            type = assembly.GetType("Infragistics.Controls.Maps.NetworkNodeNodeControl");

            // hideFromToolbox is true, so in devenv.exe the result is Disabled or No. In other
            // hosts it depends only on whether XamNetworkNodeSupportingControlsAssetLibrary
            // resolves to non-empty text, giving Yes or No.
            attr = ConstructToolboxBrowsableAttribute(
                    isVS,
                    supportsToolboxBrowsableBehavior,
                    true,
                    false,
                    !String.IsNullOrEmpty(global::SR.GetString("XamNetworkNodeSupportingControlsAssetLibrary")));
                // Its ToolboxCategoryAttribute takes the supporting-controls asset-library text,
                // which is a different resource from the main control's category.
                builder.AddCustomAttributes(type, new Attribute[]
                    {
                        attr,
                        new Microsoft.Windows.Design.ToolboxCategoryAttribute(global::SR.GetString("XamNetworkNodeSupportingControlsAssetLibrary"))
                    });

            // Two property entries follow for this control type: Node and CornerRadius.
            builder.AddCustomAttributes(type, "Node", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeNodeControl_Node_Property")), new System.ComponentModel.DisplayNameAttribute("Node") });
                builder.AddCustomAttributes(type, "CornerRadius", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeNodeControl_CornerRadius_Property")), new System.ComponentModel.DisplayNameAttribute("CornerRadius") });

            // Selection event arguments; both properties described below belong to this type.
            type = assembly.GetType("Infragistics.Controls.Maps.NetworkNodeSelectionEventArgs");

            attr = ConstructToolboxBrowsableAttribute(
                    isVS,
                    supportsToolboxBrowsableBehavior,
                    true,
                    false,
                    !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(type, new Attribute[]
                    {
                        attr
                    });

            // The Original and Current entries are separate properties with separate resource
            // keys.
            builder.AddCustomAttributes(type, "OriginalSelectedNodes", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeSelectionEventArgs_OriginalSelectedNodes_Property")), new System.ComponentModel.DisplayNameAttribute("OriginalSelectedNodes") });
                builder.AddCustomAttributes(type, "CurrentSelectedNodes", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeSelectionEventArgs_CurrentSelectedNodes_Property")), new System.ComponentModel.DisplayNameAttribute("CurrentSelectedNodes") });

            // The selected-nodes collection is hidden from the toolbox like the other non-control
            // types.
            type = assembly.GetType("Infragistics.Controls.Maps.SelectedNetworkNodesCollection");

            attr = ConstructToolboxBrowsableAttribute(
                    isVS,
                    supportsToolboxBrowsableBehavior,
                    true,
                    false,
                    !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(type, new Attribute[]
                    {
                        attr
                    });

            // NetworkNode is the only property described for the selected-nodes collection.
            builder.AddCustomAttributes(type, "NetworkNode", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("SelectedNetworkNodesCollection_NetworkNode_Property")), new System.ComponentModel.DisplayNameAttribute("NetworkNode") });

            // Only a toolbox attribute is registered for the layout collection; no properties are
            // described.
            type = assembly.GetType("Infragistics.Controls.Maps.NetworkNodeNodeLayoutCollection");

            attr = ConstructToolboxBrowsableAttribute(
                    isVS,
                    supportsToolboxBrowsableBehavior,
                    true,
                    false,
                    !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(type, new Attribute[]
                    {
                        attr
                    });

            // Layout definitions are hidden from the toolbox. Twelve property entries follow, down
            // to ExpansionIndicatorStyle.
            type = assembly.GetType("Infragistics.Controls.Maps.NetworkNodeNodeLayout");

            attr = ConstructToolboxBrowsableAttribute(
                    isVS,
                    supportsToolboxBrowsableBehavior,
                    true,
                    false,
                    !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(type, new Attribute[]
                    {
                        attr
                    });

            // Each layout entry uses the NetworkNodeNodeLayout_ prefix. A missing resource key
            // would surface only when SR.GetString is called during the table build.
            builder.AddCustomAttributes(type, "TargetTypeName", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeNodeLayout_TargetTypeName_Property")), new System.ComponentModel.DisplayNameAttribute("TargetTypeName") });
                builder.AddCustomAttributes(type, "ItemTemplate", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeNodeLayout_ItemTemplate_Property")), new System.ComponentModel.DisplayNameAttribute("ItemTemplate") });
                builder.AddCustomAttributes(type, "NodeStyle", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeNodeLayout_NodeStyle_Property")), new System.ComponentModel.DisplayNameAttribute("NodeStyle") });
                builder.AddCustomAttributes(type, "AllowToolTips", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeNodeLayout_AllowToolTips_Property")), new System.ComponentModel.DisplayNameAttribute("AllowToolTips") });
                builder.AddCustomAttributes(type, "DisplayMemberPath", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeNodeLayout_DisplayMemberPath_Property")), new System.ComponentModel.DisplayNameAttribute("DisplayMemberPath") });
                builder.AddCustomAttributes(type, "ToolTipMemberPath", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeNodeLayout_ToolTipMemberPath_Property")), new System.ComponentModel.DisplayNameAttribute("ToolTipMemberPath") });
                builder.AddCustomAttributes(type, "ToolTipContentTemplate", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeNodeLayout_ToolTipContentTemplate_Property")), new System.ComponentModel.DisplayNameAttribute("ToolTipContentTemplate") });
                builder.AddCustomAttributes(type, "ConnectionWeightMemberPath", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeNodeLayout_ConnectionWeightMemberPath_Property")), new System.ComponentModel.DisplayNameAttribute("ConnectionWeightMemberPath") });
                builder.AddCustomAttributes(type, "ConnectionTargetMemberPath", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeNodeLayout_ConnectionTargetMemberPath_Property")), new System.ComponentModel.DisplayNameAttribute("ConnectionTargetMemberPath") });
                builder.AddCustomAttributes(type, "ConnectionsMemberPath", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeNodeLayout_ConnectionsMemberPath_Property")), new System.ComponentModel.DisplayNameAttribute("ConnectionsMemberPath") });
                builder.AddCustomAttributes(type, "ExpansionIndicatorVisibility", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeNodeLayout_ExpansionIndicatorVisibility_Property")), new System.ComponentModel.DisplayNameAttribute("ExpansionIndicatorVisibility") });
                builder.AddCustomAttributes(type, "ExpansionIndicatorStyle", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeNodeLayout_ExpansionIndicatorStyle_Property")), new System.ComponentModel.DisplayNameAttribute("ExpansionIndicatorStyle") });
            // The layout-assigned event argument type follows the hidden-type pattern.
            type = assembly.GetType("Infragistics.Controls.Maps.NetworkNodeLayoutAssignedEventArgs");

            attr = ConstructToolboxBrowsableAttribute(
                    isVS,
                    supportsToolboxBrowsableBehavior,
                    true,
                    false,
                    !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(type, new Attribute[]
                    {
                        attr
                    });

            // NodeLayout and DataType are the two properties described for this event argument
            // type.
            builder.AddCustomAttributes(type, "NodeLayout", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeLayoutAssignedEventArgs_NodeLayout_Property")), new System.ComponentModel.DisplayNameAttribute("NodeLayout") });
                builder.AddCustomAttributes(type, "DataType", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeLayoutAssignedEventArgs_DataType_Property")), new System.ComponentModel.DisplayNameAttribute("DataType") });

            // The Layout type gets only the toolbox attribute.
            type = assembly.GetType("Infragistics.Controls.Maps.Layout");

            attr = ConstructToolboxBrowsableAttribute(
                    isVS,
                    supportsToolboxBrowsableBehavior,
                    true,
                    false,
                    !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(type, new Attribute[]
                    {
                        attr
                    });

            // The node automation peer is hidden from the toolbox, and two properties are
            // described for it.
            type = assembly.GetType("Infragistics.Controls.Maps.NetworkNodeNodeAutomationPeer");

            attr = ConstructToolboxBrowsableAttribute(
                    isVS,
                    supportsToolboxBrowsableBehavior,
                    true,
                    false,
                    !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(type, new Attribute[]
                    {
                        attr
                    });

            // IsSelected and SelectionContainer are described with NetworkNodeNodeAutomationPeer_
            // keys.
            builder.AddCustomAttributes(type, "IsSelected", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeNodeAutomationPeer_IsSelected_Property")), new System.ComponentModel.DisplayNameAttribute("IsSelected") });
                builder.AddCustomAttributes(type, "SelectionContainer", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NetworkNodeNodeAutomationPeer_SelectionContainer_Property")), new System.ComponentModel.DisplayNameAttribute("SelectionContainer") });

            // The control's automation peer is the second type that receives telemetry and
            // category attributes.
            type = assembly.GetType("Infragistics.Controls.Maps.XamNetworkNodeAutomationPeer");

            attr = ConstructToolboxBrowsableAttribute(
                    isVS,
                    supportsToolboxBrowsableBehavior,
                    true,
                    false,
                    !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(type, new Attribute[]
                    {
                        attr
                    });

                // As with XamNetworkNode, telemetry attributes are added before the property
                // entries.
                Utility.AddTelemetryAttributes(builder, type);
                // The category text comes from XamNetworkNodeAutomationPeer_Properties, and the
                // type name passed along is XamNetworkNodeAutomationPeer.
                builder.AddCustomAttributes(type, "XamNetworkNode", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("XamNetworkNodeAutomationPeer_XamNetworkNode_Property")), new System.ComponentModel.DisplayNameAttribute("XamNetworkNode"), new CategoryAttributeAnalytics(global::SR.GetString("XamNetworkNodeAutomationPeer_Properties"), assembly, "XamNetworkNodeAutomationPeer") });
                builder.AddCustomAttributes(type, "CanSelectMultiple", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("XamNetworkNodeAutomationPeer_CanSelectMultiple_Property")), new System.ComponentModel.DisplayNameAttribute("CanSelectMultiple"), new CategoryAttributeAnalytics(global::SR.GetString("XamNetworkNodeAutomationPeer_Properties"), assembly, "XamNetworkNodeAutomationPeer") });
                builder.AddCustomAttributes(type, "IsSelectionRequired", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("XamNetworkNodeAutomationPeer_IsSelectionRequired_Property")), new System.ComponentModel.DisplayNameAttribute("IsSelectionRequired"), new CategoryAttributeAnalytics(global::SR.GetString("XamNetworkNodeAutomationPeer_Properties"), assembly, "XamNetworkNodeAutomationPeer") });
            // Last type handled, with the same hidden-type arguments as the other event argument
            // types.
            type = assembly.GetType("Infragistics.Controls.Maps.NodeExpansionChangedEventArgs");

            attr = ConstructToolboxBrowsableAttribute(
                    isVS,
                    supportsToolboxBrowsableBehavior,
                    true,
                    false,
                    !String.IsNullOrEmpty(""));
                builder.AddCustomAttributes(type, new Attribute[]
                    {
                        attr
                    });

            // Last property registered. New types or properties must be added above the
            // CreateTable call below to appear in the table.
            builder.AddCustomAttributes(type, "Node", new Attribute[] { new System.ComponentModel.DescriptionAttribute(global::SR.GetString("NodeExpansionChangedEventArgs_Node_Property")), new System.ComponentModel.DisplayNameAttribute("Node") });

                // Produces the table from everything added. Because the getter starts from a new
                // builder each time, each read returns a newly built table.
                return builder.CreateTable();
            }
        }

    }
}
