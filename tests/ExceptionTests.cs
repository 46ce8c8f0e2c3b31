/*
 * Checks that an exception metaclass's virtual constructor builds its own exception type with the
 * given message, and that ClassParent links the metaclasses to ERuntimeError's singleton.
 */
using Borland.Delphi;
using Xunit;

namespace Backend.Tests
{
	public class ExceptionTests
	{
		[Fact]
		public void AMetaclassCreatesItsException()
		{
			object e = EDiskFull.DiskFullMetaClass.Instance.CreateInstance("disk full");
			Assert.Equal("disk full", Assert.IsType<EDiskFull>(e).Message);
		}

		[Fact]
		public void RuntimeErrorsDeriveFromERuntimeError()
		{
			MetaClassBase parent = TObjectHelper.ClassParent(EDiskFull.DiskFullMetaClass.Instance);
			Assert.Same(ERuntimeError.RuntimeErrorMetaClass.Instance, parent);
			Assert.Same(parent, TObjectHelper.ClassParent(EInvalidInput.InvalidInputMetaClass.Instance));
			Assert.Equal("ERuntimeError", TObjectHelper.ClassName(parent));
			// EClassDelegatorError's metaclass sets no FClassParent, so ClassParent returns null.
			Assert.Null(TObjectHelper.ClassParent(EClassDelegatorError.ClassDelegatorErrorMetaClass.Instance));
		}
	}
}
