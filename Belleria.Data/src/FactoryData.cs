/*
 * Returns a new data object behind each interface on every call, keeping callers on the
 * interfaces.
 */
using Belleria.Utilities.Interfaces;

namespace Fd.Data
{
    public static class FactoryData
    {
        public static IDigitalCertificate GetDigitalCertificateData()
        {
            return new DigitalCertificateData();
        }

        public static IPdfFile GetPdfFileData()
        {
            return new PdfFileData();
        }
    }
}
