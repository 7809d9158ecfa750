/*
 * Adds a Clone extension that builds a new ObservableCollection from a list by calling each item's
 * own Clone, in order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace ChatConfiguration.ViewModel
{
    static class Extensions
    {
        public static ObservableCollection<T> Clone<T>(this IList<T> listToClone) where T : ICloneable
        {
            return new ObservableCollection<T>(listToClone.Select(item => (T)item.Clone()).ToList());
        }
    }
}
