/*
 * Serializable record holding a start amount, an end amount and a fee.
 */
using System;
using LanvoDex;

namespace ChargeCards
{
	[Serializable]
	public class MelvaVoFees
	{
		public decimal StartAmount { get; set; }
		public decimal EndAmount { get; set; }
		public decimal Fee { get; set; }

	}
}
