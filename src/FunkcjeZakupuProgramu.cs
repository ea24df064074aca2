/*
 * Shows the purchase form modally and reports whether it closed with OK, copying the form's order
 * id back into the helper; any exception is shown in a message box and yields false.
 */
using Beltadex.ZakupProgramu.FirmaWS;
using System;
using System.Windows.Forms;

namespace Beltadex.ZakupProgramu
{
    public static class FunkcjeZakupuProgramu
    {
        public static bool PokazOknoZakupuProgramu(ZakupProgramuHelper zakupProgramuHelper, int debugWebService = -1)
        {
            bool result = false;

            try
            {
                // Cleared first so that, if the form fails to open, the caller sees Guid.Empty
                // instead of an earlier order id.
                zakupProgramuHelper.UidZamowienia = Guid.Empty;

                using (ZakupProgramuForm zpf = new ZakupProgramuForm(zakupProgramuHelper, debugWebService))
                {
                    DialogResult dialogResult = zpf.ShowDialog();
                    zakupProgramuHelper.UidZamowienia = zpf.UidZamowienia;
                    result = (dialogResult == DialogResult.OK);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show((exc.InnerException ?? exc).Message);
            }

            return result;
        }
    }
}
