/*
 * Treats two group view models as equal when their GroupName strings match, for LINQ or hashed
 * collections that take an IEqualityComparer.
 */
using ChatBusinessLayer.Repository;
using ChatModel.Model;
using System.Collections.Generic;
using ViewModelSupport;
using System.Windows;
using ChatUC.Dialog;
using ChatConfiguration.Properties;
using System.Xml.Serialization;
using Slf;

namespace ChatConfiguration.ViewModel
{
    public class GroupConfigsVMComparere : IEqualityComparer<GroupConfigsVM>
    {
        public bool Equals(GroupConfigsVM x, GroupConfigsVM y)
        {
            return x.GroupName == y.GroupName;
        }

        public int GetHashCode(GroupConfigsVM obj)
        {
            // Returns the comparer's own hash for every argument, so all groups share one bucket
            // and equality rests on Equals.
            return base.GetHashCode();
        }
    }
}
