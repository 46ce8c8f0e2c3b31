// Stand-in for the Delphi runtime's System unit class, with only the member that FileTextDevice
// reads, written from that caller.
namespace Borland.Delphi.Units
{
	[global::Borland.Delphi.TUnitName("Borland.Delphi.System")]
	public class System
	{
		public static global::System.Text.Encoding AnsiEncoding;

		static System()
		{
			AnsiEncoding = global::System.Text.Encoding.Default;
		}
	}
}
