// A plain stand-in for the Unity engine, which can't run here: only what SXPluginSDK, its example
// and its tests call. A Unity project uses the real engine instead.
namespace UnityEngine
{
	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static implicit operator Vector3(Vector2 v)
		{
			return new Vector3(v.x, v.y, 0f);
		}

		public static implicit operator Vector2(Vector3 v)
		{
			return new Vector2(v.x, v.y);
		}
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Vector2Int
	{
		public int x;
		public int y;

		public static Vector2Int zero
		{
			get { return new Vector2Int(); }
		}

		public void Set(int x, int y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public class Object
	{
		/// <summary>
		/// True when the object exists, as `if (camera)` asks.
		/// </summary>
		public static implicit operator bool(Object exists)
		{
			return !ReferenceEquals(exists, null);
		}
	}

	/// <summary>
	/// Screen size in pixels; a phone's 1080 x 1920 unless set.
	/// </summary>
	public static class Screen
	{
		public static int width = 1080;
		public static int height = 1920;
	}

	/// <summary>
	/// An orthographic camera at the world origin.
	/// </summary>
	public class Camera : Object
	{
		/// <summary>
		/// Half the world height the screen shows.
		/// </summary>
		public float orthographicSize = 5f;

		/// <summary>
		/// Screen pixels with a bottom-left origin, y growing upward; the world origin is at the
		/// screen's centre.
		/// </summary>
		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			float pixelsPerUnit = Screen.height / (2f * orthographicSize);
			return new Vector3(Screen.width / 2f + position.x * pixelsPerUnit, Screen.height / 2f + position.y * pixelsPerUnit, position.z);
		}
	}
}
