using System.Globalization;
using System.Threading;
using OrangeNote.Utility;
using Xunit;

namespace OrangeNote.Tests
{
	public class ByteSizeTests
	{
		public ByteSizeTests() => Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;

		[Fact]
		public void SizesAreWrittenInTheirUnit()
		{
			Assert.Equal("1.5MB", ByteSize.ToString(1572864));
			Assert.Equal("0bytes", ByteSize.ToString(0));
			Assert.Equal("1byte", ByteSize.ToString(1));
			Assert.Equal("1023bytes", ByteSize.ToString(1023, 2));
			Assert.Equal("2K", ByteSize.ToString(1536, 3));
			Assert.Equal("1.00MB", ByteSize.ToString(1048576, 2));
			Assert.Equal("2.250GB", ByteSize.ToString(2415919104, 3));
		}
	}
}
