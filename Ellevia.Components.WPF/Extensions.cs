using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace Ellevia.Components.WPF
{

    /// <summary>
    /// Visual tree helpers. All of them walk the visual tree, not the logical tree.
    /// </summary>
    public static class Extensions
    {
        public enum TraverseResult { Continue = 0, Break = 1 };

        public static IList<T> ChildrenOfType<T>
            (this UIElement element) where T : UIElement
        {
            var children = new List<T>();
            if (element != null)
            {
                // The list is filled depth-first, parent before its own descendants.
                element.ChildrenOfType<T>(ref children);
            }
            return children;
        }

        static void ChildrenOfType<T>
            (this UIElement element, ref List<T> list) where T : UIElement
        {
            int nChildCount = VisualTreeHelper.GetChildrenCount(element);
            for (int nCounter = 0; nCounter < nChildCount; nCounter++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(element, nCounter);
                if (child is T) {
                    list.Add((T) child);
                }
                // Descent continues below a match, so nested matches are returned too.
                if (child is UIElement) {
                    ((UIElement) child).ChildrenOfType<T>(ref list);
                }
            }
        }

        public static T GetParent<T>(this DependencyObject obj) where T : DependencyObject
        {
            // Returns obj itself when it is already a T, or null when the root is passed without a
            // match.
            var parent = obj;
            while (!(parent is T) && (parent = VisualTreeHelper.GetParent(parent)) != null) ;
            return parent as T;
        }

        /// <summary>
        /// Depth-first search for the first T, checked against ChildName when one is given; returns
        /// null for a null Parent or when no match is found.
        /// </summary>
        public static T FindChild<T>(DependencyObject Parent, string ChildName = null) where T : DependencyObject
        {
            // Confirm parent and childName are valid. 
            if (Parent == null) return null;

            T foundChild = null;

            int childrenCount = VisualTreeHelper.GetChildrenCount(Parent);
            for (int i = 0; i < childrenCount; i++)
            {
                var child = VisualTreeHelper.GetChild(Parent, i);
                // If the child is not of the request child type child 
                if (!(child is T))
                {
                    //recursively drill down the tree 
                    foundChild = FindChild<T>(child, ChildName);

                    // If the child is found, break so we do not overwrite the found child. 
                    if (foundChild != null) break;
                }
                else if (!string.IsNullOrEmpty(ChildName))
                {
                    var frameworkElement = child as FrameworkElement;
                    // If the child's name is set for search 
                    if (frameworkElement != null && frameworkElement.Name == ChildName)
                    {
                        // if the child's name is of the request name 
                        foundChild = (T)child;
                        // A T whose name does not match is searched inside as well, so a matching
                        // descendant is still found.
                        break;
                    }

                    // recursively drill down the tree 
                    foundChild = FindChild<T>(child, ChildName);

                    // If the child is found, break so we do not overwrite the found child. 
                    if (foundChild != null) break;
                }
                else
                {
                    // child element found. 
                    foundChild = child as T;
                    break;
                }
            }

            return foundChild;
        }

        public static void DoWhenLoaded(this FrameworkElement fe, Action action) {
            // Runs at once if already loaded; otherwise runs on the next Loaded and then
            // unsubscribes itself.
            if (fe.IsLoaded) {
                action.Invoke();
            } else {
                RoutedEventHandler handler = null;
                handler = (sender, args) => {
                    fe.Loaded -= handler;
                    action.Invoke();
                };
                fe.Loaded += handler;
            }
        }

        /// <summary>
        /// Pre-order walk; Break from any node stops the whole walk. A null root counts as Break.
        /// </summary>
        public static Extensions.TraverseResult TraverseVisualTree(this DependencyObject obj, Func<DependencyObject, Extensions.TraverseResult> action) {
            if (obj == null) {
                return Extensions.TraverseResult.Break;
            }
            // if the traversal is told to break...break
            if (action(obj) == Extensions.TraverseResult.Break) {
                return Extensions.TraverseResult.Break;
            }

            // otherwise, do the traversal for all of your children
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(obj); i++) {
                TraverseResult result = VisualTreeHelper.GetChild(obj, i).TraverseVisualTree(action);
                if (result == Extensions.TraverseResult.Break) {
                    return Extensions.TraverseResult.Break;
                }
            }
            return Extensions.TraverseResult.Continue;
        }

        public static void TraverseVisualTree(this DependencyObject obj, Action<DependencyObject> action) {
            obj.TraverseVisualTree(o => {
                action(o);
                return TraverseResult.Continue;
            });
        }
    }
}
