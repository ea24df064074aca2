/*
 * A purchase dialog that drives a ZakupProgramuModel. On load and on "Pokaż ceny", the model
 * fetches the products and any failure text goes to labelKomunikat. Changing the checkboxes only
 * re-filters the list already fetched. "Zamów" maps the checked rows back to products, asks the
 * model to add an order, keeps the order's Uid, opens the order form in a browser and closes with
 * OK. Exceptions are caught in each handler and shown in the label, so the dialog stays open after
 * a failure.
 */
using Beltadex.ZakupProgramu.FirmaWS;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace Beltadex.ZakupProgramu
{
    internal partial class ZakupProgramuForm : Form
    {
        /// <summary>
        /// This page name is resolved relative to FirmaUri, so it is never used as an absolute
        /// address.
        /// </summary>
        private const string StronaPorownaniaWersji = "PorownanieWersji.html";

        private ZakupProgramuModel _model;

        private int _debugWebService;

        /// <summary>
        /// The products exactly as listed in the checked list box, in the same order.
        /// buttonZamow_Click turns CheckedIndices into products through this list, so it must be
        /// replaced together with the box's items, which PokazListe does.
        /// </summary>
        private List<ProduktDoKupienia> _listaProduktowDoWyswietlenia;

        public ZakupProgramuForm(ZakupProgramuHelper zph, int debugWebService)
        {
            InitializeComponent();

            _model = new ZakupProgramuModel(zph, debugWebService);
            _debugWebService = debugWebService;

            // The text box starts from the model's value, and the model only reads it back when
            // "Pokaż ceny" is clicked.
            textBoxNipLubPesel.Text = _model.NipLubPesel;
            buttonPorownanieWersji.Visible = _model.CzyPokazacPrzyciskPorownaniaWersji;
        }

        /// <summary>
        /// Stays Guid.Empty unless DodajZamowienie returned an order.
        /// </summary>
        public Guid UidZamowienia { get; private set; }

        private void ZakupProgramuForm_Load(object sender, EventArgs e)
        {
            WypelnijListe();
        }

        private void WypelnijListe()
        {
            try
            {
                var wynik = _model.WypelnijListeProduktowDoKupienia();
                // A successful fill clears any earlier message.
                labelKomunikat.Text = wynik.StatusWykonania == StatusWypelnianiaProduktowMozliwychDoKupienia.Wykonane ? string.Empty : wynik.Komunikat;
            }
            catch (Exception exc)
            {
                // The inner exception's message is shown when there is one, otherwise the
                // exception's own message.
                labelKomunikat.Text = (exc.InnerException ?? exc).Message;
            }

            // These checkboxes are updated even after a failure, from whatever state the model
            // holds.
            checkBoxTylkoAktualizacje.Enabled = _model.CzySaJakiekolwiekAktualizacje;
            checkBoxTylkoWersjeSieciowe.Enabled = _model.CzySaJakiekolwiekWersjeSieciowe;
            PokazListe();
        }

        private void PokazListe()
        {
            _listaProduktowDoWyswietlenia = _model.ListaProduktowDoWyswietlenia;

            checkedListBoxProdukty.Items.Clear();
            // Each row shows the name and gross price with two decimals in the current culture,
            // for example "X - 1 234,50 zł brutto" under Polish settings.
            _listaProduktowDoWyswietlenia.ForEach(pdk => checkedListBoxProdukty.Items.Add(string.Format("{0} - {1:N2} zł brutto", pdk.Nazwa, pdk.CenaBrutto)));
        }

        private void buttonPokazCeny_Click(object sender, EventArgs e)
        {
            // Typing in the text box changes nothing until this click copies the value and
            // refetches the list.
            _model.NipLubPesel = textBoxNipLubPesel.Text;
            WypelnijListe();
        }

        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // Both flags are copied whichever box changed, so the model always sees the current
            // pair.
            _model.CzyChceKupicTylkoAktualizacje = checkBoxTylkoAktualizacje.Checked;
            _model.CzyChceKupicTylkoWersjeSieciowa = checkBoxTylkoWersjeSieciowe.Checked;
            PokazListe();
        }

        private void buttonZamow_Click(object sender, EventArgs e)
        {
            var listaZaznaczonych = new List<ProduktDoKupienia>();
            foreach (int i in checkedListBoxProdukty.CheckedIndices)
                listaZaznaczonych.Add(_listaProduktowDoWyswietlenia[i]);

            // With nothing checked, no call is made and the dialog stays open.
            if (listaZaznaczonych.Count == 0)
            {
                labelKomunikat.Text = "Zaznacz produkt, który chcesz zamówić.";
                return;
            }

            try
            {
                // UidZamowienia is set before the browser opens, so if opening fails it keeps the
                // new order's Uid while the dialog stays open with the message. DialogResult is
                // set last and closes the dialog only when both steps succeed.
                UidZamowienia = _model.DodajZamowienie(listaZaznaczonych).UidZamowienia;
                // Read only after the order is added. The test expects this address to carry the
                // new order's UidZamowienia.
                OtworzWPrzegladarce(_model.AdresFormularzaZArgumentami);
                DialogResult = DialogResult.OK;
            }
            catch (Exception exc)
            {
                labelKomunikat.Text = (exc.InnerException ?? exc).Message;
            }
        }

        private void buttonPorownanieWersji_Click(object sender, EventArgs e)
        {
            try
            {
                // Uri(base, relative) resolves the page name the way a browser resolves a relative
                // link, so it replaces the last path segment of FirmaUri unless that address ends
                // in a slash.
                OtworzWPrzegladarce(new Uri(new FirmaWebService(_debugWebService).FirmaUri, StronaPorownaniaWersji).ToString());
            }
            catch (Exception exc)
            {
                labelKomunikat.Text = (exc.InnerException ?? exc).Message;
            }
        }

        private static void OtworzWPrzegladarce(string adres)
        {
            // Mono does not pass an address to the desktop's browser by itself, so on Unix the
            // address goes to xdg-open.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", adres);
            else
                Process.Start(adres);
        }
    }
}
