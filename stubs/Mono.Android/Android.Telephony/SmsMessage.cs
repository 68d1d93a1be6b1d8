// Stand-in for Xamarin.Android's Android.Telephony.SmsMessage: reads a GSM SMS-DELIVER PDU (3GPP TS 23.040): sender and text (GSM 7-bit or UCS-2).
using System.Text;

namespace Android.Telephony
{
	public class SmsMessage : Java.Lang.Object
	{
		const string Gsm7 = "@£$¥èéùìòÇ\nØø\rÅåΔ_ΦΓΛΩΠΨΣΘΞ\u001bÆæßÉ !\"#¤%&'()*+,-./0123456789:;<=>?¡ABCDEFGHIJKLMNOPQRSTUVWXYZÄÖÑÜ§¿abcdefghijklmnopqrstuvwxyzäöñüà";

		SmsMessage ()
		{
		}

		public string OriginatingAddress { get; private set; }

		public string MessageBody { get; private set; }

		/// <summary>
		/// A short or malformed PDU throws here, whereas Android's createFromPdu returns null.
		/// </summary>
		public static SmsMessage CreateFromPdu (byte[] pdu)
		{
			int i = pdu [0] + 1;                     // service centre address
			bool hasHeader = (pdu [i++] & 0x40) != 0; // first octet: TP-UDHI
			int digits = pdu [i++];
			bool international = pdu [i++] == 0x91;
			var address = new StringBuilder (international ? "+" : "");
			for (int d = 0; d < digits; d++) {
				int b = pdu [i + d / 2];
				address.Append ((char) ('0' + (d % 2 == 0 ? b & 0x0f : b >> 4)));
			}
			i += (digits + 1) / 2;
			i++;                                     // TP-PID
			int dcs = pdu [i++];
			i += 7;                                  // TP-SCTS
			int length = pdu [i++];
			int headerOctets = hasHeader ? pdu [i] + 1 : 0;
			string body;
			if ((dcs & 0x0c) == 0x08) {
				body = Encoding.BigEndianUnicode.GetString (pdu, i + headerOctets, length - headerOctets);
			} else {
				var text = new StringBuilder ();
				int skip = (headerOctets * 8 + 6) / 7;
				for (int s = skip; s < length; s++) {
					int bit = s * 7, octet = i + bit / 8, shift = bit % 8;
					int v = pdu [octet] >> shift;
					if (shift > 1)
						v |= pdu [octet + 1] << (8 - shift);
					// Escape septets stay as characters here; Android decodes them through the GSM
					// extension table.
					text.Append (Gsm7 [v & 0x7f]);
				}
				body = text.ToString ();
			}
			return new SmsMessage { OriginatingAddress = address.ToString (), MessageBody = body };
		}
	}
}
