using System;

namespace FormMakerWPF.Annotations
{
    /// <summary>
    /// Marks a value, parameter or return value that is never null (a code-analysis hint).
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter | AttributeTargets.Property |
                    AttributeTargets.Delegate | AttributeTargets.Field | AttributeTargets.Event)]
    public sealed class NotNullAttribute : Attribute
    {
    }
}
