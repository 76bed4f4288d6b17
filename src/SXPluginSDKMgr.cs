/*
 * Static entry point that forwards initialization, exit, the pause setting, the channel name and
 * plugin lookups to one SXSystem saved by Init. Init must be called first, because each member
 * other than ADSListener dereferences m_System and would throw a NullReferenceException before
 * then.
 */
using System;

namespace SXPluginSDK
{
	public class SXPluginSDKMgr
	{
		private static SXSystem m_System;
		/// <summary>
		/// Kept apart from the system, so it can be set before or after Init and stays null until
		/// assigned.
		/// </summary>
		private	static ISXADSListener m_ADSListener;

		public static void Init(SXSystem system)
		{
			// Rejecting null here keeps a later forwarded call from failing far from its cause.
			if (system == null)
				throw new Exception("System is Null");

			m_System = system;
		}
		/// <summary>
		/// init Ads plugin
		/// </summary>
		/// <param name="adsCfg">广告配置，不同渠道配置字段不同</param>
		public static void InitADS(string adsCfg,float scaleFactor)
		{
			m_System.InitADS(adsCfg,scaleFactor);
		}
		
		/// <summary>
		/// init Analysis plugin
		/// </summary>
		/// <param name="analysisCfg">数据分析配置,不同渠道配置字段不同 </param>
		public static void InitAnalysis(string analysisCfg)
		{
			m_System.InitAnalysis(analysisCfg);
		}
		
		/// <summary>
		/// init other plugin
		/// </summary>
		/// <param name="otherSDKCfg">其他SDK的配置,不同SDK配置字段不同</param>
		public static void InitOtherSDK(string otherSDKCfg)
		{
			m_System.InitOtherSDK(otherSDKCfg);
		}

		public static void ExiteGame()
		{
			m_System.ExiteGame();
		}

		public static void SetAppPauseOnBackground(bool pause)
		{
			m_System.SetAppPauseOnBackground(pause);
		}
		public static string ChannelName
		{
			get { return m_System.ChannelName; }
		}

		public static ISXADSListener ADSListener
		{
			get
			{
				return m_ADSListener;
			}

			set
			{
				m_ADSListener = value;
			}
		}

		public static SXADSPlugin SXADSPlugin
		{
			get{ return m_System.SXADSPlugin; }
		}

		public static SXAnalysisPlugin SXAnalysisPlugin
		{
			get{ return m_System.SXAnalysisPlugin;}
		}

		public static SXOtherSDKPlugin SXOtherSDKPlugin
		{
			get{ return m_System.SXOtherSDKPlugin;}
		}
	}
}
