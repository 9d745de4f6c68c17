using System;

namespace OrderFormUI.Annotations
{
    /// <summary>
    /// Marks the method that raises PropertyChanged for the property named by its argument
    /// (a hint for code analysis; it changes nothing at run time).
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute
    {
    }
}
