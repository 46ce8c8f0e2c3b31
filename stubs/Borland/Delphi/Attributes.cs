// Stand-in for the Delphi runtime's attributes that this project's files apply, written from
// those files: TUnitName on classes, TMethod on class methods and TAliasType on return values.
namespace Borland.Delphi
{
	using System;

	/// <summary>
	/// Names the Delphi unit that declares the class.
	/// </summary>
	public class TUnitNameAttribute : Attribute
	{
		public TUnitNameAttribute(string unitName)
		{
		}
	}

	/// <summary>
	/// Marks a method with its Delphi method kind.
	/// </summary>
	public class TMethodAttribute : Attribute
	{
		public TMethodAttribute(int kind)
		{
		}
	}

	/// <summary>
	/// Names the Delphi type that a .NET type stands for.
	/// </summary>
	public class TAliasTypeAttribute : Attribute
	{
		public TAliasTypeAttribute(Type aliasType)
		{
		}
	}
}
