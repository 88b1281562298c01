using System.Globalization;

namespace Atomic.Api
{
    public static class StringExtension
    {
        /// <summary>The number written with a point, as the update service writes versions; else the default.</summary>
        public static float ToFloatDefault(this string value, float defaultValue)
        {
            float result;
            return float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
        }
    }
}
