/*
 * Checks card numbers and picks their card type using two static lists, card types and blacklisted
 * cards, taken from Application.MyDriverInfo. Both lists are loaded together, the first time
 * either DetermineCardType or ValidCardType is called. ValidateCardNumber then applies a minimum
 * length, the decrypted blacklist and a Luhn checksum, in that order.
 */
using System.Collections.Generic;
using LanvoDex;

namespace ChargeCards.Utils
{
    public class CreditCardUtils
    {        
        /// <summary>
        /// The cache check tests only cardTypeList, so blackList is filled at the same moment and
        /// is never refreshed on its own.
        /// </summary>
        static List<CardTypes> cardTypeList;
        static List<string> blackList;

        /// <summary>
        /// An empty number counts as valid. Otherwise the number must be at least 9 characters,
        /// must not match a blacklisted card, and must pass the Luhn sum. Rejection by type or
        /// blacklist is reported by throwing an exception whose message is a code string, not by
        /// returning false.
        /// </summary>
        public static bool ValidateCardNumber(string pCardNumber, string pCardType)
        {
            int len = pCardNumber.Length;
            if (len == 0)
            {
                return true;
            }

            // ValidCardType runs before the blacklist loop, and its first call loads blackList.
            if (!ValidCardType(pCardNumber, pCardType))
            {
                throw new System.Exception("CARD_INVALID");
            }

            if (len < 9)
            {
                return false;
            }

            // chcek blackList
            for (int i = 0; i < blackList.Count; i++)
            {
                // Each stored entry is decrypted before an exact string comparison with the raw
                // input.
                if (StringUtils.Decrypt(blackList[i]).Equals(pCardNumber))
                {
                    throw new System.Exception("CARD_NOT_SUPPORTED");
                }
            }

            // do Lun's validation
            int sum = 0;
            byte[] digits = pCardNumber.ToByteArray();
            for (int j = 0; j < len; j++)
            {
                // The subtraction turns character codes into digit values, for example '7' (code
                // 55) becomes 7, so it relies on one byte per character.
                digits[j] -= 48; // tweek each from decimal char to decimal number
            }

            // build cheksum using Luhn's formula
            for (int j = len - 1; j >= 0; j--)
            {
                // The rightmost index, len-1, gives an odd sum, so doubling falls on every second
                // digit counting leftward from the last. For "59": 9 is added, then 5 doubles to
                // 10, which becomes 1, giving a sum of 10 and a valid number.
                if ((len + j) % 2 == 0)
                {
                    digits[j] *= 2;
                    sum += (byte)((digits[j] > 9) ? digits[j] - 9 : digits[j]);
                }
                else
                {
                    sum += digits[j];
                }
            }
            if ((sum % 10) == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the first type in the driver's card type list that ValidCardType accepts, or ""
        /// for an empty number or when no type matches.
        /// </summary>
        public static string DetermineCardType(string pCardNumber)
        {
            if (cardTypeList == null)
            {
                cardTypeList = Application.MyDriverInfo.MyCardTypeList;
                blackList = Application.MyDriverInfo.MyBlackListedCards;
            }

            if (pCardNumber.IsNullOrEmpty())
            {
                return "";
            }

            // get our card type
            for (int i = 0; i < Application.MyDriverInfo.MyCardTypeList.Count; i++)
	        {
                CardTypes card = Application.MyDriverInfo.MyCardTypeList[i];
                if (ValidCardType(pCardNumber, card.CardType)) return card.CardType;
	        }
            return "";
        }

        /// <summary>
        /// Its only work is to load the cached lists on the first call, and it returns true for any
        /// input.
        /// </summary>
        public static bool ValidCardType(string pCardNumber, string pCardType)
        {
            if (cardTypeList == null)
            {
                cardTypeList = Application.MyDriverInfo.MyCardTypeList;
                blackList = Application.MyDriverInfo.MyBlackListedCards;
            }

            return true;
        }
    }
}
