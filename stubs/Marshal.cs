// Stand-in for System.Runtime.InteropServices.Marshal.ReleaseComObject. Mono has no COM, and the
// real method throws for every object that is not a COM wrapper. This class sits in the program's
// own namespace, so Form_직원_일괄_추가 binds to it before the one its using brings in. The Excel
// stand-in holds no COM reference, so there is nothing to release.
namespace 연차_관리
{
    public static class Marshal
    {
        /// <summary>
        /// Returns the reference count left, which is always 0 here.
        /// </summary>
        public static int ReleaseComObject(object o)
        {
            return 0;
        }
    }
}
