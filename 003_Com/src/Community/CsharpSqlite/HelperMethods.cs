/*
 * Always reports that the code is not running under medium trust.
 */
namespace Community.CsharpSqlite
{
    internal static class HelperMethods
    {
        public static bool IsRunningMediumTrust()
        {
            return false;
        }
    }
}
