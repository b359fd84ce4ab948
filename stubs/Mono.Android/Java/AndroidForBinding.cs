// Stands in for the pieces of the Android build (Microsoft.Android.Runtime and the generated resource
// designer assembly) that a binding library's Resource.designer.cs names.
#nullable enable
using System;

namespace Microsoft.Android.Runtime
{
	/// <summary>Tells the Android linker to keep members; nothing is trimmed here.</summary>
	[AttributeUsage (AttributeTargets.All, AllowMultiple = false)]
	public sealed class PreserveAttribute : Attribute
	{
		public bool AllMembers;
	}
}

namespace _Microsoft.Android.Resource.Designer
{
	/// <summary>Base of a library's Resource class; the library declares no Android resources.</summary>
	public partial class Resource
	{
	}
}
