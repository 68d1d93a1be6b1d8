/*
 * Checks the LanvoDex helpers: the string Encrypt/Decrypt round trip, and that a cipher made with
 * another key does not decrypt back. It also checks an IceKey level-1 block against a fixed known
 * answer and the MapHelper great-circle distance.
 */
using System;
using LanvoDex;
using LanvoDex.GPS;
using Xunit;

namespace EnterpriseApplications.Tests
{
	public class LanvoDexTests
	{
		[Fact]
		public void EncryptThenDecryptGivesTheTextBack ()
		{
			// The ë makes the round trip include a character outside ASCII; the cipher comes out
			// as uppercase hex.
			string text = "{\"Phone\":\"5551234567\",\"PIN\":\"1234\",\"Name\":\"Zoë\"}";
			string cipher = text.Encrypt ();
			Assert.Matches ("^[0-9A-F]+$", cipher);
			Assert.Equal (text, cipher.Decrypt ());
		}

		[Fact]
		public void DecryptingWhatAnotherKeyEncryptedDoesNotGiveTheTextBack ()
		{
			string text = "Charge approved 12.50";
			// The cipher is read from the XML tag of a response built with "OtherKey", so the
			// default Decrypt uses a different key.
			string cipher = StringUtils.XMLResponse (text, "OtherKey").XMLGetTagValue ("XML");
			Assert.NotEqual (text, cipher.Decrypt ());
		}

		[Fact]
		public void IceLevel1MatchesThePublishedTestVector ()
		{
			var key = new IceKey (1);
			key.Set (Convert.FromHexString ("deadbeef01234567"));
			var cipher = new byte[8];
			key.Encrypt (Convert.FromHexString ("fedcba9876543210"), cipher);
			Assert.Equal ("7D6EF1EF30D47A96", Convert.ToHexString (cipher));
		}

		[Fact]
		public void GreatCircleDistanceLondonToParisInKilometres ()
		{
			double km = MapHelper.Distance (new Coordinate (51.5074m, -0.1278m), new Coordinate (48.8566m, 2.3522m), MapHelper.UnitsOfLength.Kilometer);
			Assert.InRange (km, 343.0, 344.5);
			// A point and itself: rounding puts the cosine a hair above 1.
			Assert.Equal (0, MapHelper.Distance (new Coordinate (40.7143m, -74.006m), new Coordinate (40.7143m, -74.006m), MapHelper.UnitsOfLength.Miles));
		}
	}
}
