/*
 * Builds a MainApplication and invokes its non-public OnCreateMainForm by reflection, so that the
 * main form and the session's fields exist before IsValidField and AreAllValid are checked with
 * field names and numbers. Section1, Section6, 2 and 5 are expected to be fields, while Section9,
 * 7, "None" and 0 are not. Dispose releases the form before the application.
 */
using System;
using System.Reflection;
using Xunit;

namespace App.Docking.Tests
{
	/// <summary>Field names and numbers checked against the fields of the session that the start opens.</summary>
	public sealed class FieldValidationTests : IDisposable
	{
		readonly MainApplication app = new MainApplication();

		public FieldValidationTests()
		{
			typeof(MainApplication).GetMethod("OnCreateMainForm", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(app, null);
		}

		public void Dispose()
		{
			app.MainForm.Dispose();
			app.Dispose();
		}

		[Fact]
		public void KnownFieldsPassUnknownFailEmptyListPasses()
		{
			Assert.True(app.AreAllValid(new[] { "Section1", "Section6" }));
			Assert.False(app.AreAllValid(new[] { "Section1", "Section9" }));
			Assert.True(app.AreAllValid(new string[0]));
			Assert.True(app.AreAllValid(new[] { 2, 5 }));
			Assert.False(app.AreAllValid(new[] { 2, 7 }));
			Assert.True(app.AreAllValid(new int[0]));
		}

		[Fact]
		public void NoneAndNonPositiveNumbersAreNotFields()
		{
			Assert.False(app.IsValidField("None"));
			Assert.False(app.IsValidField(0));
			// A null list passes, like an empty one.
			Assert.True(app.AreAllValid((string[])null));
		}
	}
}
