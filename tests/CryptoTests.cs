/*
 * Checks RSA key pairs from KeyPairFactory by using their numbers directly with BigInteger.ModPow,
 * writes KeyParameters blocks and parses them back, and checks the argument guards of KeyPair and
 * KeyGenerationParameters. It also checks the exact UTF-8 bytes that ResourceBuffer gathers, where
 * each entry is followed by a separator and empty, null and marker entries come out different.
 */
using System;
using System.Linq;
using System.Numerics;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace App.Docking.Tests
{
	/// <summary>RSA key pairs of KeyPairFactory, KeyParameters key blocks and the ResourceBuffer accumulator.</summary>
	public sealed class CryptoTests
	{
		/// <summary>
		/// ToByteArray gives little-endian two's complement, so reversing gives big-endian and
		/// SkipWhile drops leading zeros, including the sign byte added when the top bit is set.
		/// For example, 128 gives {0x80, 0x00}, reversed {0x00, 0x80}, trimmed {0x80}. Zero gives
		/// an empty array.
		/// </summary>
		static byte[] Magnitude(BigNumber number)
		{
			return number.Value.ToByteArray().Reverse().SkipWhile(b => b == 0).ToArray();
		}

		static byte[] Utf8(string text)
		{
			return Encoding.UTF8.GetBytes(text);
		}

		[Fact]
		public void KeyPairsOfAskedLengthEncryptWithOnePartAndDecryptWithTheOther()
		{
			using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
			{
				// Twelve fresh factories give twelve different random key pairs. Each generation
				// runs on the thread pool and is given 30 seconds, so a generation that never ends
				// fails the test instead of hanging it.
				for (int round = 0; round < 12; round++)
				{
					KeyPairFactory factory = new KeyPairFactory();
					factory.Initialize(new KeyGenerationParameters(rng, 512));
					Task<KeyPair> creation = Task.Run(() => factory.CreateKeyPair());
					Assert.True(creation.Wait(TimeSpan.FromSeconds(30)), "CreateKeyPair did not finish");
					KeyParameters publicPart = (KeyParameters)creation.Result.PublicPart;
					KeyMaterial privatePart = (KeyMaterial)creation.Result.PrivatePart;
					BigInteger n = publicPart.KeyModulus.Value;
					Assert.Equal(512, publicPart.KeyModulus.BitLength);
					Assert.Equal(n, privatePart.KeyModulus.Value);
					// The private part must carry the same modulus and its two primes, whose
					// product is that modulus.
					Assert.Equal(n, privatePart.p.Value * privatePart.q.Value);

					// The appended zero byte keeps the little-endian UTF-8 value positive; without
					// it, a last byte of 0x80 or more would read as negative. "round 0" is 7 bytes
					// (56 bits), well below the 512-bit modulus.
					BigInteger message = new BigInteger(Utf8("round " + round).Concat(new byte[] { 0 }).ToArray());
					BigInteger cipher = BigInteger.ModPow(message, publicPart.KeyExponent.Value, n);
					// A message that comes back unchanged would point to a trivial public
					// exponent.
					Assert.NotEqual(message, cipher);
					Assert.Equal(message, BigInteger.ModPow(cipher, privatePart.KeyExponent.Value, n));
					BigInteger signature = BigInteger.ModPow(message, privatePart.KeyExponent.Value, n);
					Assert.Equal(message, BigInteger.ModPow(signature, publicPart.KeyExponent.Value, n));

					// Decryption by the Chinese remainder theorem: m1 = c^dP mod p, m2 = c^dQ mod
					// q, h = qInv(m1 − m2) mod p, and m = m2 + h·q. Adding p before the second %
					// is needed because C# % keeps the sign of a negative m1 − m2.
					BigInteger p = privatePart.p.Value, q = privatePart.q.Value;
					BigInteger m1 = BigInteger.ModPow(cipher, privatePart.dP.Value, p);
					BigInteger m2 = BigInteger.ModPow(cipher, privatePart.dQ.Value, q);
					BigInteger h = ((privatePart.qInv.Value * (m1 - m2)) % p + p) % p;
					Assert.Equal(message, m2 + h * q);
				}
			}
		}

		[Fact]
		public void KeyBlocksWriteAndParseBack()
		{
			// The product of long.MaxValue and 1234567891 is wider than 64 bits, so the modulus
			// block spans many bytes. Writing starts at offset 1 and leaves byte 0 zero, and Parse
			// of that buffer reports a public key.
			BigNumber modulus = BigNumber.ValueOf(long.MaxValue).Multiply(BigNumber.ValueOf(1234567891L));
			BigNumber exponent = BigNumber.ValueOf(65537);
			byte[] bytes = new byte[64];
			// WriteBlock returns the offset after its block, which the second write continues
			// from. ReadBlock advances a ref offset, which must land on the same end.
			int end = KeyParameters.WriteBlock(Magnitude(modulus), bytes, 1);
			end = KeyParameters.WriteBlock(Magnitude(exponent), bytes, end);
			KeyParameters parsed = KeyParameters.Parse(bytes);
			Assert.False(parsed.IsPrivate);
			Assert.Equal(modulus, parsed.KeyModulus);
			Assert.Equal(exponent, parsed.KeyExponent);

			int offset = 1;
			Assert.Equal(Magnitude(modulus), KeyParameters.ReadBlock(bytes, ref offset));
			Assert.Equal(Magnitude(exponent), KeyParameters.ReadBlock(bytes, ref offset));
			Assert.Equal(end, offset);
		}

		[Fact]
		public void KeyPartsAndSourcesAreChecked()
		{
			// Tiny numbers are enough here, because KeyPair only checks the private flags: two
			// parts with the same flag throw, and public followed by private is accepted.
			KeyParameters publicPart = new KeyParameters(false, BigNumber.ValueOf(15), BigNumber.ValueOf(3));
			KeyParameters privatePart = new KeyParameters(true, BigNumber.ValueOf(15), BigNumber.ValueOf(3));
			Assert.Throws<ArgumentException>(() => new KeyPair(privatePart, privatePart));
			Assert.Throws<ArgumentException>(() => new KeyPair(publicPart, publicPart));
			Assert.Same(privatePart, new KeyPair(publicPart, privatePart).PrivatePart);
			// A null random source throws ArgumentNullException, and a strength of zero throws
			// ArgumentException.
			Assert.Throws<ArgumentNullException>(() => new KeyGenerationParameters(null, 512));
			using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
				Assert.Throws<ArgumentException>(() => new KeyGenerationParameters(rng, 0));
		}

		[Fact]
		public void StringsAccumulateWithTheirSeparators()
		{
			// An entry of 300 characters and a non-ASCII entry show that each entry is written as
			// plain UTF-8 followed by the separator, with no length prefix.
			string longText = new string('x', 300);
			ResourceBuffer buffer = new ResourceBuffer();
			buffer.WriteEntry("alpha");
			buffer.WriteEntry("Señal");
			buffer.WriteEntry(longText);
			Assert.Equal(Utf8("alpha#cs_key_signature#Señal#cs_key_signature#" + longText + "#cs_key_signature#"), buffer.GetBytes());
		}

		[Fact]
		public void EmptyNullAndMarkerStringsStayDistinct()
		{
			Func<string, byte[]> entry = text =>
			{
				ResourceBuffer buffer = new ResourceBuffer();
				buffer.WriteEntry(text);
				return buffer.GetBytes();
			};
			// Null writes only the separator, while empty writes a marker before it. An entry
			// equal to that marker must not produce the bytes of an empty entry, but it still ends
			// with the separator.
			Assert.Equal(Utf8("#cs_key_signature#"), entry(null));
			Assert.Equal(Utf8("#cs_sign_key##cs_key_signature#"), entry(string.Empty));
			byte[] marker = entry("#cs_sign_key#");
			Assert.NotEqual(entry(string.Empty), marker);
			Assert.EndsWith("#cs_key_signature#", Encoding.UTF8.GetString(marker));
			// An e followed by a combining acute accent is expected back as the single precomposed
			// é, so entries are composed before encoding.
			Assert.Equal(Utf8("\u00e9#cs_key_signature#"), entry("e\u0301"));
		}
	}
}
