using System.Reflection;

namespace MelneVan.Utilities
{
	/// <summary>
	/// Copies values between objects through reflection.
	/// </summary>
	public static class ReflectionUtils
	{
		/// <summary>
		/// Copies into derived each public property that the base type declares (or inherits) and
		/// that has a public getter and setter; the derived type's own properties are left alone.
		/// </summary>
		public static void CopyBaseClassValuesToDerivedClass<TBase, TDerived>(TBase baseObject, TDerived derived) where TDerived : TBase
		{
			foreach (PropertyInfo property in typeof(TBase).GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (property.GetGetMethod() != null && property.GetSetMethod() != null && property.GetIndexParameters().Length == 0)
					property.SetValue(derived, property.GetValue(baseObject));
			}
		}
	}
}
