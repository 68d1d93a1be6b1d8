/*
 * Static helpers for strings and bytes used across the program. They clean phone numbers and card
 * swipes, make random keys and salts, pad and cut text, convert between hex, ASCII and UTF-8,
 * build simple XML tags, encode barcode digits and repair date strings. Most are extension
 * methods, and many call each other: Left and Right do the cutting, and the custom IsNullOrEmpty,
 * which treats whitespace-only text as empty, guards several methods. Random values come from
 * RNGCryptoServiceProvider; the only shared state is the fixed HEX_KEY alphabet.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace LanvoDex
{
	//Shouldn't be existing, but  well...
	public static class StringUtils
	{
		public static string ProperCase(string sText){
			// ToTitleCase follows the current thread's culture, so "hello world" becomes "Hello
			// World", while words already in all capitals are left as they are.
			return Thread.CurrentThread.CurrentCulture.TextInfo.ToTitleCase(sText);
		}

		public static string Quoted (string text)
		{
			return "'" + text + "'";
		}


		//This method ensures that we remove all dashes, spaces inbetween digits
		public static string CleanPhoneNumbers (string pPhone)
		{
			// A null number passes through as null instead of throwing.
			if (pPhone == null)
				return null;

			// Only space, dash, parentheses and dot are removed; letters such as an extension 'x'
			// remain, so "(904) 555-1234 x12" becomes "9045551234x12".
			pPhone = pPhone.Replace (" ", "");
			pPhone = pPhone.Replace ("-", "");
			pPhone = pPhone.Replace ("(", "");
			pPhone = pPhone.Replace (")", "");
			pPhone = pPhone.Replace (".", "");
			return pPhone;
		}

		public static bool IsEmail (this string pEmail)
		{

			var zReg = new Regex (@"^\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$");
			return zReg.Match (pEmail).Success;

		}

		public static string GetUniqueKey ()
		{
			// Defaults to eight characters from the full alphabet with no prefix.
			return GetUniqueKey (8);
		}

		public static string GetUniqueKey (int pLength)
		{
			return GetUniqueKey (pLength, true);
		}

		public static string GetUniqueKey (int pLength, bool pFullAlphabet)
		{
			return GetUniqueKey (pLength, pFullAlphabet, "");
		}

		//'ta33k8dp
		public static string GetUniqueKey (int pLength, bool pFullAlphabet, string pStartChars)
		{
			string maxKey = "ABCDEFHJKMNPRTUVWX1234567890"; //max is 32 chars;

			if (pFullAlphabet) {
				maxKey = "ABCDEFGHIJKLMNOPQRSTUVWXYZ1234567890";
			}

			char[] chars;
			chars = maxKey.ToCharArray ();

			// 'Convert a random sequence of base 256 bytes into a string of 
			// 'alphanumeric characters.
			var data = new byte[1];
			RNGCryptoServiceProvider crypto = new RNGCryptoServiceProvider ();
			crypto.GetNonZeroBytes (data);
			data = new byte[pLength];
			// GetNonZeroBytes yields values 1 to 255, one byte per requested character.
			crypto.GetNonZeroBytes (data);
					
			StringBuilder result = new StringBuilder (pLength);
			// The prefix counts toward the length because the result is cut by Left at the end;
			// for "AB" with length 4 the builder holds 6 characters and returns "AB" plus 2 random
			// ones.
			result.Append (pStartChars);
			foreach (byte b in data) {
				result.Append (chars [b % (chars.Length - 1)]);
			}

			return result.ToString ().Left (pLength);

		}

		static string HEX_KEY = "1234567890abcdef";

		/// <summary>
		/// Reads four random bytes as an unsigned int and reduces them modulo pMax, giving 0 to
		/// pMax-1; pMax of zero throws DivideByZeroException.
		/// </summary>
		static int SecureNext (int pMax)
		{
			var zBytes = new byte[4];
			var zRng = new RNGCryptoServiceProvider ();
			zRng.GetBytes (zBytes);
			return (int)(BitConverter.ToUInt32 (zBytes, 0) % (uint)pMax);
		}

		public static string GenerateSalt ()
		{
			// Ten characters are drawn from this 36-character set, one SecureNext call each.
			string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ123456789-";
			string salt = "";

			for (int i = 0; i < 10; i++) {
				int x = SecureNext (chars.Length);
				string c = chars.Substring (x, 1);
				salt += c;
			}
			return salt;
		}

		public static string CreateSalt (int size)
		{
			var rng = new RNGCryptoServiceProvider ();
			var buff = new byte[size];
			// The result has the Base64 length of size bytes; size 16 gives 24 characters.
			rng.GetBytes (buff);

			return Convert.ToBase64String (buff);
		}

		public static string FormattedDateTime (string pDate)
		{
			//12/15/2010 5:22:06 PM
			return string.Format ("{0:MM/dd/yyyy h:mm tt}", pDate);
		}


		/// <summary>
		/// Formats a 10 digit phone number into
		/// (904) 555 1234 x123 leaving blanck the extension if 
		/// none exist.
		/// </summary>
		/// <param name="pPhoneNumber"></param>
		/// <returns></returns>
		public static string FormattedPhoneNumber (this string pPhoneNumber)
		{
			StringBuilder sb = new StringBuilder ();

			// Null, empty and whitespace-only input all return an empty string.
			if (!pPhoneNumber.IsNullOrEmpty ()) {

				//Clean phone numbers - they might be other chracters or dashes or spaces
				pPhoneNumber = CleanPhoneNumbers (pPhoneNumber);

				//Pad to the right
				pPhoneNumber = pPhoneNumber.PadRight (14, ' ');
				// Padding to 14 keeps the fixed Substring calls in range for short input;
				// "9045551234" becomes "(904) 555-1234 x" followed by four spaces.
				sb.Append ("(");
				sb.Append (pPhoneNumber.Substring (0, 3));
				sb.Append (") ");
				sb.Append (pPhoneNumber.Substring (3, 3));
				sb.Append ("-");
				sb.Append (pPhoneNumber.Substring (6, 4));
				sb.Append (" x");
				sb.Append (pPhoneNumber.Substring (10));

				// With no extension the trimmed text ends in " x"; its trimmed length 16 minus 2
				// keeps "(904) 555-1234". With an extension the padding spaces stay on the result.
				if (sb.ToString ().Trim ().EndsWith (" x", StringComparison.OrdinalIgnoreCase)) {
					string zStr = sb.ToString ().Substring (0, sb.ToString ().Trim ().Length - 2);
					sb.Remove (0, sb.Length);
					sb.Append (zStr);
				}
			}

			return sb.ToString ();
		}


		public static string Sanitizer (string pText)
		{
			// Keeps ASCII letters, digits, space, dot and hyphen; "a_b!c" becomes "abc".
			Regex reg = new Regex (@"[^a-z A-Z0-9\.\-]");
			pText = reg.Replace (pText, "");
			return pText;
		}

		public static string Right (this string pText, int pLength)
		{
			// Null, whitespace-only or already short text is returned unchanged; otherwise the
			// last pLength characters.
			if (pText.IsNullOrEmpty () || pText.Length <= pLength) {
				return pText;
			}
			return pText.Substring (pText.Length - pLength);
		}

		public static string Left (this string pText, int pLength)
		{
			// Same guards as Right, returning the first pLength characters.
			if (pText.IsNullOrEmpty () || pText.Length <= pLength) {
				return pText;
			}

			return pText.Substring (0, pLength);
		}

		public static bool IsNumeric (this string pNumber)
		{
			if (pNumber.IsNullOrEmpty ())
				return false;
			try {
				Double result;

				// NumberStyles.Any with invariant formatting accepts thousands separators,
				// parentheses and exponents, so "1,000", "(5)" and "1e3" all count as numeric.
				return Double.TryParse (pNumber, System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out result);
			} catch (Exception) {
				//just ignore -    
			}

			return false;

		}

		public static bool IsNullOrEmpty (this string pText)
		{
			// Unlike string.IsNullOrEmpty, whitespace-only text counts as empty.
			if (string.IsNullOrEmpty (pText) || pText.Trim ().Equals ("")) {
				return true;
			}

			return false;
		}


		public static string Spacer (int pLen)
		{
			string zSpacer = "";
			// Zero or a negative length gives an empty string.
			for (int i = 0; i < pLen; i++) {
				zSpacer += " ";
			}

			return zSpacer;
		}

		public static string AddSpaceBtwChars (string pText)
		{
			// "abc" becomes "a b c"; the trailing space is trimmed by AddTextBtwChars.
			return AddTextBtwChars (pText, " ");
		}

		public static byte[] ToByteArray (this string pText)
		{
			// ASCIIEncoding writes '?' for any character outside 0-127.
			System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding ();
			return encoding.GetBytes (pText);
		}

		public static byte[] StrToByteArray (string pText)
		{
			System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding ();
			return encoding.GetBytes (pText);
		}

		public static sbyte[] ToSByteArray (this string pText)
		{
			return StrToSByteArray (pText);
		}

		public static sbyte[] StrToSByteArray (string pText)
		{
			byte[] bytes = StrToByteArray (pText);
			sbyte[] sbytes = new sbyte[bytes.Length];
			for (int i = 0; i < bytes.Length; i++) {

				// ASCII bytes are all at most 127, so the cast never changes a value.
				sbytes [i] = (sbyte)bytes [i];
			}
			return sbytes;
		}

		public static string SBytesToHex (this sbyte[] sbytes)
		{
			return sbytes.SBytesToHex ("");
		}

		public static string SBytesToHex (this sbyte[] sbytes, string separator)
		{
			string result = "";
			for (int i = 0; i < sbytes.Length; i++) {
				// The separator follows every byte, including the last, so {1, 2} with ":" gives
				// "01:02:".
				result += sbytes [i].ToString ("X2") + separator;
			}
			return result;
		}

		public static string ToHexString (this byte[] pBytes)
		{
			return pBytes.ToHexString ("");
		}

		public static string ToHexString (this byte[] pBytes, string separator)
		{
			string result = "";
			for (int i = 0; i < pBytes.Length; i++) {
				// Same layout as SBytesToHex: {10, 255} with "-" gives "0A-FF-".
				result += pBytes [i].ToString ("X2") + separator;
			}
			return result;
		}

		public static byte[] ToHexBytes (this string input)
		{
			byte[] bArr;
			char[] c = input.ToCharArray ();
			bArr = new byte[c.Length];
			int i = 0;
			int j = 0;
			// First pass turns each hex digit into its nibble value in place and skips every other
			// character; j counts the digits kept.
			for (; i < c.Length; i++) {
				if (c [i] >= '0' && c [i] <= '9') {
					bArr [j++] = (byte)(c [i] - '0');
				} else if (c [i] >= 'a' && c [i] <= 'f') {
					bArr [j++] = (byte)(c [i] - 'a' + 10);
				} else if (c [i] >= 'A' && c [i] <= 'F') {
					bArr [j++] = (byte)(c [i] - 'A' + 10);
				}
			}
			// Digits are paired, so an odd last digit is dropped; "0A:ff" keeps 0, 10, 15, 15 and
			// j becomes 2.
			j >>= 1;
			i = 0;
			for (; i < j; i++) {
				// Writing index i while reading 2i and 2i+1 is safe because i never passes 2i; the
				// example gives 0x0A and 0xFF.
				bArr [i] = (byte)((bArr [i << 1] << 4 & 0xF0) | (bArr [(i << 1) + 1] & 0x0F));
			}
			if (j > 0) {
				System.Array.Resize (ref bArr, j);
			} else {
				bArr = new byte[0];
			}
			return bArr;

		}

		public static sbyte[] HexToSBytes (string pHex)
		{
			// Hex parsing of a signed type reads two's complement, so "FF" gives -1 and "80" gives
			// -128; an odd-length string makes the last Substring throw.
			sbyte[] r = new sbyte[pHex.Length / 2];
			int j = 0;
			for (int i = 0; i < pHex.Length; i = i + 2) {
				string strBin = pHex.Substring (i, 2);
				sbyte sb = sbyte.Parse (strBin, System.Globalization.NumberStyles.HexNumber);
				r [j++] = (sbyte)sb;
			}
			return r;
		}

		public static string SizeLeft (this string pText, int pLen)
		{
			return SizeLeft (pText, pLen, " ");
		}

		public static string SizeLeft (this string pText, int pLen, string pChar)
		{
			// Short text is padded on the left and long text keeps its first pLen characters:
			// "abc" at 5 gives "  abc", "abcdef" at 3 gives "abc".
			pText = PadLeft (pText, pLen, pChar);
			return pText.Left (pLen);
		}

		public static string SizeRight (this string pText, int pLen)
		{
			return SizeRight (pText, pLen, " ");
		}

		public static string SizeRight (this string pText, int pLen, string pChar)
		{

			// Pads on the right, then cuts to pLen from the left.
			pText = PadRight (pText, pLen, pChar);
			return pText.Left (pLen);
		}
		public static string PadLeft (string pText, int pLen)
		{
			return PadLeft (pText, pLen, " ");
		}

		public static string PadLeft (string pText, int pLen, string pChar)
		{
			// Throws on null text; text already at or above pLen is returned as is.
			if (pText.Length >= pLen)
				return pText;

			int tLen = pLen - pText.Length;
			string zVal = "";
			for (int i = 0; i < tLen; i++) {
				zVal += pChar;
			}
			return zVal + pText;
		}

		public static string PadRight (string pText, int pLen)
		{
			return PadRight (pText, pLen, " ");
		}

		public static string PadRight (string pText, int pLen, string pChar)
		{
			// Same rules as PadLeft, with the fill appended after the text.
			if (pText.Length >= pLen)
				return pText;

			int tLen = pLen - pText.Length;
			string zVal = "";
			for (int i = 0; i < tLen; i++) {
				zVal += pChar;
			}
			return pText + zVal;
		}

		public static string XMLTag (this string sTag, string sVal)
		{
			// The value is inserted as given: "name".XMLTag("Bob") gives "<name>Bob</name>".
			return "<" + sTag + ">" + sVal + "</" + sTag + ">";
		}

		public static string XMLErrorTag (string pValue)
		{
			return XMLTag ("error", pValue);
		}

		public static string XMLResponse (string pMessage, string pKey)
		{
			IceKey zKey = new IceKey (0);
			string zMessage = pMessage;
			// Without a key the message is wrapped unchanged; otherwise the result of
			// IceKey.Encrypt with that key is wrapped in an XML tag.
			if (!string.IsNullOrEmpty (pKey)) {
				zMessage = zKey.Encrypt (pMessage, pKey);
			}
			return XMLTag ("XML", zMessage);
		}

		public static string XMLGetTagValue (this string pXML, string pTag)
		{
			string zOpen = "<" + pTag.ToLower () + ">";
			string zClose = "</" + pTag.ToLower () + ">";

			// Lowercasing both sides makes the search case-insensitive and finds only the first
			// opening tag: "<A>x</a>" with "a" gives "x"; a missing opening tag gives "".
			int iStart = pXML.ToLower ().IndexOf (zOpen);
			string zValue = "";
			if (iStart > -1) {
				zValue = pXML.Substring (iStart + zOpen.Length);
				zValue = zValue.Left (zValue.ToLower ().IndexOf (zClose));
			}
			return zValue;
		}

		public static string GenerateRandomHex (int pLen)
		{
			string salt = "";

			for (int i = 0; i < pLen; i++) {
				// Each of the pLen characters comes from a separate SecureNext draw over the 16
				// hex digits.
				int x = SecureNext (HEX_KEY.Length);
				string c = HEX_KEY.Substring (x, 1);
				salt += c;
			}
			return salt;
		}

		public static T StringToEnum <T>(string pName)
		{
			// Enum.Parse is case-sensitive, accepts numeric strings and throws ArgumentException
			// for unknown names.
			return (T)Enum.Parse (typeof(T), pName);
		}


		public static T ToEnum <T>(this string pName)
		{
			return (T)Enum.Parse (typeof(T), pName);
		}

		public static string AmountToString (decimal pAmount)
		{
			// The invariant "###0.00" format always yields a dot and two decimals, so the split
			// below always has a second part.
			string zVal = pAmount.ToString ("###0.00", System.Globalization.CultureInfo.InvariantCulture);
			//E.g.
			//2,50
			//100.00
			string zDollars = zVal.Split ('.') [0];
			string zCents = zVal.Split ('.') [1];

			// 100.00 reduces to cents "0" and reads "100 dollars"; 2.50 gives "2 dollars and 50
			// cents".
			if (zCents.Equals ("00")) {
				zCents = "0";
			}

			var sb = new StringBuilder ();
			// Amounts under one dollar keep the two-digit cents, so 0.05 gives "05 cents".
			if (zDollars == "0") {
				//cents only
				sb.Append (zCents);
				sb.Append (" cents");
			} else {
				//dollars and possibly cents
				sb.Append (zDollars);
				sb.Append (" dollars");
				if (zCents != "0") {
					sb.Append (" and ");
					sb.Append (zCents);
					sb.Append (" cents");
				}
			}

			return sb.ToString ();
		}

		//This function is used in the printing check function...
		public static string AddTextBtwChars (string pText, string pTextToInsert)
		{
			string zNew = "";
			// The insert follows every character and Trim removes it at the end only when it is
			// whitespace; with "-" the result is "a-b-c-".
			for (int i = 0; i < pText.Length; i++) {
				zNew += pText.Substring (i, 1) + pTextToInsert;
			}

			return zNew.Trim ();
		}

		public static string UTF8ByteArrayToString (byte[] characters)
		{
			System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding ();
			String constructedString = encoding.GetString (characters);
			return constructedString;
		}

		public static byte[] StringToUTF8ByteArray (string pXmlString)
		{
			System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding ();
			Byte[] byteArray = encoding.GetBytes (pXmlString);
			return byteArray;
		}

		public static string Encrypt (this string pFieldData)
		{
			IceKey zSecurity = new IceKey (0);
			return zSecurity.Encrypt (pFieldData);
		}

		public static string Decrypt (this string pFieldData)
		{
			// Null and empty input are returned without building an IceKey.
			if (String.IsNullOrEmpty (pFieldData))
				return pFieldData;
			try {	
				IceKey zSecurity = new IceKey (0);
				return zSecurity.Decrypt (pFieldData);
			} catch (Exception e) {
			}
			// On any exception from IceKey.Decrypt the input is returned unchanged, so callers get
			// back text they cannot tell from a failed decryption.
			return pFieldData;
		}

		/// <summary>
		/// Show only first letter + last 5
		/// </summary>
		/// <param name="pCardNo"></param>
		/// <returns></returns>
		public static string CardNumberDisplay (this string pCardNo)
		{
			// Only numbers longer than 10 are masked: "4111111111111111" shows "4**********11111";
			// shorter numbers come back in full, and null throws.
			if (pCardNo.Length > 10) {
				string ret = new string ('*', 10);
				return pCardNo.Left (1) + ret + pCardNo.Right (5);
			}

			return pCardNo;

		}

		//Convert data to bar code (12 digits). Data max size should be 6
		public static string ToBarCode (this string pText)
		{
			System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding ();
			byte[] chars = encoding.GetBytes (pText);

			string ret = "";
			for (int i = 0; i < chars.Length; i++) {
				// Each byte's decimal value is appended, so "AB" gives "6566"; only codes 10 to
				// 99, such as digits and capitals, give the two digits FromBarCode reads back.
				string numStr = chars [i].ToString ();

				ret += (numStr);
			}

			return ret;
		}

		//From barcode converts an 8 digit number to characters
		public static string FromBarCode (this string pText)
		{
			//this function is used in departure, where sometimes the gun
			//scans the leading 0 and drops the checksum digit of the barcode...
			if (pText.Length == 13 && pText.IsNumeric ()) {
				//truncate checksum number
				pText = pText.Left (12);
			}

			// An even-length numeric string is read in two-digit pairs, so "6566" becomes "AB".
			if (pText.IsNumeric () && pText.Length % 2 == 0) {
				StringBuilder sb = new StringBuilder ();

				try {
					for (int i = 0; i < pText.Length; i += 2) {
						string part = pText.Substring (i, 2);
						char c = Convert.ToChar (Convert.ToInt32 (part));
						sb.Append (c);
					}
				} catch (Exception e) {
					//Couldn't convert -- return the same number
					return pText;
				}

				return sb.ToString ();
			}
			return pText;
		}

		public static string Base64Encode (this string pData)
		{
			try {
				byte[] encData_byte = new byte[pData.Length];
				// UTF-8 bytes are Base64 encoded: "hi" gives "aGk="; any error is rethrown with
				// its message appended.
				encData_byte = System.Text.Encoding.UTF8.GetBytes (pData);
				string encodedData = Convert.ToBase64String (encData_byte);
				return encodedData;
			} catch (Exception e) {
				throw new Exception ("Error in base64Encode" + e.Message);
			}
		}

		public static string Base64Decode (this string pData)
		{
			try {
				System.Text.UTF8Encoding encoder = new System.Text.UTF8Encoding ();
				System.Text.Decoder utf8Decode = encoder.GetDecoder ();
				// Invalid Base64 raises FormatException, which is rethrown as a plain Exception
				// with the message appended.
				byte[] todecode_byte = Convert.FromBase64String (pData);
				int charCount = utf8Decode.GetCharCount (todecode_byte, 0, todecode_byte.Length);
				char[] decoded_char = new char[charCount];
				utf8Decode.GetChars (todecode_byte, 0, todecode_byte.Length, decoded_char, 0);
				string result = new String (decoded_char);
				return result;
			} catch (Exception e) {
				throw new Exception ("Error in base64Decode" + e.Message);
			}
		}

		public static bool IsDate (this string pDate)
		{
			DateTime dt;
			// Parsing follows the current culture.
			return DateTime.TryParse (pDate, out dt);
		}

		public static bool IsAlphaNumeric (this string strToCheck)
		{
			Regex objAlphaNumericPattern = new Regex ("^[a-zA-Z0-9\\s,]*$");
			// Besides letters and digits, whitespace and commas are allowed, and an empty string
			// matches.
			return objAlphaNumericPattern.IsMatch (strToCheck);
		}

		/// <summary>
		/// Converts a swipe format to card numbers
		/// </summary>
		/// <param name="pSwipedCard"></param>
		/// <returns></returns>
		public static string SwipeToCardNo (this string pSwipedCard)
		{
			//card number contents should be %B + Card no + ^ + 
			string zVal = "";
			// With "=" present, the text between the first '?' and the first '=' is taken, minus a
			// leading ';'. For "%B...?;4111=...?" that yields "4111".
			if (
				(pSwipedCard.StartsWith (";%") || pSwipedCard.StartsWith ("%B")) && 
				pSwipedCard.EndsWith ("?") && pSwipedCard.IndexOf ("=") > 0) {
				int x = pSwipedCard.IndexOf ("?") + 1;
				int y = pSwipedCard.IndexOf ("=");
				zVal = pSwipedCard.Substring (x, y - x);

				if (zVal.StartsWith (";")) {
					zVal = zVal.Substring (1);
				}

			} else if (
				(pSwipedCard.StartsWith (";%") || pSwipedCard.StartsWith ("%B")) && 
				pSwipedCard.EndsWith ("?") && pSwipedCard.IndexOf ("^") > 0 && pSwipedCard.IndexOf ('=') < 0) {

				// Without '=', the swipe must split on '^' into exactly three parts; the first
				// part with its prefix removed is the number, so "%B4111^NAME^2512?" gives "4111".
				string[] data = pSwipedCard.Split ('^');
				if (data.Length == 3) {
					zVal = data [0].Replace ("%B", "").Replace (";%", "");
				}

			} else if ((pSwipedCard.StartsWith (";") || pSwipedCard.StartsWith ("';")) && pSwipedCard.EndsWith ("?") && 
				pSwipedCard.IndexOf ("=") > 0) {
				//assume MSR...
				string tVal = pSwipedCard.Substring (1);
				// Drops the leading and trailing characters and keeps the text before '=':
				// ";4111=2512?" gives "4111".
				tVal = tVal.Substring (0, tVal.Length - 1);
				zVal = tVal.Split ('=') [0];
			} else if ((pSwipedCard.StartsWith (";0")) && pSwipedCard.EndsWith ("?")) {
				//; 0 0000 0000 0000 0000 0 0 1 ?
				string zOut = pSwipedCard.Substring (1);
				// The ';' and the next character are dropped along with the trailing '?':
				// ";012345?" gives "12345". Unmatched formats return "".
				zOut = zOut.Substring (1, zOut.Length - 2);
				zVal = zOut;
			} 
			return zVal;
		}

		public static MemoryStream ToStream (this string pData)
		{
			var byteArray = Encoding.ASCII.GetBytes (pData);
			// The stream holds the ASCII bytes and starts at position 0.
			return new MemoryStream (byteArray);
		}

		public static string ExtractNumbers (this string pData)
		{
			// Splitting on runs of non-digits and joining the pieces keeps only digits: "(904)
			// 555-1234" gives "9045551234".
			string[] zNumbers = Regex.Split (pData, @"\D+");
			return String.Join ("", zNumbers);
		}

		public static DateTime ToDateTime (this string pDateTime)
		{
			// Convert.ToDateTime reads the current culture; the sortable text that FixDateTime may
			// return parses the same under any culture.
			return Convert.ToDateTime (pDateTime.FixDateTime ());
		}

		//22/06/2013 12:16:30 p.m.
		public static string FixDateTime (this string pDate)
		{
			pDate = pDate.Replace ("p.m.", "pm").Replace ("a.m.", "am");

			// The first '/' field is read as a number and throws FormatException if it is not one;
			// when it equals the current month the text is returned for culture parsing.
			int zMonth = Convert.ToInt32 (pDate.Split ('/') [0]);
			DateTime zDate, zLocalDate;
			if (zMonth != DateTime.Now.Month && zMonth < 32) {
				if (DateTime.TryParseExact (pDate, pDate.EndsWith ("m") ? "dd/MM/yyyy hh:mm:ss tt" : "dd/MM/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out zDate)) {
					// A past day-first date is read again in the device's culture; text that only
					// reads day-first (a day above 12 on a month-first device) keeps that reading.
					if (zDate < DateTime.Today && DateTime.TryParse (pDate, out zLocalDate)) {
						zDate = zLocalDate;
					}

					// On success the date becomes sortable "s" text: "22/06/2013 12:16:30 p.m."
					// becomes "2013-06-22T12:16:30"; a failed exact parse leaves the text with
					// only am/pm rewritten.
					pDate = zDate.ToString ("s");
				}
			}

			return pDate;
		}
	}
}
