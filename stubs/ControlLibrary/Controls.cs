/*
 * Stand-in for the control library that the design assembly describes. It holds each type that
 * MetadataStore names, empty: the metadata names their members by string and nothing calls them.
 */
namespace Infragistics.Controls.Maps
{
    public class NetworkNodeInvokeAction { }
    public class Layout { }
    public class NetworkNodeClickEventArgs { }
    public class NetworkNodeConnection { }
    public class NetworkNodeEventArgs { }
    public class NetworkNodeLayoutAssignedEventArgs { }
    public class NetworkNodeMouseEventArgs { }
    public class NetworkNodeMouseWheelEventArgs { }
    public class NetworkNodeNode { }
    public class NetworkNodeNodeAutomationPeer { }
    public class NetworkNodeNodeControl { }
    public class NetworkNodeNodeLayout { }
    public class NetworkNodeNodeLayoutCollection { }
    public class NetworkNodeNodesPanel { }
    public class NetworkNodeSelectionEventArgs { }
    public class NodeExpansionChangedEventArgs { }
    public class SelectedNetworkNodesCollection { }
    public class XamNetworkNode { }
    public class XamNetworkNodeAutomationPeer { }
}
