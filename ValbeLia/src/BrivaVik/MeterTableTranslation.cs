/*
 * Looks up an entry in a list of four-part tuples, matching on the first item. The search is
 * linear, returns the first matching tuple and returns null when none matches.
 */
using System;
using System.Collections.Generic;

namespace BrivaVik
{
    public partial class MeterTableTranslation
    {
        private List<Tuple<decimal, decimal,decimal, eMeterType>> _MeterDistribution = new List<Tuple<decimal, decimal,decimal, eMeterType>>();

     
        public MeterTableTranslation()
        {            
        }
        /// <summary>
        /// For example, if two entries have Item1 equal to 3, passing 3 returns the earlier one.
        /// </summary>
        public Tuple<decimal, decimal, decimal, eMeterType> GetEPInfoFromOrder(decimal order)
        {
            Tuple<decimal, decimal, decimal, eMeterType> epInfo = null;
            foreach (Tuple<decimal, decimal, decimal, eMeterType> info in _MeterDistribution)
            {
                if (info.Item1 == order)
                {
                    epInfo = info;
                    break;
                }
            }
            return epInfo;
        }
    }
}
