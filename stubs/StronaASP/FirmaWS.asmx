<%@ WebService Language="C#" Class="FirmaWSAtrapa" %>
// Stand-in (stubs/) of the vendor's web service FirmaWS.asmx: answers are computed from the
// site's App_Data files and the call's input. The licence calls always refuse; orders are only
// recorded, never paid.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Services;
using Beltadex.ZakupProgramu.FirmaWS;

[WebService(Namespace = "http://www.vendor.example/")]
public class FirmaWSAtrapa : WebService
{
    static string Plik(string nazwa)
    {
        return HttpContext.Current.Server.MapPath("~/App_Data/" + nazwa);
    }

    // Tab-separated data lines of an App_Data file; lines starting with # are comments.
    static IEnumerable<string[]> Wiersze(string nazwa, int idProgramu)
    {
        return File.ReadAllLines(Plik(nazwa)).Where(l => l.Length > 0 && l[0] != '#').Select(l => l.Split('\t')).Where(k => int.Parse(k[0]) == idProgramu);
    }

    [WebMethod]
    public string UstalAktualnaWersjeProgramu(int idProgramu, bool czyWersjaClrProgramu, Guid uidId)
    {
        var wersje = Wiersze("Wersje.txt", idProgramu).FirstOrDefault();
        return wersje == null ? string.Empty : wersje[czyWersjaClrProgramu ? 1 : 2];
    }

    [WebMethod]
    public WynikAktywacjiProgramu ZnajdzKodAktywacyjny(int idProgramu, string wersjaProgramuJakoTekst, string idWygenerowanyPrzezProgram, Guid uidId)
    {
        return Odmowa(idProgramu);
    }

    [WebMethod]
    public WynikAktywacjiProgramu AktywujProgram(DaneAktywacyjneProgramu da, Guid uidId)
    {
        return Odmowa(da == null ? 0 : da.IdProgramu);
    }

    static WynikAktywacjiProgramu Odmowa(int idProgramu)
    {
        return new WynikAktywacjiProgramu { Status = StatusAktywacjiProgramu.Odmowa, Komunikat = "Atrapa serwera licencji odmawia aktywacji programu " + idProgramu + "." };
    }

    [WebMethod]
    public StatusZapisuKomunikatuOdKlienta ZapiszKomunikatOdKlienta(int idProgramu, string wersjaProgramuJakoTekst, string idWygenerowanyPrzezProgram, string komunikatOdKlienta, Guid uidId)
    {
        lock (typeof(FirmaWSAtrapa))
            File.AppendAllText(Plik("Komunikaty.txt"), string.Format("{0:s}\t{1}\t{2}\t{3}\t{4}\t{5}\n", DateTime.Now, idProgramu, wersjaProgramuJakoTekst, idWygenerowanyPrzezProgram, uidId, komunikatOdKlienta));
        return StatusZapisuKomunikatuOdKlienta.Zapisany;
    }

    [WebMethod]
    public WynikWypelnianiaProduktowMozliwychDoKupienia WypelnijListeProduktowMozliwychDoKupienia(int idProgramu, int modulyProgramu, string wersjaProgramu, bool czyProgramJestZaktywowany, string nipLubPesel, Guid uidId)
    {
        Version wersja;
        Version.TryParse(wersjaProgramu, out wersja);

        // Columns: program, product id, name, net price, network edition (0/1), update from version (- for a full licence).
        var lista = Wiersze("Produkty.txt", idProgramu)
            .Select(k => new ProduktDoKupienia { Id = int.Parse(k[1]), Nazwa = k[2], CenaNetto = decimal.Parse(k[3], CultureInfo.InvariantCulture), Ilosc = 1, CzyWersjaSieciowa = k[4] == "1", CzyAktualizacja = k[5] != "-", AktualizacjaOdWersjiJakoTekst = k[5] == "-" ? null : k[5] })
            .Where(p => !p.CzyAktualizacja || (wersja != null && wersja >= new Version(p.AktualizacjaOdWersjiJakoTekst)))
            .ToArray();
        Array.ForEach(lista, p => p.CenaBrutto = Math.Round(p.CenaNetto * 1.23m, 2));

        if (lista.Length == 0)
            return new WynikWypelnianiaProduktowMozliwychDoKupienia { StatusWykonania = StatusWypelnianiaProduktowMozliwychDoKupienia.NieWykonane, Komunikat = "Brak produktów do kupienia dla programu " + idProgramu + " w wersji " + wersjaProgramu + "." };

        return new WynikWypelnianiaProduktowMozliwychDoKupienia { StatusWykonania = StatusWypelnianiaProduktowMozliwychDoKupienia.Wykonane, ListaProduktow = lista };
    }

    [WebMethod]
    public WynikDodaniaZamowienia DodajZamowienie(ProduktDoKupienia[] listaProduktow, DaneKupujacego daneKupujacego, Guid uidId, string modulyProgramu)
    {
        var wynik = new WynikDodaniaZamowienia { UidZamowienia = Guid.NewGuid() };
        var k = daneKupujacego ?? new DaneKupujacego();
        var a = k.Adres ?? new AdresKupujacego();

        var zamowienie = new StringBuilder();
        zamowienie.AppendFormat("Zamówienie {0} z {1:s}, instalacja {2}, moduły: {3}\n", wynik.UidZamowienia, DateTime.Now, uidId, modulyProgramu);
        zamowienie.AppendFormat("Kupujący: {0} (kontrahent {1}), NIP/PESEL: {2}, tel. {3}, e-mail: {4}\n", k.NazwaFirmy, k.IdKontrahenta, k.NipLubPesel, k.Telefon, k.Email);
        zamowienie.AppendFormat("Adres: {0} {1} {2} {3}, {4} {5}, poczta {6}\n", a.SymbolUlicy, a.Ulica, a.NrDomu, a.NrLokalu, a.KodPocztowy, a.Miejscowosc, a.Poczta);
        foreach (var p in listaProduktow ?? new ProduktDoKupienia[0])
            zamowienie.AppendFormat("{0}\t{1}\t{2} x {3:N2} zł brutto\n", p.Id, p.Nazwa, p.Ilosc, p.CenaBrutto);

        Directory.CreateDirectory(Plik("Zamowienia"));
        File.WriteAllText(Plik("Zamowienia/" + wynik.UidZamowienia + ".txt"), zamowienie.ToString());
        return wynik;
    }
}
