/*
 * Static wrappers around single web-service calls, each building a fresh FirmaWebService from
 * debugWebService, calling the proxy once and turning failures into a return value instead of an
 * exception. The version lookup yields null, the two activation calls yield a result with Status
 * BladWywolania and the exception message in Komunikat, and the message save yields BladWywolania.
 */
using Beltadex.ZakupProgramu.FirmaWS;
using System;

namespace Beltadex.ZakupProgramu
{
    public static class FunkcjeFirmaWS
    {
        public static Version UstalAktualnaWersjeProgramu(int idProgramu, bool czyWersjaClrProgramu, Guid uidId, int debugWebService = -1)
        {
            Version result = null;

            try
            {
                FirmaWebService fws = new FirmaWebService(debugWebService);
                var wersjaAsText = fws.Service.UstalAktualnaWersjeProgramu(idProgramu, czyWersjaClrProgramu, uidId);
                // A null or empty reply means no version, so null is returned; text that is not a
                // valid version string throws inside the try and also ends as null.
                if (!string.IsNullOrEmpty(wersjaAsText))
                {
                    result = new Version(wersjaAsText);
                }
            }
            catch (Exception)
            { }

            return result;
        }

        public static WynikAktywacjiProgramu ZnajdzKodAktywacyjny(int idProgramu, string wersjaProgramuJakoTekst, string idWygenerowanyPrzezProgram, Guid uidId, int debugWebService = -1)
        {
            // Pre-filled so that a failure before any reply arrives still returns a non-null
            // object carrying the error status.
            WynikAktywacjiProgramu result = new WynikAktywacjiProgramu() { Status = StatusAktywacjiProgramu.BladWywolania };

            try
            {
                FirmaWebService fws = new FirmaWebService(debugWebService);
                result = fws.Service.ZnajdzKodAktywacyjny(idProgramu, wersjaProgramuJakoTekst, idWygenerowanyPrzezProgram, uidId);
            }
            catch (Exception exc)
            {
                result.Komunikat = (exc.InnerException ?? exc).Message;
            }

            return result;
        }

        public static WynikAktywacjiProgramu AktywujProgram(DaneAktywacyjneProgramu da, Guid uidId, int debugWebService = -1)
        {
            WynikAktywacjiProgramu result = new WynikAktywacjiProgramu() { Status = StatusAktywacjiProgramu.BladWywolania };

            try
            {
                FirmaWebService fws = new FirmaWebService(debugWebService);
                result = fws.Service.AktywujProgram(da, uidId);
            }
            catch (Exception exc)
            {
                result.Komunikat = (exc.InnerException ?? exc).Message;
            }

            return result;
        }

        public static StatusZapisuKomunikatuOdKlienta ZapiszKomunikatOdKlienta(ZapiszKomunikatOdKlientaHelper helper, int debugWebService = -1)
        {
            try
            {
                FirmaWebService fws = new FirmaWebService(debugWebService);
                // A null helper throws inside the try and is reported as BladWywolania, like any
                // failed call.
                return fws.Service.ZapiszKomunikatOdKlienta(helper.IdProgramu, helper.WersjaProgramuJakoTekst, helper.IdWygenerowanyPrzezProgram, helper.KomunikatOdKlienta, helper.UidId);
            }
            catch (Exception)
            { }

            return StatusZapisuKomunikatuOdKlienta.BladWywolania;
        }
    }
}
