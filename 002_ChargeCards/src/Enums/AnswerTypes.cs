/*
 * Names three answer kinds: Text as 0, then Numeric 1, List 2.
 */
using System.Collections.Generic;

namespace ChargeCards.Enums
{
    public enum AnswerTypes
    {
        Text = 0,
        Numeric,
        List
    }
}
