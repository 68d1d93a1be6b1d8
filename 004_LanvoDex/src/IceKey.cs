using System;
using System.Text;

namespace LanvoDex
{
	/// <summary>
	/// The ICE block cipher (Information Concealment Engine, Matthew Kwan): 64-bit blocks, level n uses
	/// 8*n key bytes and 16*n rounds, level 0 (Thin-ICE) 8 key bytes and 8 rounds. The string methods
	/// pad the UTF-8 text to whole blocks (PKCS#7) and give the ciphertext as hex text.
	/// </summary>
	public class IceKey
	{
		// The key of Encrypt(string) and Decrypt(string); the app's own is not in the tree, so the app and the server share this one.
		const string DefaultKey = "LanvoDex";

		static readonly int[,] SMod = { { 333, 313, 505, 369 }, { 379, 375, 319, 391 }, { 361, 445, 451, 397 }, { 397, 425, 395, 505 } };
		static readonly int[,] SXor = { { 0x83, 0x85, 0x9b, 0xcd }, { 0xcc, 0xa7, 0xad, 0x41 }, { 0x4b, 0x2e, 0xd4, 0x33 }, { 0xea, 0xcb, 0x2e, 0x04 } };
		static readonly uint[] PBox = {
			0x00000001, 0x00000080, 0x00000400, 0x00002000, 0x00080000, 0x00200000, 0x01000000, 0x40000000,
			0x00000008, 0x00000020, 0x00000100, 0x00004000, 0x00010000, 0x00800000, 0x04000000, 0x20000000,
			0x00000004, 0x00000010, 0x00000200, 0x00008000, 0x00020000, 0x00400000, 0x08000000, 0x10000000,
			0x00000002, 0x00000040, 0x00000800, 0x00001000, 0x00040000, 0x00100000, 0x02000000, 0x80000000 };
		static readonly int[] KeyRot = { 0, 1, 2, 3, 2, 1, 3, 0, 1, 3, 2, 0, 3, 1, 0, 2 };
		static readonly uint[,] SBox = BuildSBoxes ();

		readonly int size;
		readonly int rounds;
		readonly uint[,] schedule;

		public IceKey (int n)
		{
			size = n < 1 ? 1 : n;
			rounds = n < 1 ? 8 : n * 16;
			schedule = new uint[rounds, 3];
		}

		// Multiplication in GF(2^8) modulo m.
		static uint GfMult (uint a, uint b, uint m)
		{
			uint res = 0;
			while (b != 0) {
				if ((b & 1) != 0)
					res ^= a;
				a <<= 1;
				b >>= 1;
				if (a >= 256)
					a ^= m;
			}
			return res;
		}

		// b to the power 7 in GF(2^8) modulo m.
		static uint GfExp7 (uint b, uint m)
		{
			if (b == 0)
				return 0;
			uint x = GfMult (b, b, m);
			x = GfMult (b, x, m);
			x = GfMult (x, x, m);
			return GfMult (b, x, m);
		}

		static uint Perm32 (uint x)
		{
			uint res = 0;
			for (int i = 0; x != 0; i++, x >>= 1)
				if ((x & 1) != 0)
					res |= PBox [i];
			return res;
		}

		static uint[,] BuildSBoxes ()
		{
			var sbox = new uint[4, 1024];
			for (int i = 0; i < 1024; i++) {
				uint col = (uint)(i >> 1) & 0xff;
				int row = (i & 1) | ((i & 0x200) >> 8);
				for (int s = 0; s < 4; s++)
					sbox [s, i] = Perm32 (GfExp7 (col ^ (uint)SXor [s, row], (uint)SMod [s, row]) << (24 - 8 * s));
			}
			return sbox;
		}

		// The round function: expand 32 bits to two 20-bit halves, salt, xor the subkey, S-boxes and P-box.
		uint F (uint p, int round)
		{
			uint tl = ((p >> 16) & 0x3ff) | (((p >> 14) | (p << 18)) & 0xffc00);
			uint tr = (p & 0x3ff) | ((p << 2) & 0xffc00);
			uint al = schedule [round, 2] & (tl ^ tr);
			uint ar = al ^ tr;
			al ^= tl;
			al ^= schedule [round, 0];
			ar ^= schedule [round, 1];
			return SBox [0, al >> 10] | SBox [1, al & 0x3ff] | SBox [2, ar >> 10] | SBox [3, ar & 0x3ff];
		}

		// Fills 8 rounds of the schedule, starting at round n, from the four 16-bit key words.
		void BuildSchedule (ushort[] kb, int n, int keyRotStart)
		{
			for (int i = 0; i < 8; i++) {
				int kr = KeyRot [keyRotStart + i];
				for (int j = 0; j < 3; j++)
					schedule [n + i, j] = 0;
				for (int j = 0; j < 15; j++) {
					for (int k = 0; k < 4; k++) {
						int w = (kr + k) & 3;
						uint bit = (uint)(kb [w] & 1);
						schedule [n + i, j % 3] = (schedule [n + i, j % 3] << 1) | bit;
						kb [w] = (ushort)((uint)(kb [w] >> 1) | ((bit ^ 1) << 15));
					}
				}
			}
		}

		public void Set (byte[] key)
		{
			var kb = new ushort[4];
			for (int i = 0; i < size; i++) {
				for (int j = 0; j < 4; j++)
					kb [3 - j] = (ushort)((key [i * 8 + j * 2] << 8) | key [i * 8 + j * 2 + 1]);
				BuildSchedule (kb, i * 8, 0);
				if (rounds > 8)
					BuildSchedule (kb, rounds - 8 - i * 8, 8);
			}
		}

		public void Encrypt (byte[] plain, byte[] cipher)
		{
			Crypt (plain, cipher, false);
		}

		public void Decrypt (byte[] cipher, byte[] plain)
		{
			Crypt (cipher, plain, true);
		}

		void Crypt (byte[] input, byte[] output, bool decrypt)
		{
			uint l = (uint)(input [0] << 24 | input [1] << 16 | input [2] << 8 | input [3]);
			uint r = (uint)(input [4] << 24 | input [5] << 16 | input [6] << 8 | input [7]);
			for (int i = 0; i < rounds; i += 2) {
				l ^= F (r, decrypt ? rounds - 1 - i : i);
				r ^= F (l, decrypt ? rounds - 2 - i : i + 1);
			}
			for (int i = 0; i < 4; i++) {
				output [3 - i] = (byte)r;
				output [7 - i] = (byte)l;
				r >>= 8;
				l >>= 8;
			}
		}

		// The key text's UTF-8 bytes, cut or zero-filled to the key size.
		void SetText (string key)
		{
			var bytes = new byte[size * 8];
			byte[] text = Encoding.UTF8.GetBytes (key);
			Array.Copy (text, bytes, Math.Min (bytes.Length, text.Length));
			Set (bytes);
		}

		public string Encrypt (string text, string key)
		{
			SetText (key);
			return EncryptText (text);
		}

		public string Encrypt (string text)
		{
			return Encrypt (text, DefaultKey);
		}

		public string Decrypt (string hex)
		{
			SetText (DefaultKey);
			return DecryptText (hex);
		}

		string EncryptText (string text)
		{
			byte[] bytes = Encoding.UTF8.GetBytes (text);
			int pad = 8 - bytes.Length % 8;
			var data = new byte[bytes.Length + pad];
			bytes.CopyTo (data, 0);
			for (int i = bytes.Length; i < data.Length; i++)
				data [i] = (byte)pad;
			var block = new byte[8];
			for (int i = 0; i < data.Length; i += 8) {
				Encrypt (data.AsSpan (i, 8).ToArray (), block);
				block.CopyTo (data, i);
			}
			return Convert.ToHexString (data);
		}

		string DecryptText (string hex)
		{
			byte[] data = Convert.FromHexString (hex);
			var block = new byte[8];
			for (int i = 0; i < data.Length; i += 8) {
				Decrypt (data.AsSpan (i, 8).ToArray (), block);
				block.CopyTo (data, i);
			}
			return Encoding.UTF8.GetString (data, 0, data.Length - data [data.Length - 1]);
		}
	}
}
