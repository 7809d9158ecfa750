/*
 * Keeps a list of entries, each three decimals plus a meter type, and finds an entry by comparing
 * its first decimal with a requested order value.
 */
using System;
using System.Collections.Generic;

namespace AlmeLia
{
    public class MeterTableTranslation
    {

        #region Enumeration
        public enum eMeterType
        {
            Standard,
            AS220,
            S422D,
            S422D_Meter_Port_2

        }
        #endregion

        /// <summary>
        /// Only the first decimal of each entry is read here, as the lookup key.
        /// </summary>
        List<Tuple<decimal, decimal, decimal, eMeterType>> _MeterDistribution = new List<Tuple<decimal, decimal, decimal, eMeterType>>();

        /// <summary>
        /// MeterTableTranslation
        /// Constructor
        /// </summary>
        public MeterTableTranslation()
        {

        }

        /// <summary>
        /// Scans in list order, so with duplicate keys the earliest entry wins; returns null when
        /// nothing matches or the list is empty.
        /// </summary>
        public Tuple<decimal, decimal, decimal, eMeterType> GetEPInfoFromOrder(decimal order)
        {
            Tuple<decimal, decimal, decimal, eMeterType> result = null;

            foreach (Tuple<decimal, decimal, decimal, eMeterType> mt in _MeterDistribution)
            {
                if (mt.Item1 == order)
                {
                    result = mt;
                    break;
                }
            }

            return result;
        }

    }//end of class
}//end of namespace
