/*
 * The designer feature that reports a control's being added: a designer runs a type's
 * DefaultInitializer when the control is dropped from the toolbox.
 */
using Microsoft.Windows.Design.Model;

namespace Infragistics.Controls.Maps.XamNetworkNodeDesign
{
    internal class ControlAddedInitializer : DefaultInitializer
    {
        public override void InitializeDefaults(ModelItem item)
        {
            Utility.SendWebRequest(new RequestData(item.ItemType.Assembly, "Added " + item.ItemType.Name));
        }
    }
}
