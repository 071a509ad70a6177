/*
 * Stand-in for the designer's toolbox attributes: whether a type is offered in the toolbox, how
 * (ToolboxBrowsableBehavior), and under which category.
 */
using System;

namespace Microsoft.Windows.Design
{
    public enum ToolboxBrowsableBehavior
    {
        AddedByDefault = 0,
        CanBeAdded = 1,
        Disabled = 2
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ToolboxBrowsableAttribute : Attribute
    {
        public static readonly ToolboxBrowsableAttribute Yes = new ToolboxBrowsableAttribute(true);
        public static readonly ToolboxBrowsableAttribute No = new ToolboxBrowsableAttribute(false);

        public ToolboxBrowsableAttribute(bool browsable)
        {
            this.Browsable = browsable;
        }

        public ToolboxBrowsableAttribute(ToolboxBrowsableBehavior behavior)
        {
            this.Behavior = behavior;
            this.Browsable = behavior == ToolboxBrowsableBehavior.AddedByDefault;
        }

        public bool Browsable { get; private set; }

        /// <summary>
        /// The behaviour it was made with, or null for Yes and No.
        /// </summary>
        public ToolboxBrowsableBehavior? Behavior { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ToolboxCategoryAttribute : Attribute
    {
        public ToolboxCategoryAttribute(string category)
        {
            this.Category = category;
        }

        public string Category { get; private set; }
    }
}
