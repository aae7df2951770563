namespace App.Docking
{
	using System;
	using System.Text;
	
	
	/// <summary>
	/// Normaliza una cadena a la forma canonica de Unicode (composicion).
	/// </summary>
	internal static class NameNormalizer {
		 /// <summary>
		 /// A null argument throws. "e" followed by U+0301 becomes the single character U+00E9.
		 /// </summary>
		 internal    static String Normalize(String sValue){
			return sValue.Normalize(NormalizationForm.FormC);
		}
	}
}
