/*
 * A command-line example that runs one library call per invocation and prints the result. Main
 * picks the call from the first argument and the exact argument count, always passes debug flag 1,
 * and uses a fresh Guid for the run. It returns 0 after any recognized command and 1 after
 * printing the usage line. A non-numeric ID argument makes int.Parse throw before any call is
 * made.
 */
using Beltadex.ZakupProgramu;
using Beltadex.ZakupProgramu.FirmaWS;
using System;
using System.IO;

namespace Przyklad
{
    /// <summary>
    /// Example of a calling program: each command makes one of the library's public calls against
    /// the stand-in site (debugWebService = 1) and prints what comes back.
    /// </summary>
    static class Program
    {
        const int DebugWebService = 1;

        [STAThread]
        static int Main(string[] args)
        {
            // A new Guid is made on every run, so calls made in separate runs never share an
            // identifier.
            Guid uidId = Guid.NewGuid();
            string polecenie = args.Length > 0 ? args[0] : string.Empty;

            if (polecenie == "wersja" && args.Length == 2)
            {
                // A null Version is printed as the "Brak aktualnej wersji" message rather than as
                // an empty version.
                Version wersja = FunkcjeFirmaWS.UstalAktualnaWersjeProgramu(int.Parse(args[1]), true, uidId, DebugWebService);
                Console.WriteLine(wersja == null ? "Brak aktualnej wersji" : "Aktualna wersja: " + wersja);
            }
            else if (polecenie == "kod" && args.Length == 4)
            {
                Wypisz(FunkcjeFirmaWS.ZnajdzKodAktywacyjny(int.Parse(args[1]), args[2], args[3], uidId, DebugWebService));
            }
            else if (polecenie == "aktywuj" && args.Length == 5)
            {
                var da = new DaneAktywacyjneProgramu() { IdProgramu = int.Parse(args[1]), WersjaJakoTekst = args[2], IdWygenerowanyPrzezProgram = args[3], NrLicencji = args[4] };
                Wypisz(FunkcjeFirmaWS.AktywujProgram(da, uidId, DebugWebService));
            }
            else if (polecenie == "komunikat" && args.Length == 2)
            {
                // The whole file is read as text and parsed in the flat name-tab-value format. Per
                // the tests, empty text gives a null helper, and the call then returns
                // BladWywolania instead of throwing.
                var helper = ZapiszKomunikatOdKlientaHelper.DeserializeFromFlatFile(File.ReadAllText(args[1]));
                Console.WriteLine("Status: " + FunkcjeFirmaWS.ZapiszKomunikatOdKlienta(helper, DebugWebService));
            }
            else if (polecenie == "zakup" && (args.Length == 3 || args.Length == 4))
            {
                // The fourth argument is optional: with three arguments NipLubPesel is left null.
                var helper = new ZakupProgramuHelper() { UidId = uidId, IdProgramu = int.Parse(args[1]), WersjaProgramuJakoTekst = args[2], NipLubPesel = args.Length == 4 ? args[3] : null };
                bool wynik = FunkcjeZakupuProgramu.PokazOknoZakupuProgramu(helper, DebugWebService);
                // UidZamowienia is read back from the helper, which the purchase call fills in
                // only when an order is placed.
                Console.WriteLine("Wynik: " + wynik + ", UidZamowienia: " + helper.UidZamowienia);
            }
            else
            {
                Console.WriteLine("Polecenia: wersja ID | kod ID WERSJA IDWYGENEROWANY | aktywuj ID WERSJA IDWYGENEROWANY NRLICENCJI | komunikat PLIK | zakup ID WERSJA [NIP]");
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Both activation calls return the same result type, so one printer covers them.
        /// </summary>
        static void Wypisz(WynikAktywacjiProgramu wynik)
        {
            Console.WriteLine("Status: " + wynik.Status + ", Komunikat: " + wynik.Komunikat);
        }
    }
}
