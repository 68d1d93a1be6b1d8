/*
 * Carries a set of on-boarding questions together with a cell, an error message and a name.
 */
using System;
using System.Collections.Generic;

namespace ChargeCards.Utils
{
	[Serializable()]
	public class OnBoardingQuestions
	{

		/// <summary>
		/// Starts as an empty list rather than null.
		/// </summary>
		public List<OnBoardingQuestion> Questions = new List<OnBoardingQuestion>();
		public string Cell { get; set; }
		public string ErrorMsg { get; set; }
		public string OnBoardName { get; set; }

	}
}
