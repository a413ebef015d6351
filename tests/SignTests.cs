/*
 * Signs generated PDFs through FactoryBusiness's PDF business with a fixed reason, contact and
 * location, a fixed title and a box at 70 % across and 93 % down. It then reopens each output with
 * iTextSharp to check the result: every signature must verify, carry the reason, location and
 * title, and sit on the pages the page option names. One test starts the TimeStampServer on port
 * 8319, so the signature carries a token whose imprint verifies. The last test checks that Sign
 * returns false and writes to the log box for an unknown serial and for a time stamp with no
 * server started.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Belleria.Business;
using Belleria.Utilities.Entities;
using iTextSharp.text.pdf;
using Xunit;

namespace Belleria.Tests
{
    public class SignTests
    {
        public SignTests()
        {
            Prueba.Iniciar();
        }

        static DigitalCertificate Certificado()
        {
            // Indexing [0] assumes the business layer lists at least one certificate.
            return FactoryBusiness.GetDigitalCertificateBusiness().GetAllDigitalCertificates()[0];
        }

        static MetaData Metadatos()
        {
            MetaData m = new MetaData();
            m.Author = "Juan Autor";
            m.Title = "Nota firmada";
            return m;
        }

        static bool Firmar(string entrada, string salida, DigitalCertificate cert, TextBox log, string paginas, bool timeStamp = false)
        {
            DigitalSign firma = new DigitalSign("Aprobación", "ana@municipio.example", "Villa Ejemplo", true);
            // 70 and 93 are the box position in percent of page width and height, which
            // PaginasConFirma checks.
            return FactoryBusiness.GetPdfFileBusiness().Sign(entrada, salida, cert, firma, Metadatos(), log, 70, 93, paginas, timeStamp);
        }

        /// <summary>
        /// Pages holding a signature box, each checked to lie at 70 % / 93 % of an A4 page.
        /// </summary>
        static List<int> PaginasConFirma(PdfReader reader)
        {
            List<int> paginas = new List<int>();
            foreach (string nombre in reader.AcroFields.GetSignatureNames())
            {
                // For each widget, GetFieldPositions gives page, left, bottom, right and top; only
                // the first widget's five values are read.
                float[] pos = reader.AcroFields.GetFieldPositions(nombre);
                // The left edge is 70 % of 595, about 416.5. The top is measured from the bottom,
                // so 93 % down puts it at 842 * 0.07, about 58.9. The box is 155 points wide.
                Assert.Equal(595 * 0.70f, pos[1], 0);
                Assert.Equal(842 * (1 - 0.93f), pos[4], 0);
                Assert.Equal(155, pos[3] - pos[1], 0);
                paginas.Add((int)pos[0]);
            }
            return paginas;
        }

        [Fact]
        public void SignedFileVerifiesAndHoldsReasonLocationAndMetadata()
        {
            string salida = Path.GetTempFileName();
            TextBox log = new TextBox();
            // The log text is passed as the assertion message, so a failure shows what Sign wrote.
            Assert.True(Firmar(Prueba.Pdf(2), salida, Certificado(), log, "Sólo en la primera página"), log.Text);

            PdfReader reader = new PdfReader(salida);
            PdfPkcs7 pkcs7 = reader.AcroFields.VerifySignature(reader.AcroFields.GetSignatureNames()[0]);
            Assert.True(pkcs7.Verify());
            Assert.Equal("Aprobación", pkcs7.Reason);
            Assert.Equal("Villa Ejemplo", pkcs7.Location);
            Assert.Equal("Nota firmada", reader.Info["Title"]);
            Assert.Equal(new List<int> { 1 }, PaginasConFirma(reader));
            Assert.Contains("firmado correctamente", log.Text);
        }

        [Theory]
        [InlineData("Sólo en la última página", new[] { 3 })]
        [InlineData("En todas las páginas", new[] { 1, 2, 3 })]
        public void BoxesGoOnTheChosenPagesAndEverySignatureVerifies(string paginas, int[] esperadas)
        {
            string salida = Path.GetTempFileName();
            TextBox log = new TextBox();
            Assert.True(Firmar(Prueba.Pdf(3), salida, Certificado(), log, paginas), log.Text);

            PdfReader reader = new PdfReader(salida);
            List<int> encontradas = PaginasConFirma(reader);
            // Sorting means the test does not depend on the order of GetSignatureNames when the
            // pages are compared as a list.
            encontradas.Sort();
            Assert.Equal(esperadas, encontradas);
            foreach (string nombre in reader.AcroFields.GetSignatureNames())
                Assert.True(reader.AcroFields.VerifySignature(nombre).Verify());
        }

        [Fact]
        public void TimeStampFromTheServerIsInTheSignature()
        {
            // The server is started before signing on a port of its own and stopped in finally, so
            // its listener does not stay open for later tests.
            TimeStampServer.TimeStampServer servidor = new TimeStampServer.TimeStampServer(8319);
            servidor.Start();
            try
            {
                string salida = Path.GetTempFileName();
                TextBox log = new TextBox();
                // Here the page option is empty and timeStamp is true; VerifyTimestampImprint then
                // checks that the token's imprint matches this signature.
                Assert.True(Firmar(Prueba.Pdf(1), salida, Certificado(), log, "", true), log.Text);

                PdfReader reader = new PdfReader(salida);
                PdfPkcs7 pkcs7 = reader.AcroFields.VerifySignature(reader.AcroFields.GetSignatureNames()[0]);
                Assert.True(pkcs7.Verify());
                Assert.NotNull(pkcs7.TimeStampToken);
                Assert.True(pkcs7.VerifyTimestampImprint());
            }
            finally
            {
                servidor.Stop();
            }
        }

        [Fact]
        public void SignFailsWithAMessageForAnUnknownSerialOrAnUnreachableServer()
        {
            TextBox log = new TextBox();
            // An unknown serial makes Sign return false, and the log names that serial.
            Assert.False(Firmar(Prueba.Pdf(1), Path.GetTempFileName(), new DigitalCertificate("0BADC0DE", "CN=Nadie"), log, ""));
            Assert.Contains("0BADC0DE", log.Text);

            log = new TextBox();
            // With timeStamp true and no server started, Sign returns false and writes Error to
            // the log.
            Assert.False(Firmar(Prueba.Pdf(1), Path.GetTempFileName(), Certificado(), log, "", true));
            Assert.Contains("Error", log.Text);
        }
    }
}
