/*
 * Checks that SXPluginSDKMgr throws on a null system. It then checks that each init, pause and
 * exit call reaches the registered SXSystem with its arguments, and that the manager returns that
 * system's channel name and plugins.
 */
using System;
using NSubstitute;
using Xunit;

namespace SXPluginSDK.Tests
{
	public class SXPluginSDKMgrTests
	{
		[Fact]
		public void InitRefusesNullThenHandsEveryCallToTheChannel()
		{
			// Assert.Throws matches the exact type, so the manager must throw Exception itself,
			// not a subclass.
			Assert.Equal("System is Null", Assert.Throws<Exception>(() => SXPluginSDKMgr.Init(null)).Message);
			SXSystem system = Substitute.For<SXSystem>();
			system.ChannelName.Returns("channel");
			SXPluginSDKMgr.Init(system);
			SXPluginSDKMgr.InitADS("ads", 2f);
			SXPluginSDKMgr.InitAnalysis("analysis");
			SXPluginSDKMgr.InitOtherSDK("other");
			SXPluginSDKMgr.SetAppPauseOnBackground(true);
			SXPluginSDKMgr.ExiteGame();
			system.Received().InitADS("ads", 2f);
			system.Received().InitAnalysis("analysis");
			system.Received().InitOtherSDK("other");
			system.Received().SetAppPauseOnBackground(true);
			system.Received().ExiteGame();
			Assert.Equal("channel", SXPluginSDKMgr.ChannelName);
			Assert.Same(system.SXADSPlugin, SXPluginSDKMgr.SXADSPlugin);
			Assert.Same(system.SXAnalysisPlugin, SXPluginSDKMgr.SXAnalysisPlugin);
			Assert.Same(system.SXOtherSDKPlugin, SXPluginSDKMgr.SXOtherSDKPlugin);
			// The listener is kept by the manager, not the system: reading it back gives the same
			// object.
			ISXADSListener listener = Substitute.For<ISXADSListener>();
			SXPluginSDKMgr.ADSListener = listener;
			Assert.Same(listener, SXPluginSDKMgr.ADSListener);
		}
	}
}
