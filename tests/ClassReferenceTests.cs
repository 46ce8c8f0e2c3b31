/*
 * Checks FileTextDevice's class-reference helpers through its nested metaclass singleton,
 * Meta.Instance: which class an object has, name matching, inheritance, and looking up methods and
 * fields by name.
 */
using System.Reflection;
using Borland.Delphi;
using Xunit;
using Meta = Borland.Delphi.FileTextDevice.FileTextDeviceMetaClass;

namespace Backend.Tests
{
	public class ClassReferenceTests
	{
		[Fact]
		public void AnObjectKnowsItsClass()
		{
			FileTextDevice device = new FileTextDevice();
			Assert.Same(Meta.Instance, device.ClassType());
			Assert.Equal("FileTextDevice", FileTextDevice.ClassName(Meta.Instance));
			// ClassNameIs ignores case, so this mixed-case spelling still matches.
			Assert.True(FileTextDevice.ClassNameIs(Meta.Instance, "fileTEXTdevice"));
			Assert.False(FileTextDevice.ClassNameIs(Meta.Instance, "Text"));
		}

		[Fact]
		public void MembersAreFoundByName()
		{
			Assert.True(FileTextDevice.InheritsFrom(Meta.Instance, Meta.Instance));
			// FileTextDevice is not assignable to ERuntimeError, so this is false.
			Assert.False(FileTextDevice.InheritsFrom(Meta.Instance, ERuntimeError.RuntimeErrorMetaClass.Instance));

			MemberInfo open = FileTextDevice.MethodAddress(Meta.Instance, "Open");
			Assert.Equal("Open", FileTextDevice.MethodName(Meta.Instance, open));
			// A name with no method gives null, not an exception.
			Assert.Null(FileTextDevice.MethodAddress(Meta.Instance, "Seek"));

			Assert.Equal("ModeClosed", Assert.IsAssignableFrom<FieldInfo>(new FileTextDevice().FieldAddress("ModeClosed")).Name);
			// A field lookup by name also gives null when no field has that name.
			Assert.Null(new FileTextDevice().FieldAddress("Buffer"));
		}
	}
}
