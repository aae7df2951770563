// Stand-in for DevExpress (not available here): members used by SimpleBlanks.
using System;

namespace DevExpress.Utils
{
	public static partial class Guard
	{
		public static void ArgumentNotNull(object value, string name)
		{
			if (value == null)
				throw new ArgumentNullException(name);
		}
	}
}
