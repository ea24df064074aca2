/*
 * Holds one purchase session for a program. The constructor copies program and buyer data from the
 * helper into properties and a FirmaWS.DaneKupujacego. WypelnijListeProduktowDoKupienia then asks
 * the web service for products that can be bought, stores them in ListaProduktowDoKupienia and
 * records whether any are updates or network versions. ListaProduktowDoWyswietlenia filters that
 * list by the two CzyChceKupicTylko choices. DodajZamowienie sends the chosen products with the
 * buyer data and stores the result, which AdresFormularzaZArgumentami needs to build the order
 * form address.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltadex.ZakupProgramu
{
    internal class ZakupProgramuModel
    {
        #region Stałe niepubliczne - Const

        private const int IdProgramuFaktura = 50;

        #endregion


        #region Zmienne prywatne - Private Fields

        /// <summary>
        /// When this is set to a non-empty value, it replaces the buyer's NIP or PESEL in the value
        /// that NipLubPesel returns.
        /// </summary>
        private string _nipLubPesel;

        private List<FirmaWS.ProduktDoKupienia> _listaProduktowDoKupienia;

        /// <summary>
        /// This is rebuilt on every read of ListaProduktowDoWyswietlenia, so it holds only the
        /// latest filtered copy.
        /// </summary>
        private List<FirmaWS.ProduktDoKupienia> _listaProduktowDoWyswietlenia;

        private FirmaWebService _firmaWebService;

        /// <summary>
        /// Passed unchanged to the FirmaWebService constructor; the constructor's default for it is
        /// -1.
        /// </summary>
        private int _debugWebService;

        #endregion


        #region Konstruktory - Constr

        /// <summary>
        /// A null helper throws ApplicationException. WersjaProgramuJakoTekst must parse as a
        /// Version such as "2.1.0", or the constructor throws. ModulyProgramu is not set here, so
        /// it stays 0 until assigned.
        /// </summary>
        public ZakupProgramuModel(ZakupProgramuHelper zph, int debugWebService = -1)
        {
            if (zph == null)
                throw new ApplicationException("Konstruktor " + typeof(ZakupProgramuModel).Name + " ZakupProgramuSerializacja nie może być null");

            _debugWebService = debugWebService;

            UidId = zph.UidId;
            IdProgramu = zph.IdProgramu;
            CzyWersjaClrProgramu = zph.CzyWersjaClrProgramu;
            WersjaProgramu = new Version(zph.WersjaProgramuJakoTekst);
            CzyProgramJestZaktywowany = zph.CzyProgramJestZaktywowany;

            // The buyer data is built once here and later sent as-is by DodajZamowienie.
            DaneKupujacego = new FirmaWS.DaneKupujacego();
            DaneKupujacego.IdKontrahenta = zph.IdKontrahenta;
            DaneKupujacego.NipLubPesel = zph.NipLubPesel;
            DaneKupujacego.NazwaFirmy = zph.NazwaFirmy;
            DaneKupujacego.Telefon = zph.Telefon;
            DaneKupujacego.Email = zph.Email;

            DaneKupujacego.Adres = new FirmaWS.AdresKupujacego();
            DaneKupujacego.Adres.SymbolUlicy = zph.SymbolUlicy;
            DaneKupujacego.Adres.Ulica = zph.Ulica;
            DaneKupujacego.Adres.NrDomu = zph.NrDomu;
            DaneKupujacego.Adres.NrLokalu = zph.NrLokalu;
            DaneKupujacego.Adres.Miejscowosc = zph.Miejscowosc;
            DaneKupujacego.Adres.KodPocztowy = zph.KodPocztowy;
            DaneKupujacego.Adres.Poczta = zph.Poczta;
        }

        #endregion


        #region Zmienne i właściwości publiczne - Public Fields and Properties

        public Guid UidId { get; set; }

        public int IdProgramu { get; set; }

        public int ModulyProgramu { get; set; }

        public bool CzyWersjaClrProgramu { get; set; }

        public Version WersjaProgramu { get; set; }

        public bool CzyProgramJestZaktywowany { get; set; }

        public FirmaWS.DaneKupujacego DaneKupujacego { get; set; }

        public int IdProduktu { get; set; }



        public FirmaWS.WynikWypelnianiaProduktowMozliwychDoKupienia WynikWypelniania { get; set; }

        public FirmaWS.WynikDodaniaZamowienia WynikDodaniaZamowienia { get; set; }




        public bool CzyPokazacPrzyciskPorownaniaWersji
        {
            get
            {
                return IdProgramu == IdProgramuFaktura;
            }
        }

        public string AdresFormularzaZArgumentami
        {
            get
            {
                // This needs a prior DodajZamowienie; while WynikDodaniaZamowienia is null,
                // reading it throws NullReferenceException. The relative path is appended to
                // FirmaUri with no separator added.
                return string.Format(@"{0}Zamowienia/Formularz.aspx?UidZamowienia={1}", FirmaWebService.FirmaUri.ToString(), WynikDodaniaZamowienia.UidZamowienia);
            }
        }

        public string NipLubPesel
        {
            get
            {
                // A null or empty local value falls back to the buyer data, so setting "" restores
                // the buyer's NIP or PESEL.
                if (string.IsNullOrEmpty(_nipLubPesel) && DaneKupujacego != null)
                    return DaneKupujacego.NipLubPesel;

                return _nipLubPesel;
            }

            set
            {
                if (_nipLubPesel == value)
                    return;

                _nipLubPesel = value;
            }
        }


        public bool CzySaJakiekolwiekAktualizacje { get; private set; }

        public bool CzySaJakiekolwiekWersjeSieciowe { get; private set; }


        public bool CzyChceKupicTylkoAktualizacje { get; set; }

        public bool CzyChceKupicTylkoWersjeSieciowa { get; set; }


        public List<FirmaWS.ProduktDoKupienia> ListaProduktowDoKupienia
        {
            get
            {
                if (_listaProduktowDoKupienia == null)
                    _listaProduktowDoKupienia = new List<FirmaWS.ProduktDoKupienia>();

                return _listaProduktowDoKupienia;
            }
        }


        public List<FirmaWS.ProduktDoKupienia> ListaProduktowDoWyswietlenia
        {
            get
            {
                // A new list is built on each read. A product is kept only when both of its flags
                // exactly match the user's choices. For example, with both choices false, only
                // full products that are not network versions appear, and a network update appears
                // only when both choices are true.
                _listaProduktowDoWyswietlenia = new List<FirmaWS.ProduktDoKupienia>();

                ListaProduktowDoKupienia.ForEach(pdk =>
                {
                    if (CzyChceKupicTylkoAktualizacje == pdk.CzyAktualizacja && CzyChceKupicTylkoWersjeSieciowa == pdk.CzyWersjaSieciowa)
                        _listaProduktowDoWyswietlenia.Add(pdk);
                });

                return _listaProduktowDoWyswietlenia;
            }
        }

        #endregion


        #region Metody

        public FirmaWS.WynikWypelnianiaProduktowMozliwychDoKupienia WypelnijListeProduktowDoKupienia()
        {
            try
            {
                // The list is cleared first, so a NieWykonane status or an empty product array
                // leaves it empty. In those cases the CzySaJakiekolwiek flags keep their values
                // from the previous call.
                ListaProduktowDoKupienia.Clear();

                WynikWypelniania = FirmaWebService.Service.WypelnijListeProduktowMozliwychDoKupienia(IdProgramu,
                                                                                                     ModulyProgramu,
                                                                                                     WersjaProgramu.ToString(),
                                                                                                     CzyProgramJestZaktywowany,
                                                                                                     NipLubPesel,
                                                                                                     UidId);

                if (WynikWypelniania.StatusWykonania == FirmaWS.StatusWypelnianiaProduktowMozliwychDoKupienia.Wykonane && WynikWypelniania.ListaProduktow.Length > 0)
                {
                    Array.ForEach(WynikWypelniania.ListaProduktow, pdk => ListaProduktowDoKupienia.Add(pdk));

                    UstalCzyNaLiscieSaJakiekolwiekAktualizacjeWersjeSieciowe();
                }

                return WynikWypelniania;
            }

            catch (Exception)
            {
                // The exception is rethrown unchanged, so service and network errors reach the
                // caller with their original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Both flags are reset and then set from the current list. The loop stops early once both
        /// are true. For example, if the first product is a network update, both flags are set at
        /// i=0 and the loop breaks at i=1.
        /// </summary>
        private void UstalCzyNaLiscieSaJakiekolwiekAktualizacjeWersjeSieciowe()
        {
            CzySaJakiekolwiekAktualizacje = false;
            CzySaJakiekolwiekWersjeSieciowe = false;

            for (int i = 0; i < ListaProduktowDoKupienia.Count; i++)
            {
                if (CzySaJakiekolwiekAktualizacje && CzySaJakiekolwiekWersjeSieciowe)
                    break;

                var pdk = ListaProduktowDoKupienia[i];

                if (CzySaJakiekolwiekAktualizacje == false && pdk.CzyAktualizacja)
                    CzySaJakiekolwiekAktualizacje = true;

                if (CzySaJakiekolwiekWersjeSieciowe == false && pdk.CzyWersjaSieciowa)
                    CzySaJakiekolwiekWersjeSieciowe = true;
            }
        }

        public FirmaWS.WynikDodaniaZamowienia DodajZamowienie(List<FirmaWS.ProduktDoKupienia> listaZaznaczonychProduktowDoKupienia)
        {
            // The modules argument of the service call is always sent as null from here.
            string modulyProgramu = null;

            // The result is kept in WynikDodaniaZamowienia so that AdresFormularzaZArgumentami can
            // read its UidZamowienia. A null list throws before any call is made.
            WynikDodaniaZamowienia = FirmaWebService.Service.DodajZamowienie(listaZaznaczonychProduktowDoKupienia.ToArray(),
                                                                             DaneKupujacego,
                                                                             UidId,
                                                                             modulyProgramu);

            return WynikDodaniaZamowienia;
        }

        #endregion


        #region Metody prywatne - Private methods

        /// <summary>
        /// The wrapper is created on first access with _debugWebService and then reused by both
        /// service calls and by the form address.
        /// </summary>
        private FirmaWebService FirmaWebService
        {
            get
            {
                if (_firmaWebService == null)
                    _firmaWebService = new FirmaWebService(_debugWebService);

                return _firmaWebService;
            }
        }

        #endregion
    }
}
