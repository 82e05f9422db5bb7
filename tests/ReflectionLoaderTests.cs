using global::System.AddIn;
using global::Xunit;

namespace Cyrofen
{
	[AddIn("Sample")]
	public class SampleAddIn
	{
	}

	public class ReflectionLoaderTests
	{
		[Fact]
		public void FindsMarkedType()
		{
			Assert.Equal(typeof(SampleAddIn).FullName, new ReflectionLoader().GetEntryPoint(typeof(SampleAddIn).Assembly.Location));
		}

		[Fact]
		public void FallsBackToFileName()
		{
			ReflectionLoader loader = new ReflectionLoader();
			Assert.Equal("Cyrofen.Main", loader.GetEntryPoint(typeof(ReflectionLoader).Assembly.Location));
			Assert.Equal("Missing.Main", loader.GetEntryPoint("Missing.dll"));
		}
	}
}
