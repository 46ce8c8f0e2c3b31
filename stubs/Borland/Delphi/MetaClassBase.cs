// Stand-in for the Delphi runtime's MetaClassBase, with only the fields that this project's
// metaclasses set, written from those callers.
namespace Borland.Delphi
{
	using System;

	/// <summary>
	/// A class reference: each metaclass names its class and, where it has one, the metaclass of
	/// the class it derives from.
	/// </summary>
	public class MetaClassBase
	{
		protected internal RuntimeTypeHandle FInstanceTypeHandle;
		protected internal MetaClassBase FClassParent;
	}
}
