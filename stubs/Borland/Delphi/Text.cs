// Stand-in for the Delphi runtime's Text file record and its device interface, with only the
// members that FileTextDevice uses, written from that caller.
namespace Borland.Delphi
{
	using System;
	using System.IO;

	/// <summary>
	/// A text file: its name, its mode, and the reader or writer that is open on it.
	/// </summary>
	public class Text
	{
		public ushort Mode;
		public string Filename;
		public TextReader Reader;
		public TextWriter Writer;
	}

	/// <summary>
	/// A device that opens and closes text files.
	/// </summary>
	public interface ITextDeviceFactory
	{
		int Open(Text t, UInt16 Mode);
		int Close(Text t);
	}
}
