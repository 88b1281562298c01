using System.Runtime.InteropServices;

namespace Core.Common
{
    /// <summary>
    /// Releases the Word objects that the add-in takes; anything that is not a COM object (as
    /// when the host is not Word itself) has nothing to release.
    /// </summary>
    public static class ComHelper
    {
        public static void Release(object item)
        {
            if (item != null && Marshal.IsComObject(item))
            {
                Marshal.ReleaseComObject(item);
            }
        }
    }
}
