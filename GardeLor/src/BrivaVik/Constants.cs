/*
 * Declares part of the partial Constants class, with an empty public constructor.
 */
using System.Security.Cryptography;
using Common;

namespace BrivaVik
{
	public partial class Constants
	{
		public Constants()
		{
		}
	}
}
