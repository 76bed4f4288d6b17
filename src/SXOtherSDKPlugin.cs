namespace SXPluginSDK
{
	/// <summary>
	/// Catch-all for channel SDKs; the default CustomMethod does nothing, so unsupported calls are
	/// silently ignored.
	/// </summary>
	public abstract class SXOtherSDKPlugin
	{
		/// <summary>
		/// 自定义方法
		/// </summary>
		/// <param name="sdkName">sdk名字</param>
		/// <param name="methodName">要调用的方法</param>
		public virtual void CustomMethod(string sdkName,string methodName)
		{
			
		}
	}
}
