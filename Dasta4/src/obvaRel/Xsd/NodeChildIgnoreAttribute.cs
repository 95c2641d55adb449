using System;

namespace obvaRel.Xsd
{
    /// <summary>
    /// Marks a member that is no child of the node tree, such as the link back to the parent.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class NodeChildIgnoreAttribute : Attribute
    {
    }
}
