/*
 * Runs the start action only when the licence check, handed the check callback, returns true, and
 * sends any thrown exception to ExceptionHandler.Show.
 */
using System;

namespace MelneVan.Licensing
{
    public static class LicencingValidation
    {
        public static void StartIfValid(Action startProtected,
                                        Action checkSoftwarePotentialLicencing)
        {
            try
            {
                // On false, the start action is skipped and no error is shown.
                if (Licenses.IsSpLicenceValid(checkSoftwarePotentialLicencing))
                {
                    startProtected();
                }
            }
            catch (Exception exception)
            {
                Ac.Gui.Forms.ExceptionHandler.Show(exception);
            }
        }
    }
}
