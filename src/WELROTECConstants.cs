/*
 * Holds the fixed package code string that PackageCode returns.
 */
namespace Dynamics.AX.Application
{
    public sealed class WELROTECConstants
    {
        public static string PackageCode
        {
            get
            {
                return "isabel-connector";
            }
        }
    }
}
