using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using Belleria.Utilities.Entities;
using Belleria.Utilities.Interfaces;

namespace Fd.Data
{
    public class DigitalCertificateData : IDigitalCertificate
    {
        /// <summary>
        /// The certificates of the current user's personal store that hold a private key.
        /// </summary>
        public List<DigitalCertificate> GetAllDigitalCertificates()
        {
            List<DigitalCertificate> certificados = new List<DigitalCertificate>();
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            try
            {
                foreach (X509Certificate2 cert in store.Certificates)
                {
                    if (cert.HasPrivateKey)
                        certificados.Add(new DigitalCertificate(cert.SerialNumber, cert.Subject));
                }
            }
            finally
            {
                store.Close();
            }
            return certificados;
        }

        /// <summary>
        /// The store's certificate with that serial number, or null.
        /// </summary>
        internal static X509Certificate2 FindBySerial(string serialNumber)
        {
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            try
            {
                X509Certificate2Collection encontrados = store.Certificates.Find(X509FindType.FindBySerialNumber, serialNumber, false);
                return encontrados.Count > 0 ? encontrados[0] : null;
            }
            finally
            {
                store.Close();
            }
        }
    }
}
