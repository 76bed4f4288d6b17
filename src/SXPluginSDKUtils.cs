/*
 * Turns a point into integer top-left-origin pixel coordinates for a custom banner, projecting
 * through the camera when one is given.
 */
using UnityEngine;

namespace SXPluginSDK
{
    public static class SXPluginSDKUtils
    {
        public static Vector2Int GetCustomBannerPosition(Vector2 worldPos, Camera camera = null)
        {
            Vector2Int pos = Vector2Int.zero;
            Vector2 result = worldPos;
            if (camera)
            {
                result = camera.WorldToScreenPoint(worldPos);
            }
            // Unity screen y grows upward, so it is flipped: with height 1920, y 100 gives 1820;
            // the casts drop fractions.
            pos.Set((int)result.x, (int)(Screen.height - result.y));
            return pos;
        }
    }
}
