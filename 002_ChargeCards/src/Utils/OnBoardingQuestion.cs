/*
 * Holds one on-boarding question, its answer type, allowed values, length limits and mask, and the
 * current answer, as plain serializable properties with no logic.
 */
using System;

namespace ChargeCards.Utils
{
	[Serializable()]
	public class OnBoardingQuestion
	{
		public  long OnBoardControlID { get; set; }
		public  long OnBoardQuestionID { get; set; }
		public  string Question { get; set; }
		public  string AnswerType { get; set; }
		public  string AnswerValues { get; set; }
		public  string Mapping { get; set; }
		public  string CurrentAnswer { get; set; }
		public  Int32 AnswerMinLength { get; set; }
		public  Int32 AnswerMaxLength { get; set; }
		public  string Mask { get; set; }
		
	}
}
