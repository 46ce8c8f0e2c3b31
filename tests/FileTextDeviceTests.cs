/*
 * Runs FileTextDevice's Open and Close on temporary files. Each test checks which of Reader or
 * Writer Open sets for the requested mode, that Close clears it and sets the closed mode, and that
 * Open leaves Mode unchanged when it opens nothing.
 */
using System.IO;
using Borland.Delphi;
using Xunit;

namespace Backend.Tests
{
	public class FileTextDeviceTests
	{
		/// <summary>
		/// The four modes are consecutive values: closed, input, output, append.
		/// </summary>
		private const ushort ModeClosed = 55216;
		private const ushort ModeInput = 55217;
		private const ushort ModeOutput = 55218;
		private const ushort ModeAppend = 55219;

		/// <summary>
		/// xUnit builds a new class instance for each test, so no test sees another test's device.
		/// </summary>
		private readonly FileTextDevice device = new FileTextDevice();

		[Fact]
		public void ReadsAFileLineByLineAndClosesIt()
		{
			Text t = new Text { Filename = Path.GetTempFileName() };
			File.WriteAllText(t.Filename, "first\nsecond\n");

			// A return value of 0 means success.
			Assert.Equal(0, device.Open(t, ModeInput));
			Assert.Equal(ModeInput, t.Mode);
			Assert.Null(t.Writer);
			Assert.Equal("first", t.Reader.ReadLine());
			Assert.Equal("second", t.Reader.ReadLine());
			// Null here shows the reader stops at the end of the file.
			Assert.Null(t.Reader.ReadLine());

			Assert.Equal(0, device.Close(t));
			Assert.Null(t.Reader);
			Assert.Equal(ModeClosed, t.Mode);
			File.Delete(t.Filename);
		}

		[Fact]
		public void WritesThenAppends()
		{
			Text t = new Text { Filename = Path.GetTempFileName() };
			// The file starts with "old", so the final "one two" shows that output mode replaces
			// the content and append mode keeps it.
			File.WriteAllText(t.Filename, "old");

			device.Open(t, ModeOutput);
			Assert.Equal(ModeOutput, t.Mode);
			Assert.Null(t.Reader);
			t.Writer.Write("one ");
			device.Close(t);
			Assert.Null(t.Writer);

			device.Open(t, ModeAppend);
			Assert.Equal(ModeAppend, t.Mode);
			t.Writer.Write("two");
			device.Close(t);

			Assert.Equal("one two", File.ReadAllText(t.Filename));
			File.Delete(t.Filename);
		}

		[Fact]
		public void OpenLeavesTheModeWhenItCannotOpen()
		{
			Text missing = new Text { Filename = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()), Mode = ModeClosed };
			// A missing file makes Open throw instead of returning an error code, and Mode keeps
			// its closed value.
			Assert.Throws<FileNotFoundException>(() => device.Open(missing, ModeInput));
			Assert.Equal(ModeClosed, missing.Mode);

			// A current mode above the append mode is not one the device opens from.
			Text busy = new Text { Filename = Path.GetTempFileName(), Mode = ModeAppend + 1 };
			// Open still returns 0 but sets no reader and keeps the old mode.
			Assert.Equal(0, device.Open(busy, ModeInput));
			Assert.Null(busy.Reader);
			Assert.Equal(ModeAppend + 1, busy.Mode);
			File.Delete(busy.Filename);
		}
	}
}
