/*
 * Checks the text that SignatureFormatter produces for a nested sample type, one of its fields and
 * three of its methods. By default the nested type is joined with a dot, parameters show the short
 * CLR type name and their name, and generic parameters appear in angle brackets with no spaces.
 */
using System.Collections.Generic;
using Xunit;

namespace App.Docking.Tests
{
	/// <summary>SignatureFormatter text of real types, fields and methods.</summary>
	public sealed class SignatureFormatterTests
	{
		/// <summary>
		/// Nested inside the test class, so the formatted name must include the enclosing class.
		/// </summary>
		public sealed class Sample
		{
			public int Count;

			public void Add(string name, int times) { }

			public static T Pick<T, TKey>(List<T> items, TKey key) { return default(T); }

			public void Clear() { }
		}

		[Fact]
		public void DescribesTypesFieldsAndMethods()
		{
			const string type = "App.Docking.Tests.SignatureFormatterTests.Sample";
			Assert.Equal(type, SignatureFormatter.FormatType(typeof(Sample)));
			Assert.Equal(type + ".Count", SignatureFormatter.FormatField(typeof(Sample).GetField("Count")));
			// Parameter types appear as CLR names such as String and Int32, not as C# keywords.
			Assert.Equal(type + ".Add(String name, Int32 times)", SignatureFormatter.FormatMethod(typeof(Sample).GetMethod("Add")));
			// An open generic parameter type keeps its backtick arity (List`1), while the method's
			// own type parameters are listed by name.
			Assert.Equal(type + ".Pick<T,TKey>(List`1 items, TKey key)", SignatureFormatter.FormatMethod(typeof(Sample).GetMethod("Pick")));
		}

		[Fact]
		public void NestedTypeMarkerAndParameterlessMethod()
		{
			// With true, the nested type keeps the '+' separator that reflection uses in full type
			// names.
			Assert.Equal("App.Docking.Tests.SignatureFormatterTests+Sample", SignatureFormatter.FormatType(typeof(Sample), true));
			// A method with no parameters still gets empty parentheses.
			Assert.Equal("App.Docking.Tests.SignatureFormatterTests.Sample.Clear()", SignatureFormatter.FormatMethod(typeof(Sample).GetMethod("Clear")));
		}
	}
}
