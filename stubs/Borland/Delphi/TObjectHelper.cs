// Stand-in for the Delphi runtime's TObjectHelper, with only the members that FileTextDevice's
// generated code calls, written from that caller. Class references are the MetaClassBase
// singletons nested in each class.
namespace Borland.Delphi
{
	using System;
	using System.Reflection;

	public class TObjectHelper
	{
		private const BindingFlags AllMembers = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		public static void Free(object Self)
		{
			IDisposable disposable = Self as IDisposable;
			if (disposable != null)
			{
				disposable.Dispose();
			}
		}

		/// <summary>
		/// The singleton Instance of the metaclass nested in the object's class.
		/// </summary>
		public static MetaClassBase ClassType(object Self)
		{
			foreach (Type nested in Self.GetType().GetNestedTypes(BindingFlags.Public | BindingFlags.NonPublic))
			{
				if (nested.IsSubclassOf(typeof(MetaClassBase)))
				{
					foreach (FieldInfo field in nested.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly))
					{
						if (field.FieldType == nested)
						{
							return (MetaClassBase)field.GetValue(null);
						}
					}
				}
			}
			return null;
		}

		public static string ClassName(MetaClassBase Self)
		{
			return ClassInfo(Self).Name;
		}

		public static bool ClassNameIs(MetaClassBase Self, string Name)
		{
			return string.Equals(ClassName(Self), Name, StringComparison.OrdinalIgnoreCase);
		}

		public static MetaClassBase ClassParent(MetaClassBase Self)
		{
			return Self.FClassParent;
		}

		public static Type ClassInfo(MetaClassBase Self)
		{
			return Type.GetTypeFromHandle(Self.FInstanceTypeHandle);
		}

		public static bool InheritsFrom(MetaClassBase Self, MetaClassBase AClass)
		{
			return AClass != null && ClassInfo(AClass).IsAssignableFrom(ClassInfo(Self));
		}

		public static MemberInfo MethodAddress(MetaClassBase Self, string AName)
		{
			MemberInfo[] methods = ClassInfo(Self).GetMember(AName, MemberTypes.Method, AllMembers);
			return methods.Length > 0 ? methods[0] : null;
		}

		public static string MethodName(MetaClassBase Self, MemberInfo ACode)
		{
			return ACode == null ? null : ACode.Name;
		}

		public static object FieldAddress(object Self, string AName)
		{
			return Self.GetType().GetField(AName, AllMembers);
		}

		public static void Dispatch(object Self, ref object Message)
		{
			// No class here declares a message handler, so DefaultHandler takes the message and drops it.
		}
	}
}
