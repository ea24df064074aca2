/*
 * Checks that FirmaWebService picks its address from the debug flag. Flag 1 gives the local
 * address, while no argument or 0 gives the other one. Changing CzyDebug later also re-points a
 * Service object that was already fetched.
 */
using Xunit;

namespace Beltadex.ZakupProgramu.Tests
{
    public class FirmaWebServiceTests
    {
        const string AdresDebug = "http://localhost/StronaASP/FirmaWS.asmx";
        const string AdresRelease = "https://www.vendor.example/FirmaWS.asmx";

        [Fact]
        public void Adresy_ZaleznieOdTrybu()
        {
            Assert.Equal(AdresDebug, new FirmaWebService(1).ServiceUri.ToString());
            // The parameterless constructor behaves like flag 0.
            Assert.Equal(AdresRelease, new FirmaWebService().ServiceUri.ToString());
            Assert.Equal(AdresRelease, new FirmaWebService(0).ServiceUri.ToString());
        }

        [Fact]
        public void CzyDebug_PrzestawiaUtworzonyJuzSerwis()
        {
            var fws = new FirmaWebService(1);
            var serwis = fws.Service;

            // The Url is checked on the object fetched earlier, not on a newly fetched one.
            fws.CzyDebug = false;
            Assert.Equal(AdresRelease, serwis.Url);
            fws.CzyDebug = true;
            Assert.Equal(AdresDebug, serwis.Url);
        }
    }
}
