using global::System;

namespace Cyrofen
{
	public static class Example
	{
		public static void Main(string[] args)
		{
			AppDomain domain = AppDomain.CreateDomain("Loader");
			Type type = typeof(ReflectionLoader);
			ReflectionLoader loader = (ReflectionLoader)domain.CreateInstanceAndUnwrap(type.Assembly.FullName, type.FullName);
			foreach (string file in args)
			{
				Console.WriteLine(file + ": " + loader.GetEntryPoint(file));
			}
			AppDomain.Unload(domain);
		}
	}
}
