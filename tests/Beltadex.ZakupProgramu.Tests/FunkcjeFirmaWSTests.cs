/*
 * Calls each FunkcjeFirmaWS function against the site served at the debug address and checks the
 * answers that site gives. The tests cover versions for known and unknown programs, refused
 * activations, saving a client message, and parsing the flat name-tab-value text that
 * ZapiszKomunikatOdKlientaHelper reads. The first three tests need that site to be running.
 */
using Beltadex.ZakupProgramu.FirmaWS;
using System;
using Xunit;

namespace Beltadex.ZakupProgramu.Tests
{
    // Run against the stand-in site that stubs/start serves at the debug address.
    public class FunkcjeFirmaWSTests
    {
        const int DebugWebService = 1;

        [Fact]
        public void UstalAktualnaWersjeProgramu_ZnanyINieznanyProgram()
        {
            Assert.Equal(new Version(5, 2, 1, 0), FunkcjeFirmaWS.UstalAktualnaWersjeProgramu(50, true, Guid.NewGuid(), DebugWebService));
            Assert.Equal(new Version(4, 9, 3, 0), FunkcjeFirmaWS.UstalAktualnaWersjeProgramu(50, false, Guid.NewGuid(), DebugWebService));
            // An unknown program ID gives null rather than an exception.
            Assert.Null(FunkcjeFirmaWS.UstalAktualnaWersjeProgramu(7, true, Guid.NewGuid(), DebugWebService));
        }

        [Fact]
        public void KodAktywacyjnyIAktywacja_SaOdrzucane()
        {
            var wynikKodu = FunkcjeFirmaWS.ZnajdzKodAktywacyjny(50, "5.2.1.0", "ABC123", Guid.NewGuid(), DebugWebService);
            var wynikAktywacji = FunkcjeFirmaWS.AktywujProgram(new DaneAktywacyjneProgramu() { IdProgramu = 50, WersjaJakoTekst = "5.2.1.0", NrLicencji = "L-1" }, Guid.NewGuid(), DebugWebService);

            // Both calls are refused, and each message mentions the program ID 50.
            Assert.Equal(StatusAktywacjiProgramu.Odmowa, wynikKodu.Status);
            Assert.Contains("50", wynikKodu.Komunikat);
            Assert.Equal(StatusAktywacjiProgramu.Odmowa, wynikAktywacji.Status);
            Assert.Contains("50", wynikAktywacji.Komunikat);
        }

        [Fact]
        public void ZapiszKomunikatOdKlienta_ZapisanyALubBladDlaBrakuDanych()
        {
            // One field per line, with the name and value separated by a single tab.
            var helper = ZapiszKomunikatOdKlientaHelper.DeserializeFromFlatFile("IdProgramu\t50\nWersjaProgramuJakoTekst\t5.2.1.0\nKomunikatOdKlienta\tProszę o kontakt\n");

            Assert.Equal(StatusZapisuKomunikatuOdKlienta.Zapisany, FunkcjeFirmaWS.ZapiszKomunikatOdKlienta(helper, DebugWebService));
            // A null helper is reported through the status value, not thrown.
            Assert.Equal(StatusZapisuKomunikatuOdKlienta.BladWywolania, FunkcjeFirmaWS.ZapiszKomunikatOdKlienta(null, DebugWebService));
        }

        [Fact]
        public void DeserializeFromFlatFile_CzytaPolaIPomijaZleWiersze()
        {
            var uid = Guid.NewGuid();
            // Traced against the assertions: IdProgramu, UidId and IdWygenerowanyPrzezProgram are
            // read. The KomunikatOdKlienta line has two tabs and is skipped, and the unknown name
            // "Nieznane" is ignored. WersjaProgramuJakoTekst, which comes after the empty line, is
            // never read, so reading stops at the first empty line.
            var helper = ZapiszKomunikatOdKlientaHelper.DeserializeFromFlatFile(
                "IdProgramu\t12\nUidId\t" + uid + "\nKomunikatOdKlienta\ttekst\tz tabulatorem\nIdWygenerowanyPrzezProgram\tXYZ\nNieznane\t1\n\nWersjaProgramuJakoTekst\t1.0\n");

            Assert.Equal(12, helper.IdProgramu);
            Assert.Equal(uid, helper.UidId);
            Assert.Equal("XYZ", helper.IdWygenerowanyPrzezProgram);
            Assert.Null(helper.KomunikatOdKlienta);
            Assert.Null(helper.WersjaProgramuJakoTekst);
            // Empty input gives null, not an empty helper.
            Assert.Null(ZapiszKomunikatOdKlientaHelper.DeserializeFromFlatFile(string.Empty));
        }
    }
}
