/*
 * Abstract platform backend that SXPluginSDKMgr forwards its calls to: subclasses supply the
 * initializers, the channel name and the three plugin instances, while pause and exit default to
 * doing nothing.
 */
namespace SXPluginSDK
{
	public abstract class SXSystem
	{
		public abstract void InitADS(string adsCfg,float scaleFactor);
		public abstract void InitAnalysis(string analysisCfg);
		public abstract void InitOtherSDK(string otherSDKCfg);
		public abstract string ChannelName { get; }

		public abstract SXADSPlugin SXADSPlugin { get; }
		public abstract SXAnalysisPlugin SXAnalysisPlugin { get; }
		public abstract SXOtherSDKPlugin SXOtherSDKPlugin { get; }

		public virtual void SetAppPauseOnBackground(bool pause)
		{

		}

		public virtual void ExiteGame()
		{
			
		}
	}
}
