// Stand-in for the Delphi runtime's ERuntimeError, the parent of EDiskFull and EInvalidInput,
// written from those callers.
namespace Borland.Delphi
{
	using System;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// Exception class ERuntimeError
	/// </summary>
	[TUnitName("Borland.Delphi.System")]
	public class ERuntimeError : Exception
	{
		public ERuntimeError() : 
				base()
		{
		}

		public ERuntimeError(string message) : 
				base(message)
		{
		}

		public ERuntimeError(string message, Exception innerException) : 
				base(message, innerException)
		{
		}

		/// <summary>
		/// ERuntimeError derives directly from Exception, so its metaclass sets no FClassParent.
		/// Its singleton is Instance, which the derived metaclasses take as their parent.
		/// </summary>
		[CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		public class RuntimeErrorMetaClass : MetaClassBase
		{
			public static RuntimeErrorMetaClass Instance;
			public RuntimeErrorMetaClass() : 
					base()
			{
				base.FInstanceTypeHandle = typeof(ERuntimeError).TypeHandle;
			}
			static RuntimeErrorMetaClass()
			{
				Instance = new RuntimeErrorMetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(ERuntimeError).TypeHandle);
			}
			// virtual constructors
			public virtual object CreateInstance()
			{
				return new ERuntimeError();
			}
			public virtual object CreateInstance(string message)
			{
				return new ERuntimeError(message);
			}
			public virtual object CreateInstance(string message, Exception innerException)
			{
				return new ERuntimeError(message, innerException);
			}
		}
	}
}
