namespace Beltadex.ZakupProgramu.FirmaWS {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.450")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/")]
    public partial class WynikUstalaniaDanychAktualizacjiProgramu {
        
        private StatusUstalaniaDanychAktualizacjiProgramu statusField;
        
        private DaneAktualizacjiProgramu daneAktualizacjiProgramuField;
        
        private string komunikatField;
        
        public StatusUstalaniaDanychAktualizacjiProgramu Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public DaneAktualizacjiProgramu DaneAktualizacjiProgramu {
            get {
                return this.daneAktualizacjiProgramuField;
            }
            set {
                this.daneAktualizacjiProgramuField = value;
            }
        }
        
        public string Komunikat {
            get {
                return this.komunikatField;
            }
            set {
                this.komunikatField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.450")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/")]
    public partial class DaneAktualizacjiProgramu {
        
        private int idProgramuField;
        
        private string nazwaField;
        
        private string wersjaJakoTekstField;
        
        private TypInstalacjiEnum typInstalacjiField;
        
        private string skroconyOpisField;
        
        private System.DateTime dataCzasPublikacjiField;
        
        private string linkDoPlikuAktualizacjiField;
        
        private string linkDoZmianWProgramieField;
        
        public int IdProgramu {
            get {
                return this.idProgramuField;
            }
            set {
                this.idProgramuField = value;
            }
        }
        
        public string Nazwa {
            get {
                return this.nazwaField;
            }
            set {
                this.nazwaField = value;
            }
        }
        
        public string WersjaJakoTekst {
            get {
                return this.wersjaJakoTekstField;
            }
            set {
                this.wersjaJakoTekstField = value;
            }
        }
        
        public TypInstalacjiEnum TypInstalacji {
            get {
                return this.typInstalacjiField;
            }
            set {
                this.typInstalacjiField = value;
            }
        }
        
        public string SkroconyOpis {
            get {
                return this.skroconyOpisField;
            }
            set {
                this.skroconyOpisField = value;
            }
        }
        
        public System.DateTime DataCzasPublikacji {
            get {
                return this.dataCzasPublikacjiField;
            }
            set {
                this.dataCzasPublikacjiField = value;
            }
        }
        
        public string LinkDoPlikuAktualizacji {
            get {
                return this.linkDoPlikuAktualizacjiField;
            }
            set {
                this.linkDoPlikuAktualizacjiField = value;
            }
        }
        
        public string LinkDoZmianWProgramie {
            get {
                return this.linkDoZmianWProgramieField;
            }
            set {
                this.linkDoZmianWProgramieField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.450")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/")]
    public partial class ProduktDoKupienia {
        
        private int idField;
        
        private string nazwaField;
        
        private decimal cenaNettoField;
        
        private decimal cenaBruttoField;
        
        private decimal iloscField;
        
        private bool czyAktualizacjaField;
        
        private bool czyWersjaSieciowaField;
        
        private System.Nullable<int> modulyProgramuField;
        
        private string aktualizacjaOdWersjiJakoTekstField;
        
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Nazwa {
            get {
                return this.nazwaField;
            }
            set {
                this.nazwaField = value;
            }
        }
        
        public decimal CenaNetto {
            get {
                return this.cenaNettoField;
            }
            set {
                this.cenaNettoField = value;
            }
        }
        
        public decimal CenaBrutto {
            get {
                return this.cenaBruttoField;
            }
            set {
                this.cenaBruttoField = value;
            }
        }
        
        public decimal Ilosc {
            get {
                return this.iloscField;
            }
            set {
                this.iloscField = value;
            }
        }
        
        public bool CzyAktualizacja {
            get {
                return this.czyAktualizacjaField;
            }
            set {
                this.czyAktualizacjaField = value;
            }
        }
        
        public bool CzyWersjaSieciowa {
            get {
                return this.czyWersjaSieciowaField;
            }
            set {
                this.czyWersjaSieciowaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ModulyProgramu {
            get {
                return this.modulyProgramuField;
            }
            set {
                this.modulyProgramuField = value;
            }
        }
        
        public string AktualizacjaOdWersjiJakoTekst {
            get {
                return this.aktualizacjaOdWersjiJakoTekstField;
            }
            set {
                this.aktualizacjaOdWersjiJakoTekstField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.450")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/")]
    public partial class WynikWypelnianiaProduktowMozliwychDoKupienia {
        
        private StatusWypelnianiaProduktowMozliwychDoKupienia statusWykonaniaField;
        
        private int idKontrahentaField;
        
        private bool czyKontrahentKupilProgramField;
        
        private System.DateTime dataOstatniegoZakupuProgramuPrzezKontrahentaField;
        
        private string komunikatField;
        
        private ProduktDoKupienia[] listaProduktowField;
        
        public StatusWypelnianiaProduktowMozliwychDoKupienia StatusWykonania {
            get {
                return this.statusWykonaniaField;
            }
            set {
                this.statusWykonaniaField = value;
            }
        }
        
        public int IdKontrahenta {
            get {
                return this.idKontrahentaField;
            }
            set {
                this.idKontrahentaField = value;
            }
        }
        
        public bool CzyKontrahentKupilProgram {
            get {
                return this.czyKontrahentKupilProgramField;
            }
            set {
                this.czyKontrahentKupilProgramField = value;
            }
        }
        
        public System.DateTime DataOstatniegoZakupuProgramuPrzezKontrahenta {
            get {
                return this.dataOstatniegoZakupuProgramuPrzezKontrahentaField;
            }
            set {
                this.dataOstatniegoZakupuProgramuPrzezKontrahentaField = value;
            }
        }
        
        public string Komunikat {
            get {
                return this.komunikatField;
            }
            set {
                this.komunikatField = value;
            }
        }
        
        public ProduktDoKupienia[] ListaProduktow {
            get {
                return this.listaProduktowField;
            }
            set {
                this.listaProduktowField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.450")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/")]
    public partial class DaneAktywacyjneProgramu {
        
        private int idProgramuField;
        
        private string wersjaJakoTekstField;
        
        private string idWygenerowanyPrzezProgramField;
        
        private string nrLicencjiField;
        
        private string skrotNazwyKlientaField;
        
        private string nipLubPeselKlientaField;
        
        private string telefonKlientaField;
        
        private string emailKlientaField;
        
        private string skrotNazwyPrzedstawicielaField;
        
        private string nipPrzedstawicielaField;
        
        public int IdProgramu {
            get {
                return this.idProgramuField;
            }
            set {
                this.idProgramuField = value;
            }
        }
        
        public string WersjaJakoTekst {
            get {
                return this.wersjaJakoTekstField;
            }
            set {
                this.wersjaJakoTekstField = value;
            }
        }
        
        public string IdWygenerowanyPrzezProgram {
            get {
                return this.idWygenerowanyPrzezProgramField;
            }
            set {
                this.idWygenerowanyPrzezProgramField = value;
            }
        }
        
        public string NrLicencji {
            get {
                return this.nrLicencjiField;
            }
            set {
                this.nrLicencjiField = value;
            }
        }
        
        public string SkrotNazwyKlienta {
            get {
                return this.skrotNazwyKlientaField;
            }
            set {
                this.skrotNazwyKlientaField = value;
            }
        }
        
        public string NipLubPeselKlienta {
            get {
                return this.nipLubPeselKlientaField;
            }
            set {
                this.nipLubPeselKlientaField = value;
            }
        }
        
        public string TelefonKlienta {
            get {
                return this.telefonKlientaField;
            }
            set {
                this.telefonKlientaField = value;
            }
        }
        
        public string EmailKlienta {
            get {
                return this.emailKlientaField;
            }
            set {
                this.emailKlientaField = value;
            }
        }
        
        public string SkrotNazwyPrzedstawiciela {
            get {
                return this.skrotNazwyPrzedstawicielaField;
            }
            set {
                this.skrotNazwyPrzedstawicielaField = value;
            }
        }
        
        public string NipPrzedstawiciela {
            get {
                return this.nipPrzedstawicielaField;
            }
            set {
                this.nipPrzedstawicielaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.450")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="FirmaWSSoap", Namespace="http://www.vendor.example/")]
    public partial class FirmaWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/UstalAktualnaWersjeProgramu", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UstalAktualnaWersjeProgramu(int idProgramu, bool czyWersjaClrProgramu, System.Guid uidId) {
            object[] results = this.Invoke("UstalAktualnaWersjeProgramu", new object[] {
                        idProgramu,
                        czyWersjaClrProgramu,
                        uidId});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/ZnajdzKodAktywacyjny", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WynikAktywacjiProgramu ZnajdzKodAktywacyjny(int idProgramu, string wersjaProgramuJakoTekst, string idWygenerowanyPrzezProgram, System.Guid uidId) {
            object[] results = this.Invoke("ZnajdzKodAktywacyjny", new object[] {
                        idProgramu,
                        wersjaProgramuJakoTekst,
                        idWygenerowanyPrzezProgram,
                        uidId});
            return ((WynikAktywacjiProgramu)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/AktywujProgram", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WynikAktywacjiProgramu AktywujProgram(DaneAktywacyjneProgramu da, System.Guid uidId) {
            object[] results = this.Invoke("AktywujProgram", new object[] {
                        da,
                        uidId});
            return ((WynikAktywacjiProgramu)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/ZapiszKomunikatOdKlienta", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StatusZapisuKomunikatuOdKlienta ZapiszKomunikatOdKlienta(int idProgramu, string wersjaProgramuJakoTekst, string idWygenerowanyPrzezProgram, string komunikatOdKlienta, System.Guid uidId) {
            object[] results = this.Invoke("ZapiszKomunikatOdKlienta", new object[] {
                        idProgramu,
                        wersjaProgramuJakoTekst,
                        idWygenerowanyPrzezProgram,
                        komunikatOdKlienta,
                        uidId});
            return ((StatusZapisuKomunikatuOdKlienta)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/WypelnijListeProduktowMozliwychDoKupienia", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WynikWypelnianiaProduktowMozliwychDoKupienia WypelnijListeProduktowMozliwychDoKupienia(int idProgramu, int modulyProgramu, string wersjaProgramu, bool czyProgramJestZaktywowany, string nipLubPesel, System.Guid uidId) {
            object[] results = this.Invoke("WypelnijListeProduktowMozliwychDoKupienia", new object[] {
                        idProgramu,
                        modulyProgramu,
                        wersjaProgramu,
                        czyProgramJestZaktywowany,
                        nipLubPesel,
                        uidId});
            return ((WynikWypelnianiaProduktowMozliwychDoKupienia)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/DodajZamowienie", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WynikDodaniaZamowienia DodajZamowienie(ProduktDoKupienia[] listaProduktow, DaneKupujacego daneKupujacego, System.Guid uidId, string modulyProgramu) {
            object[] results = this.Invoke("DodajZamowienie", new object[] {
                        listaProduktow,
                        daneKupujacego,
                        uidId,
                        modulyProgramu});
            return ((WynikDodaniaZamowienia)(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.450")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/")]
    public enum StatusUstalaniaDanychAktualizacjiProgramu {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.450")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/")]
    public enum TypInstalacjiEnum {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.450")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/")]
    public enum StatusWypelnianiaProduktowMozliwychDoKupienia {
        
        Wykonane,
        
        NieWykonane,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.450")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/")]
    public partial class WynikAktywacjiProgramu {
        
        private StatusAktywacjiProgramu statusField;
        
        private string komunikatField;
        
        public StatusAktywacjiProgramu Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public string Komunikat {
            get {
                return this.komunikatField;
            }
            set {
                this.komunikatField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.450")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/")]
    public enum StatusAktywacjiProgramu {
        
        BladWywolania,
        
        Odmowa,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.450")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/")]
    public enum StatusZapisuKomunikatuOdKlienta {
        
        BladWywolania,
        
        Zapisany,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.450")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/")]
    public partial class DaneKupujacego {
        
        private int idKontrahentaField;
        
        private string nipLubPeselField;
        
        private string nazwaFirmyField;
        
        private string telefonField;
        
        private string emailField;
        
        private AdresKupujacego adresField;
        
        public int IdKontrahenta {
            get {
                return this.idKontrahentaField;
            }
            set {
                this.idKontrahentaField = value;
            }
        }
        
        public string NipLubPesel {
            get {
                return this.nipLubPeselField;
            }
            set {
                this.nipLubPeselField = value;
            }
        }
        
        public string NazwaFirmy {
            get {
                return this.nazwaFirmyField;
            }
            set {
                this.nazwaFirmyField = value;
            }
        }
        
        public string Telefon {
            get {
                return this.telefonField;
            }
            set {
                this.telefonField = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public AdresKupujacego Adres {
            get {
                return this.adresField;
            }
            set {
                this.adresField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.450")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/")]
    public partial class AdresKupujacego {
        
        private string symbolUlicyField;
        
        private string ulicaField;
        
        private string nrDomuField;
        
        private string nrLokaluField;
        
        private string miejscowoscField;
        
        private string kodPocztowyField;
        
        private string pocztaField;
        
        public string SymbolUlicy {
            get {
                return this.symbolUlicyField;
            }
            set {
                this.symbolUlicyField = value;
            }
        }
        
        public string Ulica {
            get {
                return this.ulicaField;
            }
            set {
                this.ulicaField = value;
            }
        }
        
        public string NrDomu {
            get {
                return this.nrDomuField;
            }
            set {
                this.nrDomuField = value;
            }
        }
        
        public string NrLokalu {
            get {
                return this.nrLokaluField;
            }
            set {
                this.nrLokaluField = value;
            }
        }
        
        public string Miejscowosc {
            get {
                return this.miejscowoscField;
            }
            set {
                this.miejscowoscField = value;
            }
        }
        
        public string KodPocztowy {
            get {
                return this.kodPocztowyField;
            }
            set {
                this.kodPocztowyField = value;
            }
        }
        
        public string Poczta {
            get {
                return this.pocztaField;
            }
            set {
                this.pocztaField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.450")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/")]
    public partial class WynikDodaniaZamowienia {
        
        private System.Guid uidZamowieniaField;
        
        public System.Guid UidZamowienia {
            get {
                return this.uidZamowieniaField;
            }
            set {
                this.uidZamowieniaField = value;
            }
        }
    }
}
