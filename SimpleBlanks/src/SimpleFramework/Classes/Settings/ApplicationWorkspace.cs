/*
 * Describes one workspace for XML serialization: Name becomes an attribute and FileName the
 * element text. Equality and hashing both use the file name, ignoring case under the current
 * culture, so equal entries also hash alike.
 */
using System;
using System.Xml.Serialization;

namespace SimpleFramework.Classes.Settings
{
	[Serializable]
	public sealed class ApplicationWorkspace
	{
		private string fName = String.Empty;
		private string fFileName = String.Empty;

		#region Properties
		[XmlAttribute("Name")]
		public string Name {
			get { return fName; }
			set { fName = value; }
		}

		[XmlText]
		public string FileName {
			get { return fFileName; }
			set { fFileName = value ?? String.Empty; }
		}
		#endregion

		#region Overrides

		public override string ToString()
		{
			return FileName;
		}

		/// <summary>
		/// Compares against obj.ToString(), so either a path string or another workspace can match.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;
			string targetPath = obj.ToString();
			return String.Compare(FileName, targetPath, true) == 0;
		}

		public override int GetHashCode()
		{
			return StringComparer.CurrentCultureIgnoreCase.GetHashCode(FileName);
		}
		#endregion
	}
}
