/*
 * Signs PDF files with a certificate from the Windows store and reads their metadata through
 * iTextSharp. Sign finds the certificate and builds its chain and optional time-stamp client once,
 * picks the pages, then calls FirmarRevision once per page. Each pass reads the previous pass's
 * output and appends a new revision. Temporary files from intermediate passes are always deleted,
 * and failures are logged to the given text box and returned as false.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Belleria.Utilities.Entities;
using Belleria.Utilities.Interfaces;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.security;

namespace Fd.Data
{
    public class PdfFileData : IPdfFile
    {
        // Size of the visible signature box in points, the box FormLocation shows.
        private const float AnchoFirma = 155;
        private const float AltoFirma = 50;

        /// <summary>
        /// Address of the time-stamp server, from the program's config file.
        /// </summary>
        private static string UrlTimeStamp
        {
            // When the TimeStampServerUrl setting is missing a built-in default address is used;
            // the config is read on every access.
            get { return ConfigurationManager.AppSettings["TimeStampServerUrl"] ?? "http://p-tsa.firmadigital.example/"; }
        }

        /// <summary>
        /// Copies every Info entry into a new MetaData, overwriting any same key. isSigned is set
        /// when at least one signature name exists, and the reader is closed even if reading
        /// throws.
        /// </summary>
        public MetaData GetMetadata(string systemFilePath, out bool isSigned)
        {
            PdfReader reader = new PdfReader(systemFilePath);
            try
            {
                MetaData meta = new MetaData();
                foreach (KeyValuePair<string, string> entrada in reader.Info)
                    meta.Info[entrada.Key] = entrada.Value;
                isSigned = reader.AcroFields.GetSignatureNames().Count > 0;
                return meta;
            }
            finally
            {
                reader.Close();
            }
        }

        /// <summary>
        /// Returns true only when every pass completed. Example: visible box, all pages, 3-page
        /// file gives hojas [1, 2, 3]. Pages 1 and 2 are signed into temporary files and page 3
        /// into outputFile, giving three signatures in three revisions.
        /// </summary>
        public bool Sign(string inputFile, string outputFile, DigitalCertificate digitalCertificate, DigitalSign digitalSign, MetaData metadata, TextBox textBoxDebug, int posicionX, int posicionY, string paginas, bool TimeStamping)
        {
            List<string> temporales = new List<string>();
            try
            {
                Log(textBoxDebug, "Buscando el certificado " + digitalCertificate.Name + " (" + digitalCertificate.SerialNumber + ")...");
                X509Certificate2 certificado = DigitalCertificateData.FindBySerial(digitalCertificate.SerialNumber);
                // No file is written on this path; the error is only logged.
                if (certificado == null || !certificado.HasPrivateKey)
                {
                    Log(textBoxDebug, "Error: no se encuentra en el almacén un certificado con clave privada y número de serie " + digitalCertificate.SerialNumber + ".");
                    return false;
                }
                ICollection<Org.BouncyCastle.X509.X509Certificate> cadena = CadenaDe(certificado);
                ITsaClient tsa = null;
                if (TimeStamping)
                {
                    Log(textBoxDebug, "Sello de tiempo: " + UrlTimeStamp);
                    tsa = new TsaClientBouncyCastle(UrlTimeStamp);
                }

                // Without a visible box one invisible signature is made; with it, one signature
                // for each chosen page, each in its own revision so that the earlier ones stay valid.
                List<int> hojas = new List<int> { 0 };
                if (digitalSign.Visible)
                    hojas = PaginasAFirmar(inputFile, paginas);

                string origen = inputFile;
                for (int i = 0; i < hojas.Count; i++)
                {
                    string destino = outputFile;
                    // Only the last pass targets outputFile; GetTempFileName creates each
                    // temporary file and FirmarRevision overwrites it.
                    if (i < hojas.Count - 1)
                    {
                        destino = Path.GetTempFileName();
                        temporales.Add(destino);
                    }
                    Log(textBoxDebug, hojas[i] == 0 ? "Firmando el documento (firma no visible)..." : "Firmando la página " + hojas[i] + "...");
                    FirmarRevision(origen, destino, certificado, cadena, digitalSign, metadata, posicionX, posicionY, hojas[i], tsa);
                    // The next pass reads this pass's output, so each new signature is appended
                    // after the earlier ones.
                    origen = destino;
                }

                Log(textBoxDebug, "Documento firmado correctamente por " + digitalCertificate.Name + ".");
                return true;
            }
            catch (Exception ex)
            {
                // Any exception from reading pages, building the chain or signing ends here as a
                // log line and false.
                Log(textBoxDebug, "Error al firmar el documento: " + ex.Message);
                return false;
            }
            finally
            {
                // Runs on success and failure alike; outputFile itself is never deleted here.
                foreach (string temporal in temporales)
                    File.Delete(temporal);
            }
        }

        /// <summary>
        /// Signs origen into destino in append mode. pagina 0 gives an invisible signature.
        /// </summary>
        private void FirmarRevision(string origen, string destino, X509Certificate2 certificado, ICollection<Org.BouncyCastle.X509.X509Certificate> cadena, DigitalSign digitalSign, MetaData metadata, int posicionX, int posicionY, int pagina, ITsaClient tsa)
        {
            PdfReader reader = new PdfReader(origen);
            try
            {
                using (FileStream salida = new FileStream(destino, FileMode.Create, FileAccess.Write))
                {
                    // Append mode leaves the bytes of origen untouched and adds a new revision, so
                    // signatures already in it stay valid; '\0' keeps the file's PDF version.
                    PdfStamper stamper = PdfStamper.CreateSignature(reader, salida, '\0', null, true);
                    System.util.NullValueDictionary<string, string> info = new System.util.NullValueDictionary<string, string>();
                    foreach (DictionaryEntry entrada in metadata.Info)
                        info[entrada.Key.ToString()] = entrada.Value == null ? "" : entrada.Value.ToString();
                    stamper.MoreInfo = info;

                    PdfSignatureAppearance sap = stamper.SignatureAppearance;
                    sap.Reason = digitalSign.Reason;
                    sap.Contact = digitalSign.Contact;
                    sap.Location = digitalSign.Location;
                    // pagina 0 skips the rectangle, leaving an invisible signature.
                    if (pagina > 0)
                    {
                        // posicionX and posicionY place the box's top-left corner, in percent of
                        // the page measured from the left and from the top.
                        Rectangle hoja = reader.GetPageSize(pagina);
                        float izquierda = hoja.Left + hoja.Width * posicionX / 100f;
                        // Example: a 595 × 842 page with posicionX 10 and posicionY 20 gives
                        // izquierda 59.5 and arriba 673.6, so the box spans 59.5–214.5 across and
                        // 623.6–673.6 up.
                        float arriba = hoja.Top - hoja.Height * posicionY / 100f;
                        sap.SetVisibleSignature(new Rectangle(izquierda, arriba - AltoFirma, izquierda + AnchoFirma, arriba), pagina, null);
                    }
                    // SHA-256 with the certificate's private key, CMS format, no CRL or OCSP
                    // clients, and 0 so the size is estimated; SignDetached also closes the
                    // stamper, which writes the revision into salida.
                    MakeSignature.SignDetached(sap, new X509Certificate2Signature(certificado, "SHA-256"), cadena, null, null, tsa, 0, CryptoStandard.Cms);
                }
            }
            finally
            {
                reader.Close();
            }
        }

        /// <summary>
        /// Pages named by the text of comboBoxPaginas; an empty text means the first page.
        /// </summary>
        private static List<int> PaginasAFirmar(string archivo, string paginas)
        {
            PdfReader reader = new PdfReader(archivo);
            int total = reader.NumberOfPages;
            reader.Close();
            List<int> hojas = new List<int>();
            // Matches the exact option text; any other value, including null or empty, gives page
            // 1. Example: 5 pages with the last-page option give [5].
            if (paginas == "En todas las páginas")
                for (int i = 1; i <= total; i++)
                    hojas.Add(i);
            else if (paginas == "Sólo en la última página")
                hojas.Add(total);
            else
                hojas.Add(1);
            return hojas;
        }

        private static ICollection<Org.BouncyCastle.X509.X509Certificate> CadenaDe(X509Certificate2 certificado)
        {
            X509Chain chain = new X509Chain();
            // Revocation is not checked and every verification error is ignored, so the elements
            // found are used whatever Build returns.
            chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
            chain.ChainPolicy.VerificationFlags = X509VerificationFlags.AllFlags;
            chain.Build(certificado);
            Org.BouncyCastle.X509.X509CertificateParser parser = new Org.BouncyCastle.X509.X509CertificateParser();
            List<Org.BouncyCastle.X509.X509Certificate> cadena = new List<Org.BouncyCastle.X509.X509Certificate>();
            foreach (X509ChainElement elemento in chain.ChainElements)
                cadena.Add(parser.ReadCertificate(elemento.Certificate.RawData));
            // Keeps the signer's own certificate in the chain even when Build yields no elements.
            if (cadena.Count == 0)
                cadena.Add(parser.ReadCertificate(certificado.RawData));
            return cadena;
        }

        private static void Log(TextBox textBoxDebug, string linea)
        {
            // Each message becomes one line in the box; textBoxDebug must not be null.
            textBoxDebug.AppendText(linea + Environment.NewLine);
        }
    }
}
