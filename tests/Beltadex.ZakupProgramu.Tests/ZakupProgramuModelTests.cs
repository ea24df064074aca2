/*
 * Tests ZakupProgramuModel without the dialog. They check how the two "only" flags filter the
 * product list, what a fill from the site at the debug address reports for programs 50 and 12, and
 * that the constructor rejects a version string that cannot be parsed.
 */
using Beltadex.ZakupProgramu.FirmaWS;
using System;
using System.Linq;
using Xunit;

namespace Beltadex.ZakupProgramu.Tests
{
    public class ZakupProgramuModelTests
    {
        static ZakupProgramuModel Model(int idProgramu, string wersja)
        {
            // Debug flag 1 points the model at the local address.
            return new ZakupProgramuModel(new ZakupProgramuHelper() { IdProgramu = idProgramu, WersjaProgramuJakoTekst = wersja }, 1);
        }

        [Fact]
        public void ListaProduktowDoWyswietlenia_PokazujeTylkoProduktyZgodneZObiemaFlagami()
        {
            var model = Model(50, "5.0");
            // Adds four products, one per flag combination, each named after its pair of flags,
            // for example "True/False".
            foreach (bool aktualizacja in new[] { false, true })
                foreach (bool sieciowa in new[] { false, true })
                    model.ListaProduktowDoKupienia.Add(new ProduktDoKupienia() { Nazwa = aktualizacja + "/" + sieciowa, CzyAktualizacja = aktualizacja, CzyWersjaSieciowa = sieciowa });

            foreach (bool aktualizacja in new[] { false, true })
                foreach (bool sieciowa in new[] { false, true })
                {
                    model.CzyChceKupicTylkoAktualizacje = aktualizacja;
                    model.CzyChceKupicTylkoWersjeSieciowa = sieciowa;
                    // Each setting shows exactly one product, the one whose two flags both match.
                    // For example, false/false shows only "False/False", not every product;
                    // true/false shows only "True/False".
                    Assert.Equal(new[] { aktualizacja + "/" + sieciowa }, model.ListaProduktowDoWyswietlenia.Select(p => p.Nazwa));
                }
        }

        [Fact]
        public void WypelnijListe_UstalaCzySaAktualizacjeIWersjeSieciowe()
        {
            // Per the site's data, program 50 has both updates and network versions, and program
            // 12 has neither.
            var faktura = Model(50, "5.2.1.0");
            var inny = Model(12, "2.0");

            Assert.Equal(StatusWypelnianiaProduktowMozliwychDoKupienia.Wykonane, faktura.WypelnijListeProduktowDoKupienia().StatusWykonania);
            Assert.Equal(StatusWypelnianiaProduktowMozliwychDoKupienia.Wykonane, inny.WypelnijListeProduktowDoKupienia().StatusWykonania);
            Assert.True(faktura.CzySaJakiekolwiekAktualizacje && faktura.CzySaJakiekolwiekWersjeSieciowe);
            Assert.False(inny.CzySaJakiekolwiekAktualizacje || inny.CzySaJakiekolwiekWersjeSieciowe);
            Assert.True(faktura.CzyPokazacPrzyciskPorownaniaWersji);
            Assert.False(inny.CzyPokazacPrzyciskPorownaniaWersji);
        }

        [Fact]
        public void Konstruktor_OdrzucaWersjeKtoraNieJestWersja()
        {
            // An empty version string fails in the constructor with ArgumentException or a
            // subtype.
            Assert.ThrowsAny<ArgumentException>(() => Model(50, string.Empty));
        }
    }
}
