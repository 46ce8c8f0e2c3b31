/*
 * Declares three runtime exception types, each paired with a nested metaclass that records its
 * type handle and builds instances through CreateInstance overloads matching the three
 * constructors. EDiskFull and EInvalidInput derive from ERuntimeError. Their metaclasses override
 * the parent metaclass's CreateInstance methods and set their class parent to its singleton.
 * EClassDelegatorError derives directly from Exception, so its metaclass derives from
 * MetaClassBase, declares its CreateInstance methods as virtual and sets no parent. Every
 * exception's class constructor first runs the System unit's class constructor, and every
 * metaclass's class constructor creates its Instance before running the exception's class
 * constructor.
 */
namespace Borland.Delphi
{
	using System;
	using System.Runtime.CompilerServices;
	
	// --------------------------------------------------------------------
	
	/// <summary>
	/// Exception class EDiskFull
	/// </summary>
	
	[TUnitName("Borland.Delphi.System")]
	public class EDiskFull : ERuntimeError
	{
		
		/// <summary>
		/// Running the System unit's class constructor here initializes that unit before any
		/// EDiskFull is created or its statics are read.
		/// </summary>
		static EDiskFull()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
		}
		
		public EDiskFull() : 
				base()
		{
		}
		
		public EDiskFull(string message) : 
				base(message)
		{
		}
		
		public EDiskFull(string message, Exception innerException) : 
				base(message, innerException)
		{
		}
		
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		[CLSCompliant(false)]
		public class DiskFullMetaClass : ERuntimeError.RuntimeErrorMetaClass
		{
			public static DiskFullMetaClass Instance;
			public DiskFullMetaClass() : 
					base()
			{
				base.FInstanceTypeHandle = typeof(EDiskFull).TypeHandle;
				// The parent link is taken from ERuntimeError.RuntimeErrorMetaClass.Instance, matching
				// EDiskFull's derivation from ERuntimeError.
				base.FClassParent = ERuntimeError.RuntimeErrorMetaClass.Instance;
			}
			static DiskFullMetaClass()
			{
				// Instance is assigned before EDiskFull's class constructor is forced, so the
				// singleton exists while that initialization runs.
				Instance = new DiskFullMetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(EDiskFull).TypeHandle);
			}
			// virtual constructors
			public override System.Object CreateInstance()
			{
				// Each override calls the matching EDiskFull constructor, so code holding only the
				// metaclass can create an EDiskFull without naming the type.
				return new EDiskFull();
			}
			public override System.Object CreateInstance(System.String message)
			{
				return new EDiskFull(message);
			}
			public override System.Object CreateInstance(System.String message,System.Exception innerException)
			{
				return new EDiskFull(message,innerException);
			}
		}
	}
	
	
	// ------------------------------------------------------------------
	
	/// <summary>
	/// Exception class EInvalidInput
	/// </summary>
	
	[TUnitName("Borland.Delphi.System")]
	public class EInvalidInput : ERuntimeError
	{
		
		static EInvalidInput()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
		}
		
		public EInvalidInput() : 
				base()
		{
		}
		
		public EInvalidInput(string message) : 
				base(message)
		{
		}
		
		public EInvalidInput(string message, Exception innerException) : 
				base(message, innerException)
		{
		}
		
		[CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		public class InvalidInputMetaClass : ERuntimeError.RuntimeErrorMetaClass
		{
			public static InvalidInputMetaClass Instance;
			public InvalidInputMetaClass() : 
					base()
			{
				base.FInstanceTypeHandle = typeof(EInvalidInput).TypeHandle;
				// This is the same parent link as in EDiskFull's metaclass, since EInvalidInput
				// also derives from ERuntimeError.
				base.FClassParent = ERuntimeError.RuntimeErrorMetaClass.Instance;
			}
			static InvalidInputMetaClass()
			{
				Instance = new InvalidInputMetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(EInvalidInput).TypeHandle);
			}
			// virtual constructors
			public override System.Object CreateInstance()
			{
				return new EInvalidInput();
			}
			public override System.Object CreateInstance(System.String message)
			{
				return new EInvalidInput(message);
			}
			public override System.Object CreateInstance(System.String message,System.Exception innerException)
			{
				return new EInvalidInput(message,innerException);
			}
		}
	}
	
	
	// ------------------------------------------------------------------
	
	/// <summary>
	/// Exception class EClassDelegatorError
	/// </summary>
	
	[TUnitName("Borland.Delphi.System")]
	public class EClassDelegatorError : Exception
	{
		static EClassDelegatorError()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
		}
		
		public EClassDelegatorError() : 
				base()
		{
		}
		
		public EClassDelegatorError(string message) : 
				base(message)
		{
		}
		
		public EClassDelegatorError(string message, Exception innerException) : 
				base(message, innerException)
		{
		}
		
		[CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		public class ClassDelegatorErrorMetaClass : MetaClassBase
		{
			public static ClassDelegatorErrorMetaClass Instance;
			public ClassDelegatorErrorMetaClass() : 
					base()
			{
				// Unlike the two metaclasses above, no FClassParent is assigned here, matching
				// EClassDelegatorError's derivation from Exception rather than ERuntimeError.
				base.FInstanceTypeHandle = typeof(EClassDelegatorError).TypeHandle;
			}
			static ClassDelegatorErrorMetaClass()
			{
				Instance = new ClassDelegatorErrorMetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(EClassDelegatorError).TypeHandle);
			}

			/// <summary>
			/// These methods are declared virtual, not override, unlike those in the ERuntimeError
			/// metaclasses. The three overloads mirror the exception's constructors.
			/// </summary>
			public virtual object CreateInstance()
			{
				return new EClassDelegatorError();
			}

			public virtual object CreateInstance(string message)
			{
				return new EClassDelegatorError(message);
			}

			public virtual object CreateInstance(string message, Exception innerException)
			{
				return new EClassDelegatorError(message, innerException);
			}
		}
	}
}
