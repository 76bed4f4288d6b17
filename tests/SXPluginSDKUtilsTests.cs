/*
 * Checks GetCustomBannerPosition on a 1080 x 1920 screen. Screen points come back with y counted
 * from the top, and world points pass through a camera first, so (1, -2) gives 732,1344.
 */
using UnityEngine;
using Xunit;

namespace SXPluginSDK.Tests
{
	public class SXPluginSDKUtilsTests
	{
		[Fact]
		public void GetCustomBannerPositionGivesTopLeftPixels()
		{
			Screen.width = 1080;
			Screen.height = 1920;
			Vector2Int screen = SXPluginSDKUtils.GetCustomBannerPosition(new Vector2(100.7f, 100.7f));
			Assert.Equal(new[] { 100, 1819 }, new[] { screen.x, screen.y });
			Vector2Int world = SXPluginSDKUtils.GetCustomBannerPosition(new Vector2(1f, -2f), new Camera());
			Assert.Equal(new[] { 732, 1344 }, new[] { world.x, world.y });
		}
	}
}
