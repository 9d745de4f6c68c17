/*
 * Checks a WPF element tree for validation errors on demand. Starting at the given element, it
 * runs every ValidationRule of each data-bound property's Binding against that property's current
 * value and marks each failing binding invalid so WPF shows its error state. It then recurses
 * through the visual children, and it keeps going after a failure, so every invalid control in the
 * tree is marked in one pass.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Media;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Controls.Primitives;

namespace CommonFormMakerControlsWPF
{
    public static class Validator
    {
       
        public static bool IsValid(DependencyObject parent)
        {
            bool isValid = true;

            // A null element counts as invalid, which also makes the whole check false.
            if (parent == null)
            {
                return false;
            }

            LocalValueEnumerator localValues = parent.GetLocalValueEnumerator();

            while(localValues.MoveNext())
            {
                LocalValueEntry entry = localValues.Current;

               if(BindingOperations.IsDataBound(parent, entry.Property))
                {
                    Binding binding = BindingOperations.GetBinding(parent, entry.Property);

                    if(binding == null)
                    {
                        continue;
                    }

                    foreach(ValidationRule rule in binding.ValidationRules)
                    {
                        // The rule sees the value the element currently holds, not the source
                        // value, and it gets no culture.
                        ValidationResult result = rule.Validate(parent.GetValue(entry.Property), null);

                        if(!result.IsValid)
                        {
                            BindingExpression expression = BindingOperations.GetBindingExpression(parent, entry.Property);
                            Validation.MarkInvalid(expression ?? throw new InvalidOperationException(), new ValidationError(rule, expression, result.ErrorContent, null));
                            isValid = false;
                        }

                    }
                }
            }

            for (int i = 0; i != VisualTreeHelper.GetChildrenCount(parent); ++i)
            {
                if(!IsValid(VisualTreeHelper.GetChild(parent, i)))
                {
                    isValid = false;
                }
            }
            return isValid;
        }

    }
}
