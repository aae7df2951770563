using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace App.Docking
{
	internal class FlagValue : ValueBase
	{
		#region Constructors: Assembly
		internal FlagValue(bool IsPrivate)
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


	internal sealed class SplitResult
	{
		#region Constructors: Assembly
		internal SplitResult(FlagValue PublicPart, FlagValue PrivatePart)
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
		internal FlagValue PublicPart {
			get {
				return publicPart;
			}
		}

		internal FlagValue PrivatePart {
			get {
				return privatePart;
			}
		}

		#endregion

		#region Fields: Private
		private readonly FlagValue publicPart;
		private readonly FlagValue privatePart;
		#endregion
	}


	internal sealed class KeyPairFactory
	{
		#region Methods: Assembly
		internal void Initialize(RandomSource Param)
		{
			var fLowParam = Param as SeededRandomSource;

			if (fLowParam != null) {
				parameters = fLowParam;
			} else {
				parameters = new SeededRandomSource(DefaultExponent, Param.Rng, Param.KeyBitLength, 32 / 8);
			}
		}


		internal SplitResult CreateKeyPair()
		{
			BigNumber fVar1, fVar2, fVar3, fVar4, fVar5, fVar6, fVar7, fVar8;
			int fInt1, fInt2;
			BigNumber fLowVar1, fLowVar2, fLowVar3;

			fInt1 = (parameters.KeyBitLength + 1) / 2;
			fInt2 = parameters.KeyBitLength - fInt1;

			fVar5 = parameters.Exponent;

			while (true) {
				fVar1 = new BigNumber(fInt1, 1, parameters.Rng);

				if (!(fVar1.Mod(fVar5) == BigNumber.One)) {
					if (fVar1.IsProbablePrime(parameters.Certainty) == true) {
						if (fVar5.Gcd(fVar1.Subtract(BigNumber.One)) == BigNumber.One) {
							break;
						}
					}
				}
			}

			while (true) {
				fVar2 = new BigNumber(fInt2, 3, parameters.Rng);

				if (fVar2 != fVar1)

					if (!(fVar2.Mod(fVar5) == BigNumber.One)) {
						if (fVar2.IsProbablePrime(parameters.Certainty) == true) {
							if (fVar5.Gcd(fVar2.Subtract(BigNumber.One)) == BigNumber.One) {
								fVar3 = fVar1.Multiply(fVar2);

								if (fVar3.BitLength == parameters.KeyBitLength) {
									break;
								}

								fVar1 = fVar1.Max(fVar2);
							}
						}
					}
			}

			if (fVar1.CompareTo(fVar2) < 0) {
				fVar8 = fVar1;
				fVar1 = fVar2;
				fVar2 = fVar8;
			}

			fVar6 = fVar1.Subtract(BigNumber.One);
			fVar7 = fVar2.Subtract(BigNumber.One);
			fVar8 = fVar6.Multiply(fVar7);
			fLowVar3 = fVar5.ModInverse(fVar8);
			fLowVar2 = fLowVar3.Remainder(fVar6);
			fLowVar1 = fLowVar3.Remainder(fVar7);
			fVar4 = fVar2.ModInverse(fVar1);

			return new SplitResult(new KeyParameters(false, fVar3, fVar5), new KeyMaterial(fVar3, fVar5, fLowVar3, fVar1, fVar2, fLowVar2, fLowVar1, fVar4));
		}
		#endregion

		#region Fields: Private
		private SeededRandomSource parameters;
		private static readonly BigNumber DefaultExponent = BigNumber.ValueOf(NumericConstants.GetInt(27368));
		#endregion
	}


	internal class RandomSource
	{
		#region Constructors: Assembly
		internal RandomSource(RNGCryptoServiceProvider RNG, int KeyBitLength)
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


	internal sealed class SeededRandomSource : RandomSource
	{
		#region Constructors: Assembly
		internal SeededRandomSource(BigNumber U, RNGCryptoServiceProvider RNG, int KeyBitLength, int Certainty) :
			base(RNG, KeyBitLength)
		{
			exponent = U;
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

	internal class KeyParameters : FlagValue
	{
		#region Constructors: Assembly
		internal KeyParameters(bool IsPrivate, BigNumber u, BigNumber mu) :
			base(IsPrivate)
		{
			publicKey = u;
			privateKey = mu;
		}

		#endregion

		#region Properties: Assembly
		internal BigNumber PublicKey {
			get {
				return publicKey;
			}
		}


		internal BigNumber PrivateKey {
			get {
				return privateKey;
			}
		}

		#endregion
		#region Methods: Internal
		internal static int WriteBlock(Byte[] InB, Byte[] Bytes, int Offset)
		{
			Byte[] B1;

			B1 = BitConverter.GetBytes((short)InB.Length);
			B1.CopyTo(Bytes, Offset);
			Offset += 4;
			InB.CopyTo(Bytes, Offset);
			Offset += InB.Length;
			return Offset;
		}


		internal static Byte[] ReadBlock(Byte[] Bytes, ref int Offset)
		{
			int fInt;
			Byte[] fRes;

			fInt = BitConverter.ToInt32(Bytes, Offset);
			Offset += 4;
			fRes = new Byte[fInt];
			Array.Copy(Bytes, Offset, fRes, 0, fInt);
			Offset += fInt;

			return fRes;
		}


		internal static KeyParameters Parse(Byte[] Bytes)
		{
			int fInt = 0;
			Byte[] fNBitBytes, fMuBitBytes;

			fInt = 1;
			fNBitBytes = ReadBlock(Bytes, ref fInt);
			fMuBitBytes = ReadBlock(Bytes, ref fInt);

			return new KeyParameters(false, new BigNumber(1, fNBitBytes), new BigNumber(1, fMuBitBytes));
		}

		#endregion

		#region Fields: Assembly
		internal readonly BigNumber publicKey;
		internal readonly BigNumber privateKey;
		#endregion
	}
}
