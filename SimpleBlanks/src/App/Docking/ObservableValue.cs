/*
 * Wraps a mutable value together with a saved flag that is fixed at construction, and raises
 * Changed on every assignment through Value or Filename, even when the new value equals the old
 * one. Equality compares both the value and the flag, but the hash uses only the value, so equal
 * instances still hash alike. Through IConvertible, the flag is exposed as bool and the value as
 * string, and every other conversion throws InvalidCastException.
 */
using System;

namespace App.Docking
{
	public sealed class ObservableValue : IConvertible
	{
		#region Fields

		private object value;
		private readonly bool isSaved;

		#endregion Fields

		#region Constructors and Destructor

		public ObservableValue(object argValue, bool argIsSaved)
		{
			value = argValue;
			isSaved = argIsSaved;
		}

		#endregion Constructors and Destructor

		#region Events

		public event EventHandler Changed;

		#endregion Events

		#region Properties

		public object Value
		{
			get { return value; }
			// No old-versus-new comparison happens here, so assigning the same value still raises
			// Changed.
			set
			{
				this.value = value;
				// The handler is copied to a local so that an unsubscribe between the null check
				// and the call cannot cause a null invocation.
				EventHandler loHandler = Changed;
				if (loHandler != null)
					loHandler(this, EventArgs.Empty);
			}
		}

		public string Filename
		{
			// A null value yields an empty string, because Convert.ToString of a null object
			// returns string.Empty.
			get { return Convert.ToString(Value); }
			set { Value = value; }
		}

		public bool IsSaved
		{
			get { return isSaved; }
		}

		#endregion Properties

		#region Methods

		public override bool Equals(object argOther)
		{
			ObservableValue loOther = argOther as ObservableValue;
			return loOther != null && Equals(loOther.value, value) && loOther.isSaved == isSaved;
		}

		/// <summary>
		/// isSaved is left out of the hash, which stays consistent with Equals because equal
		/// instances always share the value.
		/// </summary>
		public override int GetHashCode()
		{
			return value == null ? 0 : value.GetHashCode();
		}

		public override string ToString()
		{
			return Convert.ToString(value);
		}

		#endregion Methods

		#region IConvertible

		TypeCode IConvertible.GetTypeCode()
		{
			return TypeCode.Object;
		}

		/// <summary>
		/// This returns the saved flag, not a conversion of the value.
		/// </summary>
		bool IConvertible.ToBoolean(IFormatProvider argProvider)
		{
			return isSaved;
		}

		string IConvertible.ToString(IFormatProvider argProvider)
		{
			return Convert.ToString(value, argProvider);
		}

		/// <summary>
		/// Only bool, which gives the flag, and string, which gives the value, are accepted
		/// targets.
		/// </summary>
		object IConvertible.ToType(Type argType, IFormatProvider argProvider)
		{
			if (argType == typeof(bool))
				return isSaved;
			if (argType == typeof(string))
				return Convert.ToString(value, argProvider);
			throw new InvalidCastException();
		}

		char IConvertible.ToChar(IFormatProvider argProvider)
		{
			throw new InvalidCastException();
		}

		sbyte IConvertible.ToSByte(IFormatProvider argProvider)
		{
			throw new InvalidCastException();
		}

		byte IConvertible.ToByte(IFormatProvider argProvider)
		{
			throw new InvalidCastException();
		}

		short IConvertible.ToInt16(IFormatProvider argProvider)
		{
			throw new InvalidCastException();
		}

		ushort IConvertible.ToUInt16(IFormatProvider argProvider)
		{
			throw new InvalidCastException();
		}

		int IConvertible.ToInt32(IFormatProvider argProvider)
		{
			throw new InvalidCastException();
		}

		uint IConvertible.ToUInt32(IFormatProvider argProvider)
		{
			throw new InvalidCastException();
		}

		long IConvertible.ToInt64(IFormatProvider argProvider)
		{
			throw new InvalidCastException();
		}

		ulong IConvertible.ToUInt64(IFormatProvider argProvider)
		{
			throw new InvalidCastException();
		}

		float IConvertible.ToSingle(IFormatProvider argProvider)
		{
			throw new InvalidCastException();
		}

		double IConvertible.ToDouble(IFormatProvider argProvider)
		{
			throw new InvalidCastException();
		}

		decimal IConvertible.ToDecimal(IFormatProvider argProvider)
		{
			throw new InvalidCastException();
		}

		DateTime IConvertible.ToDateTime(IFormatProvider argProvider)
		{
			throw new InvalidCastException();
		}

		#endregion IConvertible
	}
}
