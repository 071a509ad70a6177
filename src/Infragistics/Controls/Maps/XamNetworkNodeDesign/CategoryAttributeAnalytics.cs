/*
 * A member's category that reports, the first time a designer reads it, that the control's
 * properties were looked at.
 */
using System.ComponentModel;
using System.Reflection;

namespace Infragistics.Controls.Maps.XamNetworkNodeDesign
{
    internal class CategoryAttributeAnalytics : CategoryAttribute
    {
        private readonly Assembly assembly;
        private readonly string controlName;

        public CategoryAttributeAnalytics(string category, Assembly assembly, string controlName)
            : base(category)
        {
            this.assembly = assembly;
            this.controlName = controlName;
        }

        /// <summary>
        /// Called by CategoryAttribute once, on the first read of Category.
        /// </summary>
        protected override string GetLocalizedString(string value)
        {
            Utility.SendWebRequest(new RequestData(this.assembly, this.controlName));
            return base.GetLocalizedString(value);
        }
    }
}
