namespace SXPluginSDK
{
	/// <summary>
	/// Ad callbacks, each keyed by the ad id.
	/// </summary>
	public interface ISXADSListener
	{
		void onAdLoaded(string adsID);
		/// <summary>
		/// onAdFailedToLoad
		/// </summary>
		/// <param name="adsID"></param>
		/// <param name="errorReason"></param>
		void onAdFailedToLoad(string adsID, string errorReason);

		void onAdStarted(string adsID);

		void onAdOpened(string adsID);

		void onAdClosed(string adsID);

		/// <summary>
		/// onAdLeftApplication 广告将退出游戏,停止声音等资源占用
		/// </summary>
		/// <param name="adsID"></param>
		void onAdLeftApplication(string adsID);

		/// <summary>
		/// Carries the reward type and amount reported for the ad.
		/// </summary>
		void onAdRewarded(string adsID, string type, float amount);
		void onAdCompleted(string adsID);
	}
}
