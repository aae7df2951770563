/*
 * Wraps System.Numerics.BigInteger as an immutable number with modular arithmetic, bit length, a
 * Miller–Rabin probable-prime test and random prime generation. Magnitudes come in as big-endian
 * unsigned bytes and are reversed into BigInteger's little-endian form by FromMagnitude. The
 * random-prime constructor and IsProbablePrime both use CheckProbablePrime, which screens against
 * a small-prime table before running random-witness rounds. KeyMaterial stores a set of these
 * numbers alongside a base KeyParameters.
 */
using System;
using System.Numerics;
using System.Security.Cryptography;

namespace App.Docking
{
	internal sealed class BigNumber : IComparable<BigNumber>
	{
		#region Constructors: Assembly
		internal BigNumber(BigInteger Value)
		{
			this.Value = Value;
		}

		/// <summary>
		/// Example with BitLength 10: 2 bytes, 6 extra bits; masking with 0x03 and setting 0x02
		/// makes the top bit exactly bit 9, and OR-ing 1 into the last byte makes the candidate
		/// odd. It repeats until the candidate passes, and a Certainty below 1 accepts the first
		/// candidate.
		/// </summary>
		internal BigNumber(int BitLength, int Certainty, RandomNumberGenerator Random)
		{
			if (BitLength < 2) {
				throw new ArgumentOutOfRangeException("BitLength");
			}

			byte[] fBytes = new byte[(BitLength + 7) / 8];
			int fExtraBits = fBytes.Length * 8 - BitLength;

			while (true) {
				Random.GetBytes(fBytes);
				fBytes[0] &= (byte)(0xFF >> fExtraBits);
				fBytes[0] |= (byte)(0x80 >> fExtraBits);
				fBytes[fBytes.Length - 1] |= 1;
				Value = FromMagnitude(fBytes);

				if (Certainty < 1 || CheckProbablePrime(Value, Certainty, Random)) {
					break;
				}
			}
		}

		/// <summary>
		/// A Sign of zero gives zero whatever the magnitude; any negative Sign negates it.
		/// </summary>
		internal BigNumber(int Sign, byte[] Magnitude)
		{
			BigInteger fValue = FromMagnitude(Magnitude);
			Value = Sign < 0 ? -fValue : (Sign == 0 ? BigInteger.Zero : fValue);
		}

		#endregion

		#region Properties: Assembly
		/// <summary>
		/// Negative values are measured as -(Value+1), so -1 gives 0 and -256 gives 8. Example: 255
		/// serializes as FF 00, the zero byte is trimmed and 8 bits remain.
		/// </summary>
		internal int BitLength {
			get {
				BigInteger fValue = Value.Sign < 0 ? -(Value + 1) : Value;
				byte[] fBytes = fValue.ToByteArray();
				int fTop = fBytes.Length - 1;

				while (fTop >= 0 && fBytes[fTop] == 0) {
					fTop--;
				}

				if (fTop < 0) {
					return 0;
				}

				int fBits = 0;

				for (int fByte = fBytes[fTop]; fByte != 0; fByte >>= 1) {
					fBits++;
				}

				return fTop * 8 + fBits;
			}
		}

		#endregion

		#region Methods: Assembly
		internal static BigNumber ValueOf(long Value)
		{
			return new BigNumber(new BigInteger(Value));
		}

		/// <summary>
		/// BigInteger.Remainder takes the dividend's sign, so a negative remainder is shifted up by
		/// M to land in [0, M). Example: -7 mod 3 gives -1, then 2.
		/// </summary>
		internal BigNumber Mod(BigNumber M)
		{
			if (M.Value.Sign <= 0) {
				throw new ArithmeticException("Modulus must be positive");
			}

			BigInteger fResult = BigInteger.Remainder(Value, M.Value);
			return new BigNumber(fResult.Sign < 0 ? fResult + M.Value : fResult);
		}

		/// <summary>
		/// Unlike Mod, the result keeps the dividend's sign and M is not checked.
		/// </summary>
		internal BigNumber Remainder(BigNumber M)
		{
			return new BigNumber(BigInteger.Remainder(Value, M.Value));
		}

		internal BigNumber Gcd(BigNumber Other)
		{
			return new BigNumber(BigInteger.GreatestCommonDivisor(Value, Other.Value));
		}

		internal BigNumber Subtract(BigNumber Other)
		{
			return new BigNumber(Value - Other.Value);
		}

		internal BigNumber Multiply(BigNumber Other)
		{
			return new BigNumber(Value * Other.Value);
		}

		/// <summary>
		/// When the two are equal this instance is returned.
		/// </summary>
		internal BigNumber Max(BigNumber Other)
		{
			return CompareTo(Other) >= 0 ? this : Other;
		}

		/// <summary>
		/// Runs the extended Euclidean algorithm on (this mod M, M) and tracks only this number's
		/// coefficient. Example: 3 mod 7 ends with gcd 1 and coefficient -2, which Mod turns into
		/// 5, and 3·5 = 15 ≡ 1. A gcd other than 1 throws.
		/// </summary>
		internal BigNumber ModInverse(BigNumber M)
		{
			if (M.Value.Sign <= 0) {
				throw new ArithmeticException("Modulus must be positive");
			}

			BigInteger fOldR = Mod(M).Value, fR = M.Value;
			BigInteger fOldS = BigInteger.One, fS = BigInteger.Zero;

			while (!fR.IsZero) {
				BigInteger fQuotient = BigInteger.Divide(fOldR, fR);
				BigInteger fTemp = fR;
				fR = fOldR - fQuotient * fR;
				fOldR = fTemp;
				fTemp = fS;
				fS = fOldS - fQuotient * fS;
				fOldS = fTemp;
			}

			if (!fOldR.IsOne) {
				throw new ArithmeticException("Numbers not relatively prime");
			}

			return new BigNumber(fOldS).Mod(M);
		}

		/// <summary>
		/// Tests the absolute value with a generator it creates and disposes, and returns true
		/// without testing when Certainty is below 1.
		/// </summary>
		internal bool IsProbablePrime(int Certainty)
		{
			if (Certainty < 1) {
				return true;
			}

			using (RandomNumberGenerator fRandom = RandomNumberGenerator.Create()) {
				return CheckProbablePrime(BigInteger.Abs(Value), Certainty, fRandom);
			}
		}

		public int CompareTo(BigNumber Other)
		{
			return Value.CompareTo(Other.Value);
		}

		public override bool Equals(object Other)
		{
			BigNumber fOther = Other as BigNumber;
			return fOther != null && Value.Equals(fOther.Value);
		}

		public override int GetHashCode()
		{
			return Value.GetHashCode();
		}

		public override string ToString()
		{
			return Value.ToString();
		}

		public static bool operator ==(BigNumber Left, BigNumber Right)
		{
			if (ReferenceEquals(Left, Right)) {
				return true;
			}

			if (ReferenceEquals(Left, null) || ReferenceEquals(Right, null)) {
				return false;
			}

			return Left.Value.Equals(Right.Value);
		}

		public static bool operator !=(BigNumber Left, BigNumber Right)
		{
			return !(Left == Right);
		}

		internal static readonly BigNumber One = new BigNumber(BigInteger.One);

		#endregion

		#region Methods: Private
		/// <summary>
		/// The extra trailing zero byte keeps BigInteger from reading a set top bit as a negative
		/// sign.
		/// </summary>
		private static BigInteger FromMagnitude(byte[] Magnitude)
		{
			byte[] fLittleEndian = new byte[Magnitude.Length + 1];

			for (int fIndex = 0; fIndex < Magnitude.Length; fIndex++) {
				fLittleEndian[fIndex] = Magnitude[Magnitude.Length - 1 - fIndex];
			}

			return new BigInteger(fLittleEndian);
		}

		private static bool CheckProbablePrime(BigInteger N, int Certainty, RandomNumberGenerator Random)
		{
			// Every N not found in the table and not divisible by any entry is at least 211, so
			// the witness range [2, N-2] is never empty.
			if (N < 2) {
				return false;
			}

			foreach (int fPrime in SmallPrimes) {
				if (N == fPrime) {
					return true;
				}

				if (N % fPrime == 0) {
					return false;
				}
			}

			// Writes N-1 as fD·2^fS with fD odd.
			BigInteger fD = N - 1;
			int fS = 0;

			while (fD.IsEven) {
				fD >>= 1;
				fS++;
			}

			// Certainty 100 gives 50 rounds, and Certainty 1 gives 1 round.
			int fRounds = (Certainty + 1) / 2;
			byte[] fBytes = new byte[N.ToByteArray().Length];

			for (int fRound = 0; fRound < fRounds; fRound++) {
				BigInteger fA;

				do {
					Random.GetBytes(fBytes);
					// Clearing the top byte keeps each witness non-negative and below
					// 2^(8·(length-1)); out-of-range draws are retried.
					fBytes[fBytes.Length - 1] = 0;
					fA = new BigInteger(fBytes);
				} while (fA < 2 || fA > N - 2);

				BigInteger fX = BigInteger.ModPow(fA, fD, N);

				if (fX.IsOne || fX == N - 1) {
					continue;
				}

				bool fComposite = true;

				// Squares at most fS-1 times looking for N-1; if it never appears, the witness
				// proves N composite.
				for (int fStep = 1; fStep < fS; fStep++) {
					fX = BigInteger.ModPow(fX, 2, N);

					if (fX == N - 1) {
						fComposite = false;
						break;
					}
				}

				if (fComposite) {
					return false;
				}
			}

			return true;
		}

		private static readonly int[] SmallPrimes = {
			2, 3, 5, 7, 11, 13, 17, 19, 23, 29, 31, 37, 41, 43, 47, 53, 59, 61, 67, 71, 73, 79, 83, 89, 97,
			101, 103, 107, 109, 113, 127, 131, 137, 139, 149, 151, 157, 163, 167, 173, 179, 181, 191, 193, 197, 199
		};

		#endregion

		#region Fields: Assembly
		internal readonly BigInteger Value;
		#endregion
	}


	internal abstract class ValueBase
	{
	}


	/// <summary>
	/// Stores the public exponent and p, q, dP, dQ, qInv exactly as given, with no consistency
	/// check, and passes true, the modulus and the private exponent to the base.
	/// </summary>
	internal sealed class KeyMaterial : KeyParameters
	{
		#region Constructors: Assembly
		internal KeyMaterial(BigNumber Modulus, BigNumber PublicExponent, BigNumber PrivateExponent, BigNumber P, BigNumber Q, BigNumber DP, BigNumber DQ, BigNumber QInv) :
			base(true, Modulus, PrivateExponent)
		{
			publicExponent = PublicExponent;
			p = P;
			q = Q;
			dP = DP;
			dQ = DQ;
			qInv = QInv;
		}

		#endregion

		#region Fields: Assembly
		internal readonly BigNumber publicExponent;
		internal readonly BigNumber p;
		internal readonly BigNumber q;
		internal readonly BigNumber dP;
		internal readonly BigNumber dQ;
		internal readonly BigNumber qInv;
		#endregion
	}
}
