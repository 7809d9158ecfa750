using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Common.ValidationRules
{
    // utility class used to check IsValid for Validation.GetHasError()
    public static class DialogValidator
    {
        /// <summary>
        /// Depth-first walk in which each node is checked before its children. The first error
        /// found gets keyboard focus and ends the walk. Only the logical tree is visited.
        /// </summary>
        public static bool IsValid(DependencyObject node)
        {
            // Check if dependency object was passed
            if (node != null)
            {
                // Check if dependency object is valid.
                if (Validation.GetHasError(node))
                {
                    // Nodes that cannot take input still fail validation, but focus does not move.
                    if (node is IInputElement)
                    {
                        Keyboard.Focus((IInputElement)node);
                    }
                    return false;
                }
            }

            // Validate all the bindings on the children
            foreach (DependencyObject subnode in LogicalTreeHelper.GetChildren(node).OfType<DependencyObject>())
            {
                if (!IsValid(subnode))
                {
                    return false; // Returns on the first invalid element
                }
            }

            return true;
        }
    }
}
