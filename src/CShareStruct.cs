/*
 * Declares a plain value type carrying two integers, progress and result.
 */
namespace BrinoNix
{
    public struct CShareStruct
    {
        public int lProgress;
        public int lResult;
    }
}
