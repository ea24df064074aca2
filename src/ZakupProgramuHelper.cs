/*
 * Carries input and output for the purchase dialog. The caller fills in the program and customer
 * fields before showing the dialog, and the dialog writes the new order's Uid back after a
 * successful order.
 */
using System;

namespace Beltadex.ZakupProgramu
{
    public class ZakupProgramuHelper
    {
        public Guid UidId { get; set; }
        public int IdProgramu { get; set; }
        public bool CzyWersjaClrProgramu { get; set; }
        public string WersjaProgramuJakoTekst { get; set; }
        public bool CzyProgramJestZaktywowany { get; set; }

        public int IdKontrahenta { get; set; }
        public string NipLubPesel { get; set; }
        public string NazwaFirmy { get; set; }
        public string Telefon { get; set; }
        public string Email { get; set; }

        public string SymbolUlicy { get; set; }
        public string Ulica { get; set; }
        public string NrDomu { get; set; }
        public string NrLokalu { get; set; }
        public string Miejscowosc { get; set; }
        public string KodPocztowy { get; set; }
        public string Poczta { get; set; }

        /// <summary>
        /// This is the output field. It stays Guid.Empty when no order was placed.
        /// </summary>
        public Guid UidZamowienia { get; set; }
    }
}
