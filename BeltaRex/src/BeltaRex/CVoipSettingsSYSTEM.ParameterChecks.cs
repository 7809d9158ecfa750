/*
 * Range checks for the SYSTEM settings of CVoipSettingsSYSTEM, plus the property-change event the
 * class raises. Each check is a protected predicate that takes one candidate value and returns
 * true when it lies within fixed bounds. Every numeric check tests the value against a lower and
 * an upper bound, then against a step of 1 counted from the lower bound. The string checks reject
 * null and anything longer than a fixed length. The checks keep no state and can be called in any
 * order, while OnPropertyChanged raises PropertyChanged only while _SendNotification is set, so
 * clearing that flag silences notifications.
 */
using Common;
using System;
using System.Timers;
using System.ComponentModel;

namespace BeltaRex
{
    public partial class CVoipSettingsSYSTEM : INotifyPropertyChanged
    {
		#region validator		
        /// <summary>
        /// Accepts 0 through 8. For 3, the test 3 &gt; 8 is false and (3 - 0) % 1 is 0, so result
        /// stays true.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_TIMER(byte system_log_timer)
        {
            // result starts true and each failing test only ever sets it to false, so the single
            // return below gives the verdict.
            bool result = true;//缺省设置，case through
            // A byte is never below 0, so only the values 9 through 255 are rejected here.
            if ((system_log_timer < 0) || (system_log_timer > 8))
            {
                result = false;
            }
            else if ((((system_log_timer - 0) % 1) != 0) && (system_log_timer != 8))
            {
                result = false;
            }
            // The one exit returns whatever the tests left in result.
            return result;
        }

        /// <summary>
        /// Uses the same 0-to-8 bound as the timer check. For 9 the first test is true, so the
        /// method returns false.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_QUEUE(byte system_log_queue)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_queue < 0) || (system_log_queue > 8))
            {
                result = false;
            }
            else if ((((system_log_queue - 0) % 1) != 0) && (system_log_queue != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Accepts 0 through 8. 0 passes because the lower test 0 &lt; 0 is false.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_SELECT(byte system_log_select)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_select < 0) || (system_log_select > 8))
            {
                result = false;
            }
            else if ((((system_log_select - 0) % 1) != 0) && (system_log_select != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Accepts 0 through 8. 255, the largest byte, fails the upper bound.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_CLOCK(byte system_log_clock)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_clock < 0) || (system_log_clock > 8))
            {
                result = false;
            }
            else if ((((system_log_clock - 0) % 1) != 0) && (system_log_clock != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Accepts 0 through 8. 8 itself passes because the upper test is a strict greater-than.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_TIMESTAMP(byte system_log_timestamp)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_timestamp < 0) || (system_log_timestamp > 8))
            {
                result = false;
            }
            else if ((((system_log_timestamp - 0) % 1) != 0) && (system_log_timestamp != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 4 passes both the range test and the step-of-1 test.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_IPP_UTIL(byte system_log_ipp_util)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_ipp_util < 0) || (system_log_ipp_util > 8))
            {
                result = false;
            }
            else if ((((system_log_ipp_util - 0) % 1) != 0) && (system_log_ipp_util != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 10 is rejected by the first branch before the step test is
        /// reached.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_IPP_USERAPP(byte system_log_ipp_userapp)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_ipp_userapp < 0) || (system_log_ipp_userapp > 8))
            {
                result = false;
            }
            else if ((((system_log_ipp_userapp - 0) % 1) != 0) && (system_log_ipp_userapp != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 7 passes, and (7 - 0) % 1 is 0.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_IPP_CALLCON(byte system_log_ipp_callcon)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_ipp_callcon < 0) || (system_log_ipp_callcon > 8))
            {
                result = false;
            }
            else if ((((system_log_ipp_callcon - 0) % 1) != 0) && (system_log_ipp_callcon != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 1 passes and 200 fails.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_IPP_MDM(byte system_log_ipp_mdm)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_ipp_mdm < 0) || (system_log_ipp_mdm > 8))
            {
                result = false;
            }
            else if ((((system_log_ipp_mdm - 0) % 1) != 0) && (system_log_ipp_mdm != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 2 passes and 12 fails.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_IPP_MDMCONT(byte system_log_ipp_mdmcont)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_ipp_mdmcont < 0) || (system_log_ipp_mdmcont > 8))
            {
                result = false;
            }
            else if ((((system_log_ipp_mdmcont - 0) % 1) != 0) && (system_log_ipp_mdmcont != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 6 passes, and any value from 9 to 255 returns false.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_IPP_SIPCONT(byte system_log_ipp_sipcont)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_ipp_sipcont < 0) || (system_log_ipp_sipcont > 8))
            {
                result = false;
            }
            else if ((((system_log_ipp_sipcont - 0) % 1) != 0) && (system_log_ipp_sipcont != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 5 passes and 100 fails.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_RPOOL(byte system_log_rpool)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_rpool < 0) || (system_log_rpool > 8))
            {
                result = false;
            }
            else if ((((system_log_rpool - 0) % 1) != 0) && (system_log_rpool != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 0 and 8 both pass as the inclusive ends.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_RA(byte system_log_ra)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_ra < 0) || (system_log_ra > 8))
            {
                result = false;
            }
            else if ((((system_log_ra - 0) % 1) != 0) && (system_log_ra != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 8 passes and 9 fails.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_RVSIP_CALL(byte system_log_rvsip_call)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_rvsip_call < 0) || (system_log_rvsip_call > 8))
            {
                result = false;
            }
            else if ((((system_log_rvsip_call - 0) % 1) != 0) && (system_log_rvsip_call != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 3 passes and 30 fails.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_RVSIP_TRANSACTION(byte system_log_rvsip_transaction)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_rvsip_transaction < 0) || (system_log_rvsip_transaction > 8))
            {
                result = false;
            }
            else if ((((system_log_rvsip_transaction - 0) % 1) != 0) && (system_log_rvsip_transaction != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 1 passes and 128 fails.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_RVSIP_MESSAGE(byte system_log_rvsip_message)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_rvsip_message < 0) || (system_log_rvsip_message > 8))
            {
                result = false;
            }
            else if ((((system_log_rvsip_message - 0) % 1) != 0) && (system_log_rvsip_message != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 4 passes and 64 fails.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_RVSIP_TRANSPORT(byte system_log_rvsip_transport)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_rvsip_transport < 0) || (system_log_rvsip_transport > 8))
            {
                result = false;
            }
            else if ((((system_log_rvsip_transport - 0) % 1) != 0) && (system_log_rvsip_transport != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 2 passes and 16 fails.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_RVSIP_PARSER(byte system_log_rvsip_parser)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_rvsip_parser < 0) || (system_log_rvsip_parser > 8))
            {
                result = false;
            }
            else if ((((system_log_rvsip_parser - 0) % 1) != 0) && (system_log_rvsip_parser != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 7 passes and 11 fails.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_RVSIP_STACK(byte system_log_rvsip_stack)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_rvsip_stack < 0) || (system_log_rvsip_stack > 8))
            {
                result = false;
            }
            else if ((((system_log_rvsip_stack - 0) % 1) != 0) && (system_log_rvsip_stack != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 6 passes and 250 fails.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_RVSIP_MSGBUILDER(byte system_log_rvsip_msgbuilder)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_rvsip_msgbuilder < 0) || (system_log_rvsip_msgbuilder > 8))
            {
                result = false;
            }
            else if ((((system_log_rvsip_msgbuilder - 0) % 1) != 0) && (system_log_rvsip_msgbuilder != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 5 passes and 20 fails.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_RVSIP_AUTHENTICATOR(byte system_log_rvsip_authenticator)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_rvsip_authenticator < 0) || (system_log_rvsip_authenticator > 8))
            {
                result = false;
            }
            else if ((((system_log_rvsip_authenticator - 0) % 1) != 0) && (system_log_rvsip_authenticator != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 0 passes and 9 fails.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_RVSIP_REGCLIENT(byte system_log_rvsip_regclient)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_rvsip_regclient < 0) || (system_log_rvsip_regclient > 8))
            {
                result = false;
            }
            else if ((((system_log_rvsip_regclient - 0) % 1) != 0) && (system_log_rvsip_regclient != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 8 passes and 99 fails.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_RVSIP_SUBSCRIPTION(byte system_log_rvsip_subscription)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_rvsip_subscription < 0) || (system_log_rvsip_subscription > 8))
            {
                result = false;
            }
            else if ((((system_log_rvsip_subscription - 0) % 1) != 0) && (system_log_rvsip_subscription != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 3 passes and 15 fails.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_RVSIP_COMPARTMENT(byte system_log_rvsip_compartment)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_rvsip_compartment < 0) || (system_log_rvsip_compartment > 8))
            {
                result = false;
            }
            else if ((((system_log_rvsip_compartment - 0) % 1) != 0) && (system_log_rvsip_compartment != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 1 passes and 50 fails.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_RVSIP_TRANSMITTER(byte system_log_rvsip_transmitter)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_rvsip_transmitter < 0) || (system_log_rvsip_transmitter > 8))
            {
                result = false;
            }
            else if ((((system_log_rvsip_transmitter - 0) % 1) != 0) && (system_log_rvsip_transmitter != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 2 passes and 33 fails.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_RVSIP_ADS_RLIST(byte system_log_rvsip_ads_rlist)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_rvsip_ads_rlist < 0) || (system_log_rvsip_ads_rlist > 8))
            {
                result = false;
            }
            else if ((((system_log_rvsip_ads_rlist - 0) % 1) != 0) && (system_log_rvsip_ads_rlist != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 4 passes and 40 fails.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_RVSIP_ADS_RA(byte system_log_rvsip_ads_ra)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_rvsip_ads_ra < 0) || (system_log_rvsip_ads_ra > 8))
            {
                result = false;
            }
            else if ((((system_log_rvsip_ads_ra - 0) % 1) != 0) && (system_log_rvsip_ads_ra != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 6 passes and 13 fails.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_RVSIP_ADS_RPOOL(byte system_log_rvsip_ads_rpool)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_rvsip_ads_rpool < 0) || (system_log_rvsip_ads_rpool > 8))
            {
                result = false;
            }
            else if ((((system_log_rvsip_ads_rpool - 0) % 1) != 0) && (system_log_rvsip_ads_rpool != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 7 passes and 77 fails.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_RVSIP_ADS_HASH(byte system_log_rvsip_ads_hash)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_rvsip_ads_hash < 0) || (system_log_rvsip_ads_hash > 8))
            {
                result = false;
            }
            else if ((((system_log_rvsip_ads_hash - 0) % 1) != 0) && (system_log_rvsip_ads_hash != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 5 passes and 255 fails.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_RVSIP_ADS_PQUEUE(byte system_log_rvsip_ads_pqueue)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_rvsip_ads_pqueue < 0) || (system_log_rvsip_ads_pqueue > 8))
            {
                result = false;
            }
            else if ((((system_log_rvsip_ads_pqueue - 0) % 1) != 0) && (system_log_rvsip_ads_pqueue != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 0 passes and 10 fails.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_RVSIP_CORE_SEMAPHONE(byte system_log_rvsip_core_semaphone)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_rvsip_core_semaphone < 0) || (system_log_rvsip_core_semaphone > 8))
            {
                result = false;
            }
            else if ((((system_log_rvsip_core_semaphone - 0) % 1) != 0) && (system_log_rvsip_core_semaphone != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 8 passes and 18 fails.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_RVSIP_CORE_MUTEX(byte system_log_rvsip_core_mutex)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_rvsip_core_mutex < 0) || (system_log_rvsip_core_mutex > 8))
            {
                result = false;
            }
            else if ((((system_log_rvsip_core_mutex - 0) % 1) != 0) && (system_log_rvsip_core_mutex != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 3 passes and 90 fails.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_RVSIP_CORE_LOCK(byte system_log_rvsip_core_lock)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_rvsip_core_lock < 0) || (system_log_rvsip_core_lock > 8))
            {
                result = false;
            }
            else if ((((system_log_rvsip_core_lock - 0) % 1) != 0) && (system_log_rvsip_core_lock != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 1 passes and 17 fails.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_RVSIP_CORE_MEMORY(byte system_log_rvsip_core_memory)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_rvsip_core_memory < 0) || (system_log_rvsip_core_memory > 8))
            {
                result = false;
            }
            else if ((((system_log_rvsip_core_memory - 0) % 1) != 0) && (system_log_rvsip_core_memory != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 2 passes and 25 fails.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_RVSIP_CORE_THREAD(byte system_log_rvsip_core_thread)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_rvsip_core_thread < 0) || (system_log_rvsip_core_thread > 8))
            {
                result = false;
            }
            else if ((((system_log_rvsip_core_thread - 0) % 1) != 0) && (system_log_rvsip_core_thread != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 4 passes and 60 fails.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_RVSIP_CORE_QUEUE(byte system_log_rvsip_core_queue)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_rvsip_core_queue < 0) || (system_log_rvsip_core_queue > 8))
            {
                result = false;
            }
            else if ((((system_log_rvsip_core_queue - 0) % 1) != 0) && (system_log_rvsip_core_queue != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 6 passes and 14 fails.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_RVSIP_CORE_TIMER(byte system_log_rvsip_core_timer)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_rvsip_core_timer < 0) || (system_log_rvsip_core_timer > 8))
            {
                result = false;
            }
            else if ((((system_log_rvsip_core_timer - 0) % 1) != 0) && (system_log_rvsip_core_timer != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 7 passes and 70 fails.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_RVSIP_CORE_TIMESTAMP(byte system_log_rvsip_core_timestamp)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_rvsip_core_timestamp < 0) || (system_log_rvsip_core_timestamp > 8))
            {
                result = false;
            }
            else if ((((system_log_rvsip_core_timestamp - 0) % 1) != 0) && (system_log_rvsip_core_timestamp != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 5 passes and 19 fails.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_RVSIP_CORE_CLOCK(byte system_log_rvsip_core_clock)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_rvsip_core_clock < 0) || (system_log_rvsip_core_clock > 8))
            {
                result = false;
            }
            else if ((((system_log_rvsip_core_clock - 0) % 1) != 0) && (system_log_rvsip_core_clock != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 0 passes and 21 fails.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_RVSIP_CORE_TM(byte system_log_rvsip_core_tm)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_rvsip_core_tm < 0) || (system_log_rvsip_core_tm > 8))
            {
                result = false;
            }
            else if ((((system_log_rvsip_core_tm - 0) % 1) != 0) && (system_log_rvsip_core_tm != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 8 passes and 80 fails.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_RVSIP_CORE_SOCKET(byte system_log_rvsip_core_socket)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_rvsip_core_socket < 0) || (system_log_rvsip_core_socket > 8))
            {
                result = false;
            }
            else if ((((system_log_rvsip_core_socket - 0) % 1) != 0) && (system_log_rvsip_core_socket != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 3 passes and 23 fails.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_RVSIP_CORE_PORTRANGE(byte system_log_rvsip_core_portrange)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_rvsip_core_portrange < 0) || (system_log_rvsip_core_portrange > 8))
            {
                result = false;
            }
            else if ((((system_log_rvsip_core_portrange - 0) % 1) != 0) && (system_log_rvsip_core_portrange != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 1 passes and 31 fails.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_RVSIP_CORE_SELECT(byte system_log_rvsip_core_select)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_rvsip_core_select < 0) || (system_log_rvsip_core_select > 8))
            {
                result = false;
            }
            else if ((((system_log_rvsip_core_select - 0) % 1) != 0) && (system_log_rvsip_core_select != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 2 passes and 42 fails.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_RVSIP_CORE_HOST(byte system_log_rvsip_core_host)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_rvsip_core_host < 0) || (system_log_rvsip_core_host > 8))
            {
                result = false;
            }
            else if ((((system_log_rvsip_core_host - 0) % 1) != 0) && (system_log_rvsip_core_host != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 4 passes and 44 fails.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_RVSIP_CORE_TLS(byte system_log_rvsip_core_tls)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_rvsip_core_tls < 0) || (system_log_rvsip_core_tls > 8))
            {
                result = false;
            }
            else if ((((system_log_rvsip_core_tls - 0) % 1) != 0) && (system_log_rvsip_core_tls != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule. 6 passes and 66 fails.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_RVSIP_CORE_ARES(byte system_log_rvsip_core_ares)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_rvsip_core_ares < 0) || (system_log_rvsip_core_ares > 8))
            {
                result = false;
            }
            else if ((((system_log_rvsip_core_ares - 0) % 1) != 0) && (system_log_rvsip_core_ares != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule, separate from the per-module core checks above. 7 passes and 9
        /// fails.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_RVSIP_CORE(byte system_log_rvsip_core)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_rvsip_core < 0) || (system_log_rvsip_core > 8))
            {
                result = false;
            }
            else if ((((system_log_rvsip_core - 0) % 1) != 0) && (system_log_rvsip_core != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the 0-to-8 rule, separate from the per-module ads checks above. 5 passes and 55
        /// fails.
        /// </summary>
        protected bool IsValidSYSTEM_LOG_RVSIP_ADS(byte system_log_rvsip_ads)
        {
            bool result = true;//缺省设置，case through
            if ((system_log_rvsip_ads < 0) || (system_log_rvsip_ads > 8))
            {
                result = false;
            }
            else if ((((system_log_rvsip_ads - 0) % 1) != 0) && (system_log_rvsip_ads != 8))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Accepts any non-null string of up to 256 characters, including a zero-length one. A
        /// 256-character value passes and a 257-character value fails.
        /// </summary>
        protected bool IsValidSYSTEM_SECONDARY_REGISTRAR_ADDRESS(string system_secondary_registrar_address)
        {
            bool result = true;//缺省设置，case through
            // The || operators stop at the first true test, so Length is never read when the
            // argument is null.
            if ((system_secondary_registrar_address == null) || (system_secondary_registrar_address.Length < 0) || (system_secondary_registrar_address.Length > 256))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Accepts 1025 through 65535. 1024 fails and 1025 passes.
        /// </summary>
        protected bool IsValidSYSTEM_SECONDARY_REGISTRAR_PORT(UInt16 system_secondary_registrar_port)
        {
            bool result = true;//缺省设置，case through
            // UInt16 cannot exceed 65535, so the upper test never rejects, and every value from 0
            // to 1024 returns false.
            if ((system_secondary_registrar_port < 1025) || (system_secondary_registrar_port > 65535))
            {
                result = false;
            }
            else if ((((system_secondary_registrar_port - 1025) % 1) != 0) && (system_secondary_registrar_port != 65535))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the same rule as the secondary registrar address: non-null and at most 256
        /// characters. null returns false without touching Length.
        /// </summary>
        protected bool IsValidSYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS(string system_secondary_outbound_proxy_address)
        {
            bool result = true;//缺省设置，case through
            // Null is tested first, so the Length tests that follow run only on a real string.
            if ((system_secondary_outbound_proxy_address == null) || (system_secondary_outbound_proxy_address.Length < 0) || (system_secondary_outbound_proxy_address.Length > 256))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the same 1025-to-65535 bound as the secondary registrar port. 80 fails and 5060
        /// passes.
        /// </summary>
        protected bool IsValidSYSTEM_SECONDARY_OUTBOUND_PROXY_PORT(UInt16 system_secondary_outbound_proxy_port)
        {
            bool result = true;//缺省设置，case through
            if ((system_secondary_outbound_proxy_port < 1025) || (system_secondary_outbound_proxy_port > 65535))
            {
                result = false;
            }
            else if ((((system_secondary_outbound_proxy_port - 1025) % 1) != 0) && (system_secondary_outbound_proxy_port != 65535))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Accepts 5 through 50. 4 fails, 5 and 50 pass, and 51 fails.
        /// </summary>
        protected bool IsValidSYSTEM_DIGIT_MAP_SHORT_TIMER(byte system_digit_map_short_timer)
        {
            bool result = true;//缺省设置，case through
            // The step test below counts from the lower bound 5, so for 12 it computes (12 - 5) %
            // 1, which is 0.
            if ((system_digit_map_short_timer < 5) || (system_digit_map_short_timer > 50))
            {
                result = false;
            }
            else if ((((system_digit_map_short_timer - 5) % 1) != 0) && (system_digit_map_short_timer != 50))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Accepts 10 through 100, a bound twice that of the short timer. 9 fails and 100 passes.
        /// </summary>
        protected bool IsValidSYSTEM_DIGIT_MAP_LONGTIMER(byte system_digit_map_longtimer)
        {
            bool result = true;//缺省设置，case through
            if ((system_digit_map_longtimer < 10) || (system_digit_map_longtimer > 100))
            {
                result = false;
            }
            else if ((((system_digit_map_longtimer - 10) % 1) != 0) && (system_digit_map_longtimer != 100))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Accepts 100 through 5000 on a UInt16. 99 fails, 5000 passes and 5001 fails.
        /// </summary>
        protected bool IsValidSYSTEM_DIGIT_MAP_START_TIMEOUT(UInt16 system_digit_map_start_timeout)
        {
            bool result = true;//缺省设置，case through
            if ((system_digit_map_start_timeout < 100) || (system_digit_map_start_timeout > 5000))
            {
                result = false;
            }
            else if ((((system_digit_map_start_timeout - 100) % 1) != 0) && (system_digit_map_start_timeout != 5000))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Accepts only 0 or 1. 2 fails the upper bound.
        /// </summary>
        protected bool IsValidSYSTEM_SECONDARY_ENABLE(byte system_secondary_enable)
        {
            bool result = true;//缺省设置，case through
            if ((system_secondary_enable < 0) || (system_secondary_enable > 1))
            {
                result = false;
            }
            else if ((((system_secondary_enable - 0) % 1) != 0) && (system_secondary_enable != 1))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Accepts 0 through 63, which fits the 6-bit DSCP field. 63 passes and 64 fails.
        /// </summary>
        protected bool IsValidSYSTEM_SIP_DSCP_PACKET_TAGGING(byte system_sip_dscp_packet_tagging)
        {
            bool result = true;//缺省设置，case through
            if ((system_sip_dscp_packet_tagging < 0) || (system_sip_dscp_packet_tagging > 63))
            {
                result = false;
            }
            else if ((((system_sip_dscp_packet_tagging - 0) % 1) != 0) && (system_sip_dscp_packet_tagging != 63))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Accepts 0 through 7, the 3-bit VLAN priority range. 7 passes and 8 fails.
        /// </summary>
        protected bool IsValidSYSTEM_SIP_VLAN_PRIORITY(byte system_sip_vlan_priority)
        {
            bool result = true;//缺省设置，case through
            if ((system_sip_vlan_priority < 0) || (system_sip_vlan_priority > 7))
            {
                result = false;
            }
            else if ((((system_sip_vlan_priority - 0) % 1) != 0) && (system_sip_vlan_priority != 7))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the same 0-to-63 rule as the SIP DSCP check, applied to the RTP value. 46 passes
        /// and 64 fails.
        /// </summary>
        protected bool IsValidSYSTEM_RTP_DSCP_PACKET_TAGGING(byte system_rtp_dscp_packet_tagging)
        {
            bool result = true;//缺省设置，case through
            if ((system_rtp_dscp_packet_tagging < 0) || (system_rtp_dscp_packet_tagging > 63))
            {
                result = false;
            }
            else if ((((system_rtp_dscp_packet_tagging - 0) % 1) != 0) && (system_rtp_dscp_packet_tagging != 63))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the same 0-to-7 rule as the SIP VLAN priority check. 5 passes and 8 fails.
        /// </summary>
        protected bool IsValidSYSTEM_RTP_VLAN_PRIORITY(byte system_rtp_vlan_priority)
        {
            bool result = true;//缺省设置，case through
            if ((system_rtp_vlan_priority < 0) || (system_rtp_vlan_priority > 7))
            {
                result = false;
            }
            else if ((((system_rtp_vlan_priority - 0) % 1) != 0) && (system_rtp_vlan_priority != 7))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Accepts 1025 through 65535. Ports 0 to 1024 return false, and a UInt16 never exceeds the
        /// upper bound.
        /// </summary>
        protected bool IsValidSYSTEM_RTP_START_PORT(UInt16 system_rtp_start_port)
        {
            bool result = true;//缺省设置，case through
            if ((system_rtp_start_port < 1025) || (system_rtp_start_port > 65535))
            {
                result = false;
            }
            else if ((((system_rtp_start_port - 1025) % 1) != 0) && (system_rtp_start_port != 65535))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Accepts 10 through 5000. 9 fails and 5000 passes.
        /// </summary>
        protected bool IsValidSYSTEM_RTP_RANGE(UInt16 system_rtp_range)
        {
            bool result = true;//缺省设置，case through
            if ((system_rtp_range < 10) || (system_rtp_range > 5000))
            {
                result = false;
            }
            else if ((((system_rtp_range - 10) % 1) != 0) && (system_rtp_range != 5000))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Accepts 1 through 4094. 0 and 4095 both fail, and 4094 passes.
        /// </summary>
        protected bool IsValidSYSTEM_VOIP_VLAN_ID(UInt16 system_voip_vlan_id)
        {
            bool result = true;//缺省设置，case through
            if ((system_voip_vlan_id < 1) || (system_voip_vlan_id > 4094))
            {
                result = false;
            }
            else if ((((system_voip_vlan_id - 1) % 1) != 0) && (system_voip_vlan_id != 4094))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Accepts only 0 or 1. Any byte from 2 up returns false.
        /// </summary>
        protected bool IsValidSYSTEM_OBP_ENABLE(byte system_obp_enable)
        {
            bool result = true;//缺省设置，case through
            if ((system_obp_enable < 0) || (system_obp_enable > 1))
            {
                result = false;
            }
            else if ((((system_obp_enable - 0) % 1) != 0) && (system_obp_enable != 1))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Uses the same 0-or-1 rule as the OBP enable check. 1 passes and 3 fails.
        /// </summary>
        protected bool IsValidSYSTEM_SECONDARY_OBPENABLE(byte system_secondary_obpenable)
        {
            bool result = true;//缺省设置，case through
            if ((system_secondary_obpenable < 0) || (system_secondary_obpenable > 1))
            {
                result = false;
            }
            else if ((((system_secondary_obpenable - 0) % 1) != 0) && (system_secondary_obpenable != 1))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Accepts 0 through 4294967040 on a UInt32. 4294967040 passes and 4294967041 fails, and a
        /// UInt32 is never negative.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool result = true;//缺省设置，case through
            // Both bounds are compared as unsigned 32-bit values, so 0 clears the lower test.
            if ((id < 0) || (id > 4294967040))
            {
                result = false;
            }
            else if ((((id - 0) % 1) != 0) && (id != 4294967040))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Accepts any non-null string of up to 255 characters, one fewer than the address checks.
        /// A 255-character label passes and a 256-character label fails.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool result = true;//缺省设置，case through
            // Null short-circuits the || chain, so Length is read only on a real string.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                result = false;
            }
            return result;
        }

        #endregion

        #region System.ComponentModel.INotifyPropertyChanged implementation
        /// <summary>
        /// Stays null until a handler subscribes, which is why OnPropertyChanged tests it before
        /// invoking.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// virtual so a subclass can change how or whether the event is raised. The name is passed
        /// through unchanged as the changed property.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            // Both conditions must hold: with no subscribers, or with _SendNotification false, the
            // call does nothing.
            if (this.PropertyChanged != null && _SendNotification)
            {
                // Raises the event with this instance as sender and a new PropertyChangedEventArgs
                // carrying the given name.
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        #endregion
    
    }
}
