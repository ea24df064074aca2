/*
 * Picks the web service's base address from a debug flag and hands out one lazily built proxy
 * whose Url follows that flag. Changing CzyDebug after the proxy exists repoints that proxy rather
 * than building a new one.
 */
using System;

namespace Beltadex.ZakupProgramu
{
    class FirmaWebService
    {
        const string DEBUG_URL = "http://localhost/StronaASP/";
        const string RELEASE_URL = "https://www.vendor.example/";
        const string WEB_SERVICE_NAME = "FirmaWS.asmx";

        Beltadex.ZakupProgramu.FirmaWS.FirmaWS _service = null;
        bool _czyDebug;

        /// <summary>
        /// The value -1 leaves the flag at its default of false, so the release address is used; 1
        /// selects the debug address, and any other value selects release.
        /// </summary>
        public FirmaWebService(int debug = -1)
        {
            if (debug != -1)
            {
                _czyDebug = (1 == debug);
            }
        }

        public Uri FirmaUri
        {
            get { return new Uri(CzyDebug ? DEBUG_URL : RELEASE_URL); }
        }

        public Uri ServiceUri
        {
            // Both base addresses end with a slash, so the service name is appended to the path
            // instead of replacing its last segment.
            get { return new Uri(FirmaUri, WEB_SERVICE_NAME); }
        }

        public bool CzyDebug
        {
            get
            {
                return _czyDebug;
            }
            set
            {
                if (_czyDebug == value)
                {
                    return;
                }

                _czyDebug = value;

                if (_service != null)
                {
                    _service.Url = ServiceUri.ToString();
                }
            }
        }

        public Beltadex.ZakupProgramu.FirmaWS.FirmaWS Service
        {
            get
            {
                if (_service == null)
                {
                    _service = new Beltadex.ZakupProgramu.FirmaWS.FirmaWS();
                    _service.Url = ServiceUri.ToString();
                }
                return _service;
            }
        }
    }
}
