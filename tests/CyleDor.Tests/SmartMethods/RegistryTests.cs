using Microsoft.Win32;
using Xunit;

namespace CyleDor.Tests.SmartMethods
{
	/// <summary>
	/// Reads settings of the current user's registry (under Mono a folder below the home folder).
	/// </summary>
	public class RegistryTests
	{
		/// <summary>
		/// The root keys exist but hold no style, colour or temp folder choice yet: the defaults
		/// are returned.
		/// </summary>
		[Fact]
		public void DefaultsHoldWhenValuesAreMissing()
		{
			using (RegistryKey root = Registry.CurrentUser.CreateSubKey(@"Software\GARLETIX-WELROFEN\TaskCenter"))
			{
				root.DeleteValue("Style", false);
				root.DeleteValue("FormBackColor", false);
			}
			using (RegistryKey dms = Registry.CurrentUser.CreateSubKey(@"Software\GARLETIX-WELROFEN\Dms"))
			{
				dms.DeleteValue("LocalUserDmsTempDirectory", false);
			}

			Assert.Equal(new[] { "TaskCenterDefault", "252;252;254" }, WELROFEN.SmartMethods.Registry.GetStyle());
			Assert.True(WELROFEN.SmartMethods.Registry.GetLocalUserDmsTempDirectory());
		}
	}
}
