// Stand-in for the .NET Framework's System.AddIn.dll, which Mono lacks.
using global::System;

namespace System.AddIn
{
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class AddInAttribute : Attribute
	{
		public AddInAttribute(string name)
		{
		}
	}
}
