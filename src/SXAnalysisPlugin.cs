using System.Collections.Generic;

namespace SXPluginSDK
{
	/// <summary>
	/// Per-channel analytics backend; parameter keys and value types a channel accepts are up to
	/// that channel.
	/// </summary>
	public abstract class SXAnalysisPlugin
	{
		/// <summary>
		/// 自定义事件
		/// </summary>
		/// <param name="eventID">事件ID</param>
		/// <param name="parameters">要上报的参数</param>
		public abstract void CustomEvent(string eventID, Dictionary<string, object> parameters);
	}
}
