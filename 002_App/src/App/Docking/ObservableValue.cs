using System;

namespace App.Docking
{
	public sealed class ObservableValue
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
			set
			{
				this.value = value;
				EventHandler loHandler = Changed;
				if (loHandler != null)
					loHandler(this, EventArgs.Empty);
			}
		}

		public string Filename
		{
			get { return Convert.ToString(Value); }
			set { Value = value; }
		}

		public bool IsSaved
		{
			get { return isSaved; }
		}

		public int State { get; set; }

		#endregion Properties

		#region Methods

		public override bool Equals(object argOther)
		{
			ObservableValue loOther = argOther as ObservableValue;
			return loOther != null && loOther.isSaved == isSaved && Equals(loOther.value, value);
		}

		public override int GetHashCode()
		{
			return (value == null ? 0 : value.GetHashCode()) ^ isSaved.GetHashCode();
		}

		public override string ToString()
		{
			return Convert.ToString(value);
		}

		#endregion Methods
	}
}
