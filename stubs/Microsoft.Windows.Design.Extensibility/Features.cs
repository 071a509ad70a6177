/*
 * Stand-in for the designer's feature API: a FeatureAttribute names a feature provider, such as a
 * DefaultInitializer that the designer runs on a ModelItem when the control is dropped from the toolbox.
 */
using System;

namespace Microsoft.Windows.Design.Features
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class FeatureAttribute : Attribute
    {
        public FeatureAttribute(Type featureProviderType)
        {
            this.FeatureProviderType = featureProviderType;
        }

        public Type FeatureProviderType { get; private set; }
    }
}

namespace Microsoft.Windows.Design.Model
{
    public class ModelItem
    {
        public ModelItem(Type itemType)
        {
            this.ItemType = itemType;
        }

        public Type ItemType { get; private set; }
    }

    public class DefaultInitializer
    {
        public virtual void InitializeDefaults(ModelItem item)
        {
        }
    }
}
