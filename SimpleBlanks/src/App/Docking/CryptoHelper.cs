/*
 * Generates RSA key pairs and reads public keys from bytes. A caller builds
 * KeyGenerationParameters (or the RSA subclass), passes it to KeyPairFactory.Initialize, then
 * calls CreateKeyPair. CreateKeyPair draws two probable primes from the stored random generator
 * and derives the private exponent and the CRT values from them. The result is wrapped in a
 * KeyPair, whose constructor rejects halves whose IsPrivate flag is wrong. KeyParameters holds a
 * modulus and exponent and can read them back from length-prefixed blocks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace App.Docking
{
	/// <summary>
	/// Base for key halves; the flag is fixed at construction and is what KeyPair checks to tell
	/// the halves apart.
	/// </summary>
	internal class AsymmetricKey : ValueBase
	{
		#region Constructors: Assembly
		internal AsymmetricKey(bool IsPrivate)
		{
			isPrivate = IsPrivate;
		}

		#endregion

		#region Properties: Assembly
		internal bool IsPrivate
		{
			get
			{
				return isPrivate;
			}
		}

		#endregion

		#region Fields: Private
		private readonly bool isPrivate;
		#endregion
	}


	internal sealed class KeyPair
	{
		#region Constructors: Assembly
		/// <summary>
		/// Throws ArgumentException if the public half reports IsPrivate true or the private half
		/// reports false, so swapping the two arguments fails.
		/// </summary>
		internal KeyPair(AsymmetricKey PublicPart, AsymmetricKey PrivatePart)
		{
			if (PublicPart.IsPrivate) {
				throw new ArgumentException(ResourceKeys.GetString(39340), ResourceKeys.GetString(39383));
			}

			if (!PrivatePart.IsPrivate) {
				throw new ArgumentException(ResourceKeys.GetString(39414), ResourceKeys.GetString(39459));
			}

			publicPart = PublicPart;
			privatePart = PrivatePart;
		}

		#endregion

		#region Properties: Assembly
		internal AsymmetricKey PublicPart {
			get {
				return publicPart;
			}
		}

		internal AsymmetricKey PrivatePart {
			get {
				return privatePart;
			}
		}

		#endregion

		#region Fields: Private
		private readonly AsymmetricKey publicPart;
		private readonly AsymmetricKey privatePart;
		#endregion
	}


	internal sealed class KeyPairFactory
	{
		#region Methods: Assembly
		/// <summary>
		/// Must run before CreateKeyPair, which reads the parameters stored here. RSA parameters
		/// are kept as given. Any other parameters keep their generator and bit length but get
		/// DefaultExponent and a certainty of 32 / 8, which is 4.
		/// </summary>
		internal void Initialize(KeyGenerationParameters Source)
		{
			var fRsaParameters = Source as RsaKeyGenerationParameters;

			if (fRsaParameters != null) {
				parameters = fRsaParameters;
			} else {
				parameters = new RsaKeyGenerationParameters(DefaultExponent, Source.Rng, Source.KeyBitLength, 32 / 8);
			}
		}


		internal KeyPair CreateKeyPair()
		{
			BigNumber fP, fQ, fModulus, fQInv, fExponent, fPMinusOne, fQMinusOne, fTemp;
			int fPBitLength, fQBitLength;
			BigNumber fDQ, fDP, fPrivateExponent;

			// The modulus bits are split between the primes, with p taking the odd bit. For 1024
			// bits both get 512; for 1025, p gets 513 and q gets 512.
			fPBitLength = (parameters.KeyBitLength + 1) / 2;
			fQBitLength = parameters.KeyBitLength - fPBitLength;

			fExponent = parameters.Exponent;

			// Redraws until the candidate is not 1 mod e, passes the probable-prime test and has p
			// - 1 coprime to e, so that e will have an inverse.
			while (true) {
				fP = new BigNumber(fPBitLength, 1, parameters.Rng);

				if (!(fP.Mod(fExponent) == BigNumber.One)) {
					if (fP.IsProbablePrime(parameters.Certainty) == true) {
						if (fExponent.Gcd(fP.Subtract(BigNumber.One)) == BigNumber.One) {
							break;
						}
					}
				}
			}

			// Applies the same tests to q. It also requires that q differs from p and that p·q has
			// exactly KeyBitLength bits; the loop breaks only after fModulus is set.
			while (true) {
				fQ = new BigNumber(fQBitLength, 3, parameters.Rng);

				if (fQ != fP)

					if (!(fQ.Mod(fExponent) == BigNumber.One)) {
						if (fQ.IsProbablePrime(parameters.Certainty) == true) {
							if (fExponent.Gcd(fQ.Subtract(BigNumber.One)) == BigNumber.One) {
								fModulus = fP.Multiply(fQ);

								if (fModulus.BitLength == parameters.KeyBitLength) {
									break;
								}

								fP = fP.Max(fQ);
							}
						}
					}
			}

			// Orders the primes so p is the larger one, since fQInv below is q's inverse mod p.
			if (fP.CompareTo(fQ) < 0) {
				fTemp = fP;
				fP = fQ;
				fQ = fTemp;
			}

			fPMinusOne = fP.Subtract(BigNumber.One);
			fQMinusOne = fQ.Subtract(BigNumber.One);
			// The private exponent d is e's inverse mod (p-1)(q-1). dP and dQ are d reduced mod
			// p-1 and mod q-1, for CRT-style private operations.
			fTemp = fPMinusOne.Multiply(fQMinusOne);
			fPrivateExponent = fExponent.ModInverse(fTemp);
			fDP = fPrivateExponent.Remainder(fPMinusOne);
			fDQ = fPrivateExponent.Remainder(fQMinusOne);
			fQInv = fQ.ModInverse(fP);

			// The public half carries only the modulus and e with IsPrivate false; the private
			// half carries all eight values.
			return new KeyPair(new KeyParameters(false, fModulus, fExponent), new KeyMaterial(fModulus, fExponent, fPrivateExponent, fP, fQ, fDP, fDQ, fQInv));
		}
		#endregion

		#region Fields: Private
		private RsaKeyGenerationParameters parameters;
		private static readonly BigNumber DefaultExponent = BigNumber.ValueOf(NumericConstants.GetInt(27368));
		#endregion
	}


	internal class KeyGenerationParameters
	{
		#region Constructors: Assembly
		/// <summary>
		/// Throws on a null generator or a bit length below 1; no upper bound is checked.
		/// </summary>
		internal KeyGenerationParameters(RNGCryptoServiceProvider RNG, int KeyBitLength)
		{
			if (RNG == null) {
				throw new ArgumentNullException(ResourceKeys.GetString(39492));
			}

			if (KeyBitLength < 1) {
				throw new ArgumentException(ResourceKeys.GetString(39505), ResourceKeys.GetString(39572));
			}

			rng = RNG;
			keyBitLength = KeyBitLength;
		}

		#endregion

		#region Properties: Assembly
		internal RNGCryptoServiceProvider Rng {
			get {
				return rng;
			}
		}

		internal int KeyBitLength {
			get {
				return keyBitLength;
			}
		}

		#endregion

		#region Fields: Private
		private RNGCryptoServiceProvider rng;
		private int keyBitLength;
		#endregion
	}


	internal sealed class RsaKeyGenerationParameters : KeyGenerationParameters
	{
		#region Constructors: Assembly
		internal RsaKeyGenerationParameters(BigNumber Exponent, RNGCryptoServiceProvider RNG, int KeyBitLength, int Certainty) :
			base(RNG, KeyBitLength)
		{
			exponent = Exponent;
			certainty = Certainty;
		}

		#endregion

		#region Properties: Assembly
		internal BigNumber Exponent {
			get {
				return exponent;
			}
		}


		internal int Certainty {
			get {
				return certainty;
			}
		}

		#endregion

		#region Fields: Private
		private readonly BigNumber exponent;
		private readonly int certainty;
		#endregion
	}

	internal class KeyParameters : AsymmetricKey
	{
		#region Constructors: Assembly
		internal KeyParameters(bool IsPrivate, BigNumber Modulus, BigNumber Exponent) :
			base(IsPrivate)
		{
			modulus = Modulus;
			exponent = Exponent;
		}

		#endregion

		#region Properties: Assembly
		internal BigNumber KeyModulus {
			get {
				return modulus;
			}
		}


		internal BigNumber KeyExponent {
			get {
				return exponent;
			}
		}

		#endregion
		#region Methods: Internal
		/// <summary>
		/// Writes a length field from BitConverter at Offset, moves four bytes on and copies the
		/// block after it. It returns the offset just past the block so calls can be chained; Bytes
		/// must have room for both.
		/// </summary>
		internal static int WriteBlock(Byte[] Block, Byte[] Bytes, int Offset)
		{
			Byte[] fLengthBytes;

			fLengthBytes = BitConverter.GetBytes((short)Block.Length);
			fLengthBytes.CopyTo(Bytes, Offset);
			Offset += 4;
			Block.CopyTo(Bytes, Offset);
			Offset += Block.Length;
			return Offset;
		}


		/// <summary>
		/// Reads a four-byte length in machine byte order and copies that many bytes. Offset is
		/// passed by ref so successive calls walk the buffer in order. A length running past the
		/// end of Bytes makes Array.Copy throw.
		/// </summary>
		internal static Byte[] ReadBlock(Byte[] Bytes, ref int Offset)
		{
			int fLength;
			Byte[] fBlock;

			fLength = BitConverter.ToInt32(Bytes, Offset);
			Offset += 4;
			fBlock = new Byte[fLength];
			Array.Copy(Bytes, Offset, fBlock, 0, fLength);
			Offset += fLength;

			return fBlock;
		}


		/// <summary>
		/// Skips the first byte, then reads the modulus block followed by the exponent block; the
		/// result is always a public key.
		/// </summary>
		internal static KeyParameters Parse(Byte[] Bytes)
		{
			int fOffset = 0;
			Byte[] fModulusBytes, fExponentBytes;

			fOffset = 1;
			fModulusBytes = ReadBlock(Bytes, ref fOffset);
			fExponentBytes = ReadBlock(Bytes, ref fOffset);

			return new KeyParameters(false, new BigNumber(1, fModulusBytes), new BigNumber(1, fExponentBytes));
		}

		#endregion

		#region Fields: Assembly
		internal readonly BigNumber modulus;
		internal readonly BigNumber exponent;
		#endregion
	}
}
