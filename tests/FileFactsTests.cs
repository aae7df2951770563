/*
 * Checks FileSnapshot for an existing and a missing file, and the size units of
 * ShellFileHelper.FormatFileSize. Each test gets its own temporary folder and the invariant
 * culture, so the date and size texts don't depend on the machine. Dispose restores the culture
 * and deletes the folder.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using Xunit;

namespace App.Docking.Tests
{
	/// <summary>FileSnapshot facts of a file and ShellFileHelper.FormatFileSize.</summary>
	public sealed class FileFactsTests : IDisposable
	{
		readonly string folder = Path.Combine(Path.GetTempPath(), "T1-files-" + Guid.NewGuid().ToString("N"));
		readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;

		public FileFactsTests()
		{
			Directory.CreateDirectory(folder);
			Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
		}

		public void Dispose()
		{
			Thread.CurrentThread.CurrentCulture = culture;
			Directory.Delete(folder, true);
		}

		[Fact]
		public void SnapshotOfAnExistingFile()
		{
			string path = Path.Combine(folder, "report.txt");
			// 1536 bytes is 1.5 × 1024, which is shown as "1.5 KB".
			File.WriteAllBytes(path, new byte[1536]);
			FileSnapshot snapshot = new FileSnapshot(path);
			Assert.True(snapshot.IsFile);
			Assert.Equal("report.txt", snapshot.FileName);
			Assert.Equal(folder, snapshot.DirectoryName);
			Assert.Equal(1536, snapshot.Length);
			Assert.Equal("1.5 KB", snapshot.SizeText);
			Assert.Equal(File.GetLastWriteTime(path), snapshot.LastWriteTime);
			Assert.Equal(snapshot.LastWriteTime.ToString("dddd, MMMM d, yyyy HH:mm"), snapshot.DateText);
			// Columns are ordered as folder, file name, size text, type name and date text.
			Assert.Equal(new[] { folder, "report.txt", "1.5 KB", snapshot.TypeName, snapshot.DateText }, snapshot.Columns);
		}

		[Fact]
		public void SnapshotOfAMissingFileHasEmptyValues()
		{
			// A missing file still gives its name and folder, but with zero length, "0 B", an
			// empty Detail and DateTime.MinValue.
			FileSnapshot snapshot = new FileSnapshot(Path.Combine(folder, "gone.docx"));
			Assert.False(snapshot.IsFile);
			Assert.Equal("gone.docx", snapshot.FileName);
			Assert.Equal(folder, snapshot.DirectoryName);
			Assert.Equal(0, snapshot.Length);
			Assert.Equal("0 B", snapshot.SizeText);
			Assert.Equal(string.Empty, snapshot.Detail);
			Assert.Equal(DateTime.MinValue, snapshot.LastWriteTime);
		}

		[Fact]
		public void FileSizeUnitsFollowTheThresholds()
		{
			// Below 1024 the size stays in bytes. (1 << 20) − 1 = 1048575 is still counted in KB
			// and rounds to "1024 KB". 5 << 18 = 1.25 × 2^20 gives "1.25 MB", and each further
			// shift by 10 moves up one unit, to EB. A negative size stays in bytes.
			Assert.Equal("1023 B", ShellFileHelper.FormatFileSize(1023));
			Assert.Equal("1 KB", ShellFileHelper.FormatFileSize(1024));
			Assert.Equal("1024 KB", ShellFileHelper.FormatFileSize((1L << 20) - 1));
			Assert.Equal("1.25 MB", ShellFileHelper.FormatFileSize(5L << 18));
			Assert.Equal("1.25 GB", ShellFileHelper.FormatFileSize(5L << 28));
			Assert.Equal("1.25 TB", ShellFileHelper.FormatFileSize(5L << 38));
			Assert.Equal("1.25 PB", ShellFileHelper.FormatFileSize(5L << 48));
			Assert.Equal("1.25 EB", ShellFileHelper.FormatFileSize(5L << 58));
			Assert.Equal("-5 B", ShellFileHelper.FormatFileSize(-5));
		}
	}
}
