/*
 * Runs a protected start action only when the licence check, which receives the check callback,
 * returns true.
 */
using System;
using Ac.Gui.Forms;

namespace SelreVik.Licensing
{
    public static class LicencingValidation
    {

        public static void StartIfValid(Action startProtected, Action checkSoftwarePotentialLicencing)
        {
            try
            {
                if (Licenses.IsSpLicenceValid(checkSoftwarePotentialLicencing))
                {
                    startProtected();
                }
            }
            catch (Exception error)
            {
                // Failures from the check or from startProtected are shown to the user and not
                // rethrown.
                ExceptionHandler.Show(error);
            }
        }
    }
}
