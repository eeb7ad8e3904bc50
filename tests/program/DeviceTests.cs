using Sybase.PowerBuilder;
using Xunit;

namespace Tests
{
	public class DeviceTests
	{
		[Fact]
		public void LicenceKeyIsNotAttachedSoTheHandleIsInvalid()
		{
			PBString buffer = new string(' ', 255);
			Assert.Equal((int)c__taltania.sk_invalid_handle_value, (int)c__taltania.sk_open(60903, ref buffer));
		}
	}
}
