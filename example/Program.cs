/*
 * Walks a console run through SXPluginSDKMgr with a demo channel. Main registers DemoSystem, then
 * makes each init, ad, analysis and app call once. DemoSystem prints the calls it gets and hands
 * out its three plugin instances. DemoADS tracks which ad names were created and loaded, and
 * reports ad events through SXPluginSDKMgr.ADSListener. Main sets that listener to a DemoListener,
 * which prints each event, so the listener has to be set before the first ad call.
 */
using System;
using System.Collections.Generic;
using SXPluginSDK;
using UnityEngine;

namespace Example
{
	/// <summary>
	/// The game's channel; its plugins print each call they get and answer from what they were told.
	/// </summary>
	class DemoSystem : SXSystem
	{
		/// <summary>
		/// Each plugin is made once with the system, so its property returns the same instance on
		/// every read.
		/// </summary>
		readonly SXADSPlugin m_ADS = new DemoADS();
		readonly SXAnalysisPlugin m_Analysis = new DemoAnalysis();
		readonly SXOtherSDKPlugin m_Other = new DemoOther();

		public override void InitADS(string adsCfg, float scaleFactor)
		{
			Program.Print("InitADS " + adsCfg + " " + scaleFactor);
		}

		public override void InitAnalysis(string analysisCfg)
		{
			Program.Print("InitAnalysis " + analysisCfg);
		}

		public override void InitOtherSDK(string otherSDKCfg)
		{
			Program.Print("InitOtherSDK " + otherSDKCfg);
		}

		public override void SetAppPauseOnBackground(bool pause)
		{
			Program.Print("SetAppPauseOnBackground " + pause);
		}

		public override void ExiteGame()
		{
			Program.Print("ExiteGame");
		}

		public override string ChannelName { get { return "demo-store"; } }
		public override SXADSPlugin SXADSPlugin { get { return m_ADS; } }
		public override SXAnalysisPlugin SXAnalysisPlugin { get { return m_Analysis; } }
		public override SXOtherSDKPlugin SXOtherSDKPlugin { get { return m_Other; } }
	}

	/// <summary>
	/// Keeps the created ads by name with their position; raises ad events on SXPluginSDKMgr.ADSListener.
	/// </summary>
	class DemoADS : SXADSPlugin
	{
		/// <summary>
		/// Maps each created ad name to its last position as an "x,y" string; ForceUpdatePosition
		/// reads and rewrites it.
		/// </summary>
		readonly Dictionary<string, string> m_Created = new Dictionary<string, string>();
		/// <summary>
		/// Holds the names that loaded while created; AdsIsReady answers only from this set, so a
		/// created but unloaded ad is not ready.
		/// </summary>
		readonly HashSet<string> m_Loaded = new HashSet<string>();

		public override void Create(string name)
		{
			CreateCustom(name, 0, 0, 0, 0);
		}

		public override void CreateCustom(string name, int x, int y, int width, int height)
		{
			Program.Print("Create " + name + " at " + x + "," + y + " size " + width + "x" + height);
			m_Created[name] = x + "," + y;
		}

		public override void LoadAds(string name)
		{
			Program.Print("LoadAds " + name);
			// Only a created name loads; any other name gets onAdFailedToLoad with "never
			// created", as "video" does in Main.
			if (m_Created.ContainsKey(name))
			{
				m_Loaded.Add(name);
				SXPluginSDKMgr.ADSListener.onAdLoaded(name);
			}
			else
				SXPluginSDKMgr.ADSListener.onAdFailedToLoad(name, "never created");
		}

		public override bool AdsIsReady(string name)
		{
			return m_Loaded.Contains(name);
		}

		public override void ShowAds(string name)
		{
			SXPluginSDKMgr.ADSListener.onAdOpened(name);
		}

		public override void HideAds(string name)
		{
			SXPluginSDKMgr.ADSListener.onAdClosed(name);
		}

		public override void ForceUpdatePosition(string name, int x, int y)
		{
			// The name must already be created, since the dictionary indexer throws
			// KeyNotFoundException for an unknown one.
			Program.Print("ForceUpdatePosition " + name + " from " + m_Created[name] + " to " + x + "," + y);
			m_Created[name] = x + "," + y;
		}

		public override void Destory(string name)
		{
			Program.Print("Destory " + name);
			// Removing from both collections makes AdsIsReady false again; removing an absent name
			// does nothing.
			m_Created.Remove(name);
			m_Loaded.Remove(name);
		}

		public override bool IsPermission(string name)
		{
			return name == "privacy";
		}
	}

	class DemoAnalysis : SXAnalysisPlugin
	{
		public override void CustomEvent(string eventID, Dictionary<string, object> parameters)
		{
			// string.Join formats each dictionary entry as a KeyValuePair, so level 3 and win true
			// print as "[level, 3] [win, True]".
			Program.Print("CustomEvent " + eventID + " " + string.Join(" ", parameters));
		}
	}

	class DemoOther : SXOtherSDKPlugin
	{
	}

	class DemoListener : ISXADSListener
	{
		public void onAdLoaded(string adsID) { Program.Print("onAdLoaded " + adsID); }
		public void onAdFailedToLoad(string adsID, string errorReason) { Program.Print("onAdFailedToLoad " + adsID + ": " + errorReason); }
		public void onAdStarted(string adsID) { Program.Print("onAdStarted " + adsID); }
		public void onAdOpened(string adsID) { Program.Print("onAdOpened " + adsID); }
		public void onAdClosed(string adsID) { Program.Print("onAdClosed " + adsID); }
		public void onAdLeftApplication(string adsID) { Program.Print("onAdLeftApplication " + adsID); }
		public void onAdRewarded(string adsID, string type, float amount) { Program.Print("onAdRewarded " + adsID + " " + amount + " " + type); }
		public void onAdCompleted(string adsID) { Program.Print("onAdCompleted " + adsID); }
	}

	/// <summary>
	/// Plays the game: every call once, through SXPluginSDKMgr.
	/// </summary>
	static class Program
	{
		public static void Print(string line)
		{
			Console.WriteLine("  " + line);
		}

		static void Main()
		{
			try
			{
				// The manager refuses a null system with an exception ("System is Null"); it is
				// caught and printed so the run goes on to a real system.
				SXPluginSDKMgr.Init(null);
			}
			catch (Exception e)
			{
				Console.WriteLine("Init(null): " + e.Message);
			}
			SXPluginSDKMgr.Init(new DemoSystem());
			Console.WriteLine("ChannelName: " + SXPluginSDKMgr.ChannelName);
			SXPluginSDKMgr.InitADS("ads-cfg", 1.5f);
			SXPluginSDKMgr.InitAnalysis("analysis-cfg");
			SXPluginSDKMgr.InitOtherSDK("other-cfg");

			// Set before any ad call, since DemoADS raises its events through this listener.
			SXPluginSDKMgr.ADSListener = new DemoListener();
			SXADSPlugin ads = SXPluginSDKMgr.SXADSPlugin;
			// On the 1080 x 1920 screen, (100.7, 100.7) comes back as 100,1819: y is measured from
			// the other edge (1920 - 100.7 = 1819.3), and both values drop their fraction.
			Vector2Int pos = SXPluginSDKUtils.GetCustomBannerPosition(new Vector2(100.7f, 100.7f));
			Console.WriteLine("screen (100.7, 100.7) -> " + pos.x + "," + pos.y);
			ads.CreateCustom("banner", pos.x, pos.y, 320, 50);
			ads.Create("reward");
			ads.LoadAds("banner");
			ads.LoadAds("video");
			// Prints True for banner, which loaded above, and False for reward, which was created
			// but never loaded.
			Console.WriteLine("AdsIsReady banner " + ads.AdsIsReady("banner") + ", reward " + ads.AdsIsReady("reward"));
			ads.ShowAds("banner");
			// A new Camera has orthographicSize 5, giving 1920 / 10 = 192 pixels per unit, so
			// world (1, -2) lands at screen (540 + 192, 960 - 384) = (732, 576) and is returned as
			// 732,1344.
			pos = SXPluginSDKUtils.GetCustomBannerPosition(new Vector2(1f, -2f), new Camera());
			Console.WriteLine("world (1, -2) with a Camera -> " + pos.x + "," + pos.y);
			ads.ForceUpdatePosition("banner", pos.x, pos.y);
			ads.HideAds("banner");
			ads.Destory("banner");
			Console.WriteLine("AdsIsReady banner " + ads.AdsIsReady("banner") + ", IsPermission privacy " + ads.IsPermission("privacy") + ", gps " + ads.IsPermission("gps"));

			SXPluginSDKMgr.SXAnalysisPlugin.CustomEvent("level_end", new Dictionary<string, object> { { "level", 3 }, { "win", true } });
			// DemoOther overrides nothing, so the base SXOtherSDKPlugin's CustomMethod runs.
			SXPluginSDKMgr.SXOtherSDKPlugin.CustomMethod("share", "open");
			Console.WriteLine("CustomMethod share open: ignored");
			SXPluginSDKMgr.SetAppPauseOnBackground(true);
			SXPluginSDKMgr.ExiteGame();
		}
	}
}
