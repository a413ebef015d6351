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
            foreach (X509Certificate2 cert in Almacen())
            {
                if (cert.HasPrivateKey)
                    certificados.Add(new DigitalCertificate(cert.SerialNumber, cert.Subject));
            }
            return certificados;
        }

        /// <summary>
        /// The store's certificate with that serial number, or null.
        /// </summary>
        internal static X509Certificate2 FindBySerial(string serialNumber)
        {
            X509Certificate2Collection encontrados = Almacen().Find(X509FindType.FindBySerialNumber, serialNumber, false);
            return encontrados.Count > 0 ? encontrados[0] : null;
        }

        /// <summary>
        /// The certificates of the current user's personal store, read and closed.
        /// </summary>
        private static X509Certificate2Collection Almacen()
        {
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            try
            {
                return new X509Certificate2Collection(store.Certificates);
            }
            finally
            {
                store.Close();
            }
        }
    }
}
