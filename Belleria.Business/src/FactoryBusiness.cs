/*
 * Creates the business objects behind IDigitalCertificate and IPdfFile; each call returns a new
 * instance, and the class holds no state for callers to share.
 */
using Belleria.Utilities.Interfaces;

namespace Belleria.Business
{
    public static class FactoryBusiness
    {
        #region ManejoArchivos

        public static IDigitalCertificate GetDigitalCertificateBusiness()
        {
            return new DigitalCertificateBusiness();
        }

        public static IPdfFile GetPdfFileBusiness()
        {
            return new PdfFileBusiness();
        }
        #endregion

    }
}
