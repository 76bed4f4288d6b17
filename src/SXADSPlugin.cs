namespace SXPluginSDK
{
	/// <summary>
	/// Per-channel ad backend; every call identifies its ad by the same name string, so create,
	/// load, show, hide and destroy must agree on that name.
	/// </summary>
	public abstract class SXADSPlugin
	{
		/// <summary>
		/// 创建广告
		/// </summary>
		/// <param name="name">广告名字</param>
		public abstract void Create(string name);

		/// <summary>
		/// Places an ad at a given screen rectangle; positions from SXPluginSDKUtils use a top-left
		/// origin, with y growing downward.
		/// </summary>
		public abstract void CreateCustom(string name,int x,int y,int width,int height);

		/// <summary>
		/// 加载广告
		/// </summary>
		/// <param name="name">广告名字</param>
		public abstract void LoadAds(string name);

		/// <summary>
		/// 显示广告
		/// </summary>
		/// <param name="name">广告名字</param>
		public abstract void ShowAds(string name);

		/// <summary>
		/// 隐藏广告
		/// </summary>
		/// <param name="name">广告名字</param>
		public abstract void HideAds(string name);

		public abstract bool AdsIsReady(string name);

		/// <summary>
		/// Moves an already created ad; x and y use the same top-left screen coordinates as
		/// CreateCustom.
		/// </summary>
		public abstract void ForceUpdatePosition(string name,int x,int y);

		/// <summary>
		/// 销毁广告
		/// </summary>
		/// <param name="name">广告名字</param>
		public abstract void Destory(string name);

		/// <summary>
		/// 同意权限
		/// </summary>
		/// <param name="name">权限唯一标示</param>
		public abstract bool IsPermission(string name);
	}
}
