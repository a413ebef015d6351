/*
 * Drives the main form through the Prueba helpers: each test opens it, reads or sets private
 * controls by name, clicks buttons and checks the wizard's selected tab, the certificate combo and
 * the profile combo. xUnit builds a new instance of the class for every test, so the constructor's
 * Prueba.Iniciar runs before each one. The empty-store test removes every certificate from the
 * current user's personal store and adds them back in finally, so a failing assertion does not
 * leave that store empty.
 */
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Xunit;

namespace Belleria.Tests
{
    public class FormMainTests
    {
        public FormMainTests()
        {
            Prueba.Iniciar();
        }

        [Fact]
        public void LoadListsTheStoreCertificateAndReadsTheArgumentPdf()
        {
            using (Form form = Prueba.Abrir(Prueba.Pdf(1)))
            {
                Assert.Equal("Ana Prueba", Prueba.Campo<ComboBox>(form, "comboBoxCertificates").Text);
                Assert.Equal("Juan Autor", Prueba.Campo<TextBox>(form, "authorBox").Text);
                Assert.Equal("Nota de prueba", Prueba.Campo<TextBox>(form, "titleBox").Text);
            }
        }

        [Fact]
        public void LoadCreatesTheProfileFileWhenOnlyItsFolderIsLeft()
        {
            // Opening and closing once creates the profile file, and deleting only the XML leaves
            // its Firmar\Xml folder behind for the second load to find.
            Prueba.Abrir().Dispose();
            File.Delete(Path.Combine(Prueba.Carpeta, "Firmar", "Xml", "EditarDocumento.xml"));
            using (Form form = Prueba.Abrir())
                Assert.Equal("(Nuevo Perfil)", Prueba.Campo<ComboBox>(form, "comboPerfil").Text);
        }

        [Fact]
        public void LoadWithAnEmptyStoreEndsOnTheSummaryWithTheError()
        {
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            // The certificates are copied into a separate collection before removal, because the
            // store's own list will be empty by the time finally adds them back.
            X509Certificate2Collection certificados = new X509Certificate2Collection(store.Certificates);
            store.RemoveRange(certificados);
            try
            {
                // The answer is set up before opening because the load itself shows the error; the
                // form should then end on tab 4, the summary, with the error text.
                Prueba.Responder(DialogResult.OK);
                using (Form form = Prueba.Abrir())
                {
                    Assert.Equal(4, Prueba.Campo<TabControl>(form, "coleccionTab").SelectedIndex);
                    Assert.Contains("no se encuentran certificados", Prueba.Campo<TextBox>(form, "textBoxResult").Text);
                }
            }
            finally
            {
                store.AddRange(certificados);
                store.Close();
            }
        }

        [Fact]
        public void NextNeedsAPathAndFinishResetsTheWizard()
        {
            using (Form form = Prueba.Abrir())
            {
                TabControl tabs = Prueba.Campo<TabControl>(form, "coleccionTab");
                // With inputBox empty, Next does not leave tab 0; once a PDF path is given it
                // moves to tab 1.
                Prueba.Clic(form, "btnTab1Next");
                Assert.Equal(0, tabs.SelectedIndex);

                Prueba.Campo<TextBox>(form, "inputBox").Text = Prueba.Pdf(1);
                Prueba.Clic(form, "btnTab1Next");
                Assert.Equal(1, tabs.SelectedIndex);
                // Jumping straight to tab 3 is refused, and the selection stays on tab 1.
                tabs.SelectedIndex = 3;
                Assert.Equal(1, tabs.SelectedIndex);

                // Finish goes back to tab 0 and clears the input path.
                Prueba.Clic(form, "btnFinalizar");
                Assert.Equal(0, tabs.SelectedIndex);
                Assert.Equal("", Prueba.Campo<TextBox>(form, "inputBox").Text);
            }
        }
    }
}
