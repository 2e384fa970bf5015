// Stand-in for the licence server the add-in asks for its licence. This server holds no licences
// and grants none: every request is refused, whatever key, setting, date or caller. Not the
// add-in's code.
using System;

namespace LicenceServices
{
    public static class LicenceServer
    {
        /// <summary>
        /// Runs the caller's check as part of the request, then answers whether a valid licence
        /// was found. Exceptions from the check reach the caller. No licence is ever found here.
        /// </summary>
        public static bool FindValidLicence(Action check)
        {
            check();

            return false;
        }
    }
}
