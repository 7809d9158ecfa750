/*
 * Range checks for the SYSTEM settings values, plus the change notification the class raises. Each
 * IsValid method starts from true and returns false when its argument falls outside a fixed
 * inclusive range, or for strings when the string is null or too long. None of these checks reads
 * or writes instance state, so they can be called in any order and as often as needed. The byte
 * log-level checks all use the window 0 to 8. Ports, timers, tagging, VLAN values and the ID each
 * have their own limits. OnPropertyChanged is the one member here that reads shared state: it
 * raises PropertyChanged only when a handler is attached and the _SendNotification flag is set.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace AlmeLia
{
	public partial class CVoipSettingsSYSTEM : INotifyPropertyChanged
	{
		#region Data Extenstion Methods

		/// <summary>
		/// Accepts log levels 0 through 8 inclusive, so 8 returns true and 9 returns false.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_TIMER(byte system_log_timer)
		{
			// Starts as valid so that only a failed bound test below can change the answer.
			bool valid= true;
			// Values 9 through 255 make this test true, and the method then returns false.
			if((system_log_timer < 0) || (system_log_timer > 8))
			{
				valid= false;
			}
			else if ((system_log_timer % 1 != 0) && ( system_log_timer != 8))
			{
				valid= false;
			}
			// Returns the flag, which is still true for any value that passed the bound test.
			return valid;
		}

		/// <summary>
		/// Uses the same inclusive 0 to 8 window, and both endpoints 0 and 8 pass.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_QUEUE(byte system_log_queue)
		{
			bool valid= true;
			// With an input of 200 the upper comparison trips, and false is returned.
			if((system_log_queue < 0) || (system_log_queue > 8))
			{
				valid= false;
			}
			else if ((system_log_queue % 1 != 0) && ( system_log_queue != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Applies the inclusive 0 to 8 check, so an input of 4 returns true.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_SELECT(byte system_log_select)
		{
			bool valid= true;
			if((system_log_select < 0) || (system_log_select > 8))
			{
				valid= false;
			}
			else if ((system_log_select % 1 != 0) && ( system_log_select != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Returns false for 10, which is above the upper limit of 8.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_CLOCK(byte system_log_clock)
		{
			bool valid= true;
			if((system_log_clock < 0) || (system_log_clock > 8))
			{
				valid= false;
			}
			else if ((system_log_clock % 1 != 0) && ( system_log_clock != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Treats any value from 0 up to and including 8 as valid.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_TIMESTAMP(byte system_log_timestamp)
		{
			bool valid= true;
			if((system_log_timestamp < 0) || (system_log_timestamp > 8))
			{
				valid= false;
			}
			else if ((system_log_timestamp % 1 != 0) && ( system_log_timestamp != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// An input of 255, the largest byte, fails the upper test and returns false.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_IPP_UTIL(byte system_log_ipp_util)
		{
			bool valid= true;
			if((system_log_ipp_util < 0) || (system_log_ipp_util > 8))
			{
				valid= false;
			}
			else if ((system_log_ipp_util % 1 != 0) && ( system_log_ipp_util != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Uses the same 0 to 8 window as the other log levels, so 7 passes.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_IPP_USERAPP(byte system_log_ipp_userapp)
		{
			bool valid= true;
			if((system_log_ipp_userapp < 0) || (system_log_ipp_userapp > 8))
			{
				valid= false;
			}
			else if ((system_log_ipp_userapp % 1 != 0) && ( system_log_ipp_userapp != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Rejects anything above 8, so 12 returns false.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_IPP_CALLCON(byte system_log_ipp_callcon)
		{
			bool valid= true;
			if((system_log_ipp_callcon < 0) || (system_log_ipp_callcon > 8))
			{
				valid= false;
			}
			else if ((system_log_ipp_callcon % 1 != 0) && ( system_log_ipp_callcon != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts an input of 0, because the lower bound is inclusive.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_IPP_MDM(byte system_log_ipp_mdm)
		{
			bool valid= true;
			if((system_log_ipp_mdm < 0) || (system_log_ipp_mdm > 8))
			{
				valid= false;
			}
			else if ((system_log_ipp_mdm % 1 != 0) && ( system_log_ipp_mdm != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts 0 to 8; with 9 the first branch sets valid to false.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_IPP_MDMCONT(byte system_log_ipp_mdmcont)
		{
			bool valid= true;
			if((system_log_ipp_mdmcont < 0) || (system_log_ipp_mdmcont > 8))
			{
				valid= false;
			}
			else if ((system_log_ipp_mdmcont % 1 != 0) && ( system_log_ipp_mdmcont != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Returns true for 8, because the upper comparison is strictly greater-than.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_IPP_SIPCONT(byte system_log_ipp_sipcont)
		{
			bool valid= true;
			if((system_log_ipp_sipcont < 0) || (system_log_ipp_sipcont > 8))
			{
				valid= false;
			}
			else if ((system_log_ipp_sipcont % 1 != 0) && ( system_log_ipp_sipcont != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Lets 0 through 8 pass and rejects 100.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_RPOOL(byte system_log_rpool)
		{
			bool valid= true;
			if((system_log_rpool < 0) || (system_log_rpool > 8))
			{
				valid= false;
			}
			else if ((system_log_rpool % 1 != 0) && ( system_log_rpool != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts any of the nine values from 0 to 8.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_RA(byte system_log_ra)
		{
			bool valid= true;
			if((system_log_ra < 0) || (system_log_ra > 8))
			{
				valid= false;
			}
			else if ((system_log_ra % 1 != 0) && ( system_log_ra != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Uses the 0 to 8 level window, so 3 passes and 20 fails.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_RVSIP_CALL(byte system_log_rvsip_call)
		{
			bool valid= true;
			if((system_log_rvsip_call < 0) || (system_log_rvsip_call > 8))
			{
				valid= false;
			}
			else if ((system_log_rvsip_call % 1 != 0) && ( system_log_rvsip_call != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Rejects 9, the first value past the upper bound.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_RVSIP_TRANSACTION(byte system_log_rvsip_transaction)
		{
			bool valid= true;
			if((system_log_rvsip_transaction < 0) || (system_log_rvsip_transaction > 8))
			{
				valid= false;
			}
			else if ((system_log_rvsip_transaction % 1 != 0) && ( system_log_rvsip_transaction != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Treats 0 through 8 as valid, so 6 returns true.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_RVSIP_MESSAGE(byte system_log_rvsip_message)
		{
			bool valid= true;
			if((system_log_rvsip_message < 0) || (system_log_rvsip_message > 8))
			{
				valid= false;
			}
			else if ((system_log_rvsip_message % 1 != 0) && ( system_log_rvsip_message != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Returns false for 50, which is above 8.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_RVSIP_TRANSPORT(byte system_log_rvsip_transport)
		{
			bool valid= true;
			if((system_log_rvsip_transport < 0) || (system_log_rvsip_transport > 8))
			{
				valid= false;
			}
			else if ((system_log_rvsip_transport % 1 != 0) && ( system_log_rvsip_transport != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts the endpoints 0 and 8 and every value between them.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_RVSIP_PARSER(byte system_log_rvsip_parser)
		{
			bool valid= true;
			if((system_log_rvsip_parser < 0) || (system_log_rvsip_parser > 8))
			{
				valid= false;
			}
			else if ((system_log_rvsip_parser % 1 != 0) && ( system_log_rvsip_parser != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Uses the inclusive 0 to 8 check, so 1 passes.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_RVSIP_STACK(byte system_log_rvsip_stack)
		{
			bool valid= true;
			if((system_log_rvsip_stack < 0) || (system_log_rvsip_stack > 8))
			{
				valid= false;
			}
			else if ((system_log_rvsip_stack % 1 != 0) && ( system_log_rvsip_stack != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Rejects 15 because it is greater than 8.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_RVSIP_MSGBUILDER(byte system_log_rvsip_msgbuilder)
		{
			bool valid= true;
			if((system_log_rvsip_msgbuilder < 0) || (system_log_rvsip_msgbuilder > 8))
			{
				valid= false;
			}
			else if ((system_log_rvsip_msgbuilder % 1 != 0) && ( system_log_rvsip_msgbuilder != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts 0 through 8, so 2 returns true.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_RVSIP_AUTHENTICATOR(byte system_log_rvsip_authenticator)
		{
			bool valid= true;
			if((system_log_rvsip_authenticator < 0) || (system_log_rvsip_authenticator > 8))
			{
				valid= false;
			}
			else if ((system_log_rvsip_authenticator % 1 != 0) && ( system_log_rvsip_authenticator != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Treats any byte above 8 as invalid.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_RVSIP_REGCLIENT(byte system_log_rvsip_regclient)
		{
			bool valid= true;
			if((system_log_rvsip_regclient < 0) || (system_log_rvsip_regclient > 8))
			{
				valid= false;
			}
			else if ((system_log_rvsip_regclient % 1 != 0) && ( system_log_rvsip_regclient != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Uses the same nine-value window, 0 to 8.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_RVSIP_SUBSCRIPTION(byte system_log_rvsip_subscription)
		{
			bool valid= true;
			if((system_log_rvsip_subscription < 0) || (system_log_rvsip_subscription > 8))
			{
				valid= false;
			}
			else if ((system_log_rvsip_subscription % 1 != 0) && ( system_log_rvsip_subscription != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts 5 because it lies inside 0 to 8.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_RVSIP_COMPARTMENT(byte system_log_rvsip_compartment)
		{
			bool valid= true;
			if((system_log_rvsip_compartment < 0) || (system_log_rvsip_compartment > 8))
			{
				valid= false;
			}
			else if ((system_log_rvsip_compartment % 1 != 0) && ( system_log_rvsip_compartment != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Rejects 128 at the upper comparison.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_RVSIP_TRANSMITTER(byte system_log_rvsip_transmitter)
		{
			bool valid= true;
			if((system_log_rvsip_transmitter < 0) || (system_log_rvsip_transmitter > 8))
			{
				valid= false;
			}
			else if ((system_log_rvsip_transmitter % 1 != 0) && ( system_log_rvsip_transmitter != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Treats 0 to 8 inclusive as valid.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_RVSIP_ADS_RLIST(byte system_log_rvsip_ads_rlist)
		{
			bool valid= true;
			if((system_log_rvsip_ads_rlist < 0) || (system_log_rvsip_ads_rlist > 8))
			{
				valid= false;
			}
			else if ((system_log_rvsip_ads_rlist % 1 != 0) && ( system_log_rvsip_ads_rlist != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts 8 but rejects 9.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_RVSIP_ADS_RA(byte system_log_rvsip_ads_ra)
		{
			bool valid= true;
			if((system_log_rvsip_ads_ra < 0) || (system_log_rvsip_ads_ra > 8))
			{
				valid= false;
			}
			else if ((system_log_rvsip_ads_ra % 1 != 0) && ( system_log_rvsip_ads_ra != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Applies the 0 to 8 range, so 0 passes.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_RVSIP_ADS_RPOOL(byte system_log_rvsip_ads_rpool)
		{
			bool valid= true;
			if((system_log_rvsip_ads_rpool < 0) || (system_log_rvsip_ads_rpool > 8))
			{
				valid= false;
			}
			else if ((system_log_rvsip_ads_rpool % 1 != 0) && ( system_log_rvsip_ads_rpool != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Rejects 30 because it is above 8.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_RVSIP_ADS_HASH(byte system_log_rvsip_ads_hash)
		{
			bool valid= true;
			if((system_log_rvsip_ads_hash < 0) || (system_log_rvsip_ads_hash > 8))
			{
				valid= false;
			}
			else if ((system_log_rvsip_ads_hash % 1 != 0) && ( system_log_rvsip_ads_hash != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Uses the inclusive 0 to 8 window, so 4 passes.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_RVSIP_ADS_PQUEUE(byte system_log_rvsip_ads_pqueue)
		{
			bool valid= true;
			if((system_log_rvsip_ads_pqueue < 0) || (system_log_rvsip_ads_pqueue > 8))
			{
				valid= false;
			}
			else if ((system_log_rvsip_ads_pqueue % 1 != 0) && ( system_log_rvsip_ads_pqueue != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts 0 through 8, while 11 returns false.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_RVSIP_CORE_SEMAPHONE(byte system_log_rvsip_core_semaphone)
		{
			bool valid= true;
			if((system_log_rvsip_core_semaphone < 0) || (system_log_rvsip_core_semaphone > 8))
			{
				valid= false;
			}
			else if ((system_log_rvsip_core_semaphone % 1 != 0) && ( system_log_rvsip_core_semaphone != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Treats values up to and including 8 as valid.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_RVSIP_CORE_MUTEX(byte system_log_rvsip_core_mutex)
		{
			bool valid= true;
			if((system_log_rvsip_core_mutex < 0) || (system_log_rvsip_core_mutex > 8))
			{
				valid= false;
			}
			else if ((system_log_rvsip_core_mutex % 1 != 0) && ( system_log_rvsip_core_mutex != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Rejects 64 at the upper test.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_RVSIP_CORE_LOCK(byte system_log_rvsip_core_lock)
		{
			bool valid= true;
			if((system_log_rvsip_core_lock < 0) || (system_log_rvsip_core_lock > 8))
			{
				valid= false;
			}
			else if ((system_log_rvsip_core_lock % 1 != 0) && ( system_log_rvsip_core_lock != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts 7 because it is within 0 to 8.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_RVSIP_CORE_MEMORY(byte system_log_rvsip_core_memory)
		{
			bool valid= true;
			if((system_log_rvsip_core_memory < 0) || (system_log_rvsip_core_memory > 8))
			{
				valid= false;
			}
			else if ((system_log_rvsip_core_memory % 1 != 0) && ( system_log_rvsip_core_memory != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Applies the same 0 to 8 check as the other log levels.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_RVSIP_CORE_THREAD(byte system_log_rvsip_core_thread)
		{
			bool valid= true;
			if((system_log_rvsip_core_thread < 0) || (system_log_rvsip_core_thread > 8))
			{
				valid= false;
			}
			else if ((system_log_rvsip_core_thread % 1 != 0) && ( system_log_rvsip_core_thread != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Rejects 9 or more.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_RVSIP_CORE_QUEUE(byte system_log_rvsip_core_queue)
		{
			bool valid= true;
			if((system_log_rvsip_core_queue < 0) || (system_log_rvsip_core_queue > 8))
			{
				valid= false;
			}
			else if ((system_log_rvsip_core_queue % 1 != 0) && ( system_log_rvsip_core_queue != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts 0, 8 and every value between them.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_RVSIP_CORE_TIMER(byte system_log_rvsip_core_timer)
		{
			bool valid= true;
			if((system_log_rvsip_core_timer < 0) || (system_log_rvsip_core_timer > 8))
			{
				valid= false;
			}
			else if ((system_log_rvsip_core_timer % 1 != 0) && ( system_log_rvsip_core_timer != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Returns false for 40, which is above 8.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_RVSIP_CORE_TIMESTAMP(byte system_log_rvsip_core_timestamp)
		{
			bool valid= true;
			if((system_log_rvsip_core_timestamp < 0) || (system_log_rvsip_core_timestamp > 8))
			{
				valid= false;
			}
			else if ((system_log_rvsip_core_timestamp % 1 != 0) && ( system_log_rvsip_core_timestamp != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Applies the inclusive 0 to 8 range, so 3 passes.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_RVSIP_CORE_CLOCK(byte system_log_rvsip_core_clock)
		{
			bool valid= true;
			if((system_log_rvsip_core_clock < 0) || (system_log_rvsip_core_clock > 8))
			{
				valid= false;
			}
			else if ((system_log_rvsip_core_clock % 1 != 0) && ( system_log_rvsip_core_clock != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Treats any byte from 9 up as invalid.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_RVSIP_CORE_TM(byte system_log_rvsip_core_tm)
		{
			bool valid= true;
			if((system_log_rvsip_core_tm < 0) || (system_log_rvsip_core_tm > 8))
			{
				valid= false;
			}
			else if ((system_log_rvsip_core_tm % 1 != 0) && ( system_log_rvsip_core_tm != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts 6 because it is within 0 to 8.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_RVSIP_CORE_SOCKET(byte system_log_rvsip_core_socket)
		{
			bool valid= true;
			if((system_log_rvsip_core_socket < 0) || (system_log_rvsip_core_socket > 8))
			{
				valid= false;
			}
			else if ((system_log_rvsip_core_socket % 1 != 0) && ( system_log_rvsip_core_socket != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Applies the 0 to 8 window, so 250 fails.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_RVSIP_CORE_PORTRANGE(byte system_log_rvsip_core_portrange)
		{
			bool valid= true;
			if((system_log_rvsip_core_portrange < 0) || (system_log_rvsip_core_portrange > 8))
			{
				valid= false;
			}
			else if ((system_log_rvsip_core_portrange % 1 != 0) && ( system_log_rvsip_core_portrange != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts 0 through 8 inclusive.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_RVSIP_CORE_SELECT(byte system_log_rvsip_core_select)
		{
			bool valid= true;
			if((system_log_rvsip_core_select < 0) || (system_log_rvsip_core_select > 8))
			{
				valid= false;
			}
			else if ((system_log_rvsip_core_select % 1 != 0) && ( system_log_rvsip_core_select != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Rejects 10 and accepts 8.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_RVSIP_CORE_HOST(byte system_log_rvsip_core_host)
		{
			bool valid= true;
			if((system_log_rvsip_core_host < 0) || (system_log_rvsip_core_host > 8))
			{
				valid= false;
			}
			else if ((system_log_rvsip_core_host % 1 != 0) && ( system_log_rvsip_core_host != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Applies the same 0 to 8 rule, so 1 passes.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_RVSIP_CORE_TLS(byte system_log_rvsip_core_tls)
		{
			bool valid= true;
			if((system_log_rvsip_core_tls < 0) || (system_log_rvsip_core_tls > 8))
			{
				valid= false;
			}
			else if ((system_log_rvsip_core_tls % 1 != 0) && ( system_log_rvsip_core_tls != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Treats any value above 8 as invalid.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_RVSIP_CORE_ARES(byte system_log_rvsip_core_ares)
		{
			bool valid= true;
			if((system_log_rvsip_core_ares < 0) || (system_log_rvsip_core_ares > 8))
			{
				valid= false;
			}
			else if ((system_log_rvsip_core_ares % 1 != 0) && ( system_log_rvsip_core_ares != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Applies the same 0 to 8 window as the finer-grained checks above.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_RVSIP_CORE(byte system_log_rvsip_core)
		{
			bool valid= true;
			if((system_log_rvsip_core < 0) || (system_log_rvsip_core > 8))
			{
				valid= false;
			}
			else if ((system_log_rvsip_core % 1 != 0) && ( system_log_rvsip_core != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts 0 through 8; with 9 or more the method returns false.
		/// </summary>
		protected bool IsValidSYSTEM_LOG_RVSIP_ADS(byte system_log_rvsip_ads)
		{
			bool valid= true;
			if((system_log_rvsip_ads < 0) || (system_log_rvsip_ads > 8))
			{
				valid= false;
			}
			else if ((system_log_rvsip_ads % 1 != 0) && ( system_log_rvsip_ads != 8))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts any non-null string of at most 256 characters, including an empty one; null
		/// returns false.
		/// </summary>
		protected bool IsValidSYSTEM_SECONDARY_REGISTRAR_ADDRESS(string system_secondary_registrar_address)
		{
			bool valid= true;
			// The null test comes first, so Length is read only on a non-null reference because ||
			// stops at the first true operand. A 257-character string fails the length limit.
			if((system_secondary_registrar_address == null) || system_secondary_registrar_address.Length < 0 || system_secondary_registrar_address.Length > 256)
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts ports 1025 through 65535, so 5060 passes and 1024 fails the lower bound.
		/// </summary>
		protected bool IsValidSYSTEM_SECONDARY_REGISTRAR_PORT(ushort system_secondary_registrar_port)
		{
			bool valid= true;
			// Port 80 or 1024 is refused here, and 1025 is the lowest value that passes.
			if((system_secondary_registrar_port < 1025) || (system_secondary_registrar_port > 65535))
			{
				valid= false;
			}
			else if (((system_secondary_registrar_port - 1025) % 1 != 0) && ( system_secondary_registrar_port != 65535))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Uses the same rule as the secondary registrar address: non-null and no longer than 256
		/// characters, so an empty string is accepted.
		/// </summary>
		protected bool IsValidSYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS(string system_secondary_outbound_proxy_address)
		{
			bool valid= true;
			// Length is read only after the null test has failed to match, so a null input returns
			// false without throwing.
			if((system_secondary_outbound_proxy_address == null) || system_secondary_outbound_proxy_address.Length < 0 || system_secondary_outbound_proxy_address.Length > 256)
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts 1025 to 65535 inclusive, the same window as the registrar port.
		/// </summary>
		protected bool IsValidSYSTEM_SECONDARY_OUTBOUND_PROXY_PORT(ushort system_secondary_outbound_proxy_port)
		{
			bool valid= true;
			if((system_secondary_outbound_proxy_port < 1025) || (system_secondary_outbound_proxy_port > 65535))
			{
				valid= false;
			}
			else if (((system_secondary_outbound_proxy_port - 1025) % 1 != 0) && ( system_secondary_outbound_proxy_port != 65535))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts 5 through 50 inclusive, while 4 and 51 both fail.
		/// </summary>
		protected bool IsValidSYSTEM_DIGIT_MAP_SHORT_TIMER(byte system_digit_map_short_timer)
		{
			bool valid= true;
			// For an input of 3 the lower test trips; for 50 neither test trips and true is
			// returned.
			if((system_digit_map_short_timer < 5) || (system_digit_map_short_timer > 50))
			{
				valid= false;
			}
			else if (((system_digit_map_short_timer - 5) % 1 != 0) && ( system_digit_map_short_timer != 50))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts 10 through 100 inclusive, twice the bounds of the short-timer check.
		/// </summary>
		protected bool IsValidSYSTEM_DIGIT_MAP_LONGTIMER(byte system_digit_map_longtimer)
		{
			bool valid= true;
			if((system_digit_map_longtimer < 10) || (system_digit_map_longtimer > 100))
			{
				valid= false;
			}
			else if (((system_digit_map_longtimer - 10) % 1 != 0) && ( system_digit_map_longtimer != 100))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Takes a ushort and accepts 100 through 5000, so 99 fails and 5000 passes.
		/// </summary>
		protected bool IsValidSYSTEM_DIGIT_MAP_START_TIMEOUT(ushort system_digit_map_start_timeout)
		{
			bool valid= true;
			if((system_digit_map_start_timeout < 100) || (system_digit_map_start_timeout > 5000))
			{
				valid= false;
			}
			else if (((system_digit_map_start_timeout - 100) % 1 != 0) && ( system_digit_map_start_timeout != 5000))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts only 0 and 1, so 2 returns false.
		/// </summary>
		protected bool IsValidSYSTEM_SECONDARY_ENABLE(byte system_secondary_enable)
		{
			bool valid= true;
			if((system_secondary_enable < 0) || (system_secondary_enable > 1))
			{
				valid= false;
			}
			else if ((system_secondary_enable % 1 != 0) && ( system_secondary_enable != 1))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts 0 through 63, the values that fit in six bits, and refuses 64.
		/// </summary>
		protected bool IsValidSYSTEM_SIP_DSCP_PACKET_TAGGING(byte system_sip_dscp_packet_tagging)
		{
			bool valid= true;
			if((system_sip_dscp_packet_tagging < 0) || (system_sip_dscp_packet_tagging > 63))
			{
				valid= false;
			}
			else if ((system_sip_dscp_packet_tagging % 1 != 0) && ( system_sip_dscp_packet_tagging != 63))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts 0 through 7, the values that fit in three bits, and refuses 8.
		/// </summary>
		protected bool IsValidSYSTEM_SIP_VLAN_PRIORITY(byte system_sip_vlan_priority)
		{
			bool valid= true;
			if((system_sip_vlan_priority < 0) || (system_sip_vlan_priority > 7))
			{
				valid= false;
			}
			else if ((system_sip_vlan_priority % 1 != 0) && ( system_sip_vlan_priority != 7))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Uses the same 0 to 63 window as the SIP tagging check.
		/// </summary>
		protected bool IsValidSYSTEM_RTP_DSCP_PACKET_TAGGING(byte system_rtp_dscp_packet_tagging)
		{
			bool valid= true;
			if((system_rtp_dscp_packet_tagging < 0) || (system_rtp_dscp_packet_tagging > 63))
			{
				valid= false;
			}
			else if ((system_rtp_dscp_packet_tagging % 1 != 0) && ( system_rtp_dscp_packet_tagging != 63))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Uses the same 0 to 7 window as the SIP VLAN priority check.
		/// </summary>
		protected bool IsValidSYSTEM_RTP_VLAN_PRIORITY(byte system_rtp_vlan_priority)
		{
			bool valid= true;
			if((system_rtp_vlan_priority < 0) || (system_rtp_vlan_priority > 7))
			{
				valid= false;
			}
			else if ((system_rtp_vlan_priority % 1 != 0) && ( system_rtp_vlan_priority != 7))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Checks the start port on its own, accepting 1025 through 65535; it does not take the
		/// range width into account.
		/// </summary>
		protected bool IsValidSYSTEM_RTP_START_PORT(ushort system_rtp_start_port)
		{
			bool valid= true;
			if((system_rtp_start_port < 1025) || (system_rtp_start_port > 65535))
			{
				valid= false;
			}
			else if (((system_rtp_start_port - 1025) % 1 != 0) && ( system_rtp_start_port != 65535))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts a value from 10 through 5000, checked independently of the start port; 9 fails.
		/// </summary>
		protected bool IsValidSYSTEM_RTP_RANGE(ushort system_rtp_range)
		{
			bool valid= true;
			if((system_rtp_range < 10) || (system_rtp_range > 5000))
			{
				valid= false;
			}
			else if (((system_rtp_range - 10) % 1 != 0) && ( system_rtp_range != 5000))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts 1 through 4094, so 0 fails the lower bound and 4095 fails the upper.
		/// </summary>
		protected bool IsValidSYSTEM_VOIP_VLAN_ID(ushort system_voip_vlan_id)
		{
			bool valid= true;
			if((system_voip_vlan_id < 1) || (system_voip_vlan_id > 4094))
			{
				valid= false;
			}
			else if (((system_voip_vlan_id - 1) % 1 != 0) && ( system_voip_vlan_id != 4094))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts only 0 or 1.
		/// </summary>
		protected bool IsValidSYSTEM_OBP_ENABLE(byte system_obp_enable)
		{
			bool valid= true;
			if((system_obp_enable < 0) || (system_obp_enable > 1))
			{
				valid= false;
			}
			else if ((system_obp_enable % 1 != 0) && ( system_obp_enable != 1))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Uses the same 0 or 1 rule, so any value from 2 to 255 returns false.
		/// </summary>
		protected bool IsValidSYSTEM_SECONDARY_OBPENABLE(byte system_secondary_obpenable)
		{
			bool valid= true;
			if((system_secondary_obpenable < 0) || (system_secondary_obpenable > 1))
			{
				valid= false;
			}
			else if ((system_secondary_obpenable % 1 != 0) && ( system_secondary_obpenable != 1))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts any uint up to 4294967040; uint.MaxValue, 4294967295, is 255 above that limit
		/// and returns false.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool valid= true;
			// The comparison stays in uint arithmetic, so inputs near the top of the range cause
			// no overflow.
			if((id < 0) || (id > 4294967040))
			{
				valid= false;
			}
			else if ((id % 1 != 0) && ( id != 4294967040))
			{
				valid= false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts non-null labels of up to 255 characters, one fewer than the address checks
		/// allow; an empty label passes.
		/// </summary>
		protected bool IsValidLabel(string label)
		{
			bool valid= true;
			// A 256-character label fails here, and null is caught before Length is read.
			if((label == null) || label.Length < 0 || label.Length > 255)
			{
				valid= false;
			}
			return valid;
		}

		#endregion
		#region Constructors

		#endregion

		#region Data Members

		#endregion

		#region INotifyPropertyChanged Members

		/// <summary>
		/// Raises PropertyChanged with the given name only when a handler is attached and
		/// _SendNotification is true; otherwise the call does nothing.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			// Checking for null first keeps the raise from throwing NullReferenceException when no
			// handler is attached; clearing _SendNotification silences every notification sent
			// through this method.
			if ((PropertyChanged != null) && _SendNotification)
			{
				// Passes this instance as the sender, so handlers can tell which settings object
				// changed.
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		/// <summary>
		/// Declared virtual, so a derived class may override it; in this code it is raised from
		/// OnPropertyChanged.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		#endregion
	}
}
