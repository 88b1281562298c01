using SmartEdit;

namespace Core.Common.Helpers
{
    /// <summary>
    /// The string helpers as the newer code names them; the work is done by GLS.
    /// </summary>
    public static class StringsHelper
    {
        public static int StrToIntDef(string s, int defaultValue)
        {
            return GLS.StrToIntDef(s, defaultValue);
        }
    }
}
