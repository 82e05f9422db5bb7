using global::System;

namespace Cyrofen
{
	[Serializable]
	public class ReflectionLoader : MarshalByRefObject 
	{	
		public string GetEntryPoint(string file) 
		{	 
			string target = System.IO.Path.GetFileNameWithoutExtension(file) + ".Main";
			System.AppDomain.CurrentDomain.ReflectionOnlyAssemblyResolve += new System.ResolveEventHandler(this.ReflectionOnlyAssemblyResolve);
			
			try
			{				
				System.Reflection.Assembly assembly = System.Reflection.Assembly.ReflectionOnlyLoadFrom(file);	
				Type[] types = assembly.GetExportedTypes();
				
				foreach (Type type in types)
				{
					foreach (System.Reflection.CustomAttributeData cad in System.Reflection.CustomAttributeData.GetCustomAttributes(type))
					{
						// Compares by full type name rather than by type identity, because
						// attribute data from a reflection-only load refers to types in the
						// reflection-only context, which never equal the executing-context typeof
						// result.
						if (cad.Constructor.ReflectedType.FullName == typeof(global::System.AddIn.AddInAttribute).FullName)
						{
							target = type.FullName;
							// Exits only the attribute loop; later marked types still overwrite
							// target, so the last marked exported type wins.
							break;
						}
					}
				}				
			}
			catch (Exception) 
			{
			}
			// Runs after the catch as well, so the handler is removed even when loading fails.
			System.AppDomain.CurrentDomain.ReflectionOnlyAssemblyResolve -= new System.ResolveEventHandler(this.ReflectionOnlyAssemblyResolve);
			return target;
		}

		internal System.Reflection.Assembly ReflectionOnlyAssemblyResolve(System.Object sender, System.ResolveEventArgs args)
		{
			// Reflection-only loads do not resolve dependencies automatically; without this,
			// GetExportedTypes can fail.
			return System.Reflection.Assembly.ReflectionOnlyLoad(args.Name);
		}
	}
}
