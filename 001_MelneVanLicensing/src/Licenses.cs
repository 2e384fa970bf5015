using System;
using LicenceServices;

namespace MelneVan.Licensing
{
    public static class Licenses
    {
        /// <summary>
        /// Runs the check against the licence server and answers whether a valid licence was
        /// found. Exceptions from the check are not caught here.
        /// </summary>
        public static bool IsSpLicenceValid(Action checkSoftwarePotentialLicencing)
        {
            return LicenceServer.FindValidLicence(checkSoftwarePotentialLicencing);
        }
    }
}
