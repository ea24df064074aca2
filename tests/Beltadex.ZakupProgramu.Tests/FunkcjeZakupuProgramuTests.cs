/*
 * Runs the real purchase dialog end to end. A fake xdg-open script placed first on PATH records
 * the address the form would open. A one-shot WinForms timer, running inside the dialog's modal
 * loop, checks the first product and clicks "Zamów". The test then checks the return value, the
 * order Uid written to the helper, and the recorded order-form address.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Beltadex.ZakupProgramu.Tests
{
    // Opens the dialog under Xvfb against the stand-in site; the browser is a recording xdg-open.
    public class FunkcjeZakupuProgramuTests
    {
        [Fact]
        public void PokazOknoZakupuProgramu_ZamowienieZaznaczonegoProduktu()
        {
            string katalog = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(katalog);
            string xdgOpen = Path.Combine(katalog, "xdg-open");
            // The script appends its first argument to a file named after itself with ".txt"
            // added.
            File.WriteAllText(xdgOpen, "#!/bin/sh\necho \"$1\" >> \"$0.txt\"\n");
            Process.Start("chmod", "+x " + xdgOpen).WaitForExit();
            // The directory is put first on PATH so this script is found before any other
            // xdg-open, which the form calls on Unix.
            Environment.SetEnvironmentVariable("PATH", katalog + ":" + Environment.GetEnvironmentVariable("PATH"));

            var helper = new ZakupProgramuHelper() { UidId = Guid.NewGuid(), IdProgramu = 50, WersjaProgramuJakoTekst = "5.2.1.0", NazwaFirmy = "Test" };
            int liczbaProduktow = 0;
            Exception bladWOknie = null;

            // Drives the modal dialog from its own message loop; whatever happens, the dialog is closed.
            var timer = new System.Windows.Forms.Timer() { Interval = 500 };
            // The first action stops the timer, so the handler runs only once even though the
            // dialog keeps its message loop going.
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                Form okno = null;
                try
                {
                    // Assumes the most recently opened form is the purchase dialog.
                    okno = Application.OpenForms.Cast<Form>().Last();
                    var lista = (CheckedListBox)okno.Controls.Find("checkedListBoxProdukty", true)[0];
                    liczbaProduktow = lista.Items.Count;
                    lista.SetItemChecked(0, true);
                    ((Button)okno.Controls.Find("buttonZamow", true)[0]).PerformClick();
                }
                catch (Exception exc)
                {
                    bladWOknie = exc;
                }
                // After a successful order the dialog has already closed itself through
                // DialogResult. Otherwise it is closed here, so that PokazOknoZakupuProgramu
                // returns and the test does not hang.
                if (okno != null && okno.Visible)
                    okno.Close();
            };
            timer.Start();

            // Blocks until the dialog closes. The timer's Tick handler runs inside this call.
            bool wynik = FunkcjeZakupuProgramu.PokazOknoZakupuProgramu(helper, 1);
            timer.Dispose();

            Assert.Null(bladWOknie);
            Assert.True(liczbaProduktow > 0);
            Assert.True(wynik);
            Assert.NotEqual(Guid.Empty, helper.UidZamowienia);

            string zapis = xdgOpen + ".txt";
            // The script runs as a separate process, so the test waits up to 50 × 100 ms, or 5
            // seconds, for its file to appear.
            for (int i = 0; i < 50 && !File.Exists(zapis); i++)
                Thread.Sleep(100);
            // Trim removes the newline that echo appends.
            Assert.Equal("http://localhost/StronaASP/Zamowienia/Formularz.aspx?UidZamowienia=" + helper.UidZamowienia, File.ReadAllText(zapis).Trim());
        }
    }
}
