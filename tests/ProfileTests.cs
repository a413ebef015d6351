/*
 * Exercises the profile file, an XML file in the Firmar\Xml folder under Prueba.Carpeta, through
 * the main form's Save and Delete buttons. Tests fill the reason, contact and location boxes, pick
 * profiles in comboPerfil by nombrePerfil, and compare the file's text before and after. Each
 * dialog is answered with Prueba.Responder before the click that shows it. After every No answer,
 * Reescribir writes the file back, and that write succeeds only if the file has been released.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Belleria.Utilities.Entities;
using Xunit;

namespace Belleria.Tests
{
    public class ProfileTests
    {
        public ProfileTests()
        {
            Prueba.Iniciar();
        }

        static string Almacen()
        {
            return File.ReadAllText(Path.Combine(Prueba.Carpeta, "Firmar", "Xml", "EditarDocumento.xml"));
        }

        /// <summary>
        /// Writes the store back unchanged, which fails while a reader still holds it.
        /// </summary>
        static void Reescribir()
        {
            File.WriteAllText(Path.Combine(Prueba.Carpeta, "Firmar", "Xml", "EditarDocumento.xml"), Almacen());
        }

        static void Completar(Form form, string razon, string contacto, string ubicacion)
        {
            Prueba.Campo<TextBox>(form, "Reasontext").Text = razon;
            Prueba.Campo<TextBox>(form, "Contacttext").Text = contacto;
            Prueba.Campo<TextBox>(form, "Locationtext").Text = ubicacion;
        }

        static void Elegir(Form form, string nombre)
        {
            ComboBox perfiles = Prueba.Campo<ComboBox>(form, "comboPerfil");
            // FirstOrDefault gives null when no profile has that name, and setting SelectedItem to
            // null clears the selection.
            perfiles.SelectedItem = perfiles.Items.Cast<Perfil>().FirstOrDefault(p => p.nombrePerfil == nombre);
        }

        static bool Listado(Form form, string nombre)
        {
            return Prueba.Campo<ComboBox>(form, "comboPerfil").Items.Cast<Perfil>().Any(p => p.nombrePerfil == nombre);
        }

        [Fact]
        public void ProfileIsSavedChosenEditedAndDeletedAcrossStarts()
        {
            using (Form form = Prueba.Abrir())
            {
                Completar(form, "Aprobación", "ana@municipio.example", "Villa Ejemplo");
                // The callback fills in the name box of the dialog that Save opens, and OK accepts
                // it.
                Prueba.Responder(DialogResult.OK, perfil => Prueba.Campo<TextBox>(perfil, "txtNombrePerfil").Text = "Mesa de entradas");
                Prueba.Clic(form, "btnGuardar");
                Assert.True(Listado(form, "Mesa de entradas"));
                Assert.Contains("Mesa de entradas", Almacen());
            }

            // A second form reads the profile back from the file, so the values survive a restart,
            // and choosing the profile also restores the certificate.
            using (Form form = Prueba.Abrir())
            {
                Elegir(form, "Mesa de entradas");
                Assert.Equal("Aprobación", Prueba.Campo<TextBox>(form, "Reasontext").Text);
                Assert.Equal("ana@municipio.example", Prueba.Campo<TextBox>(form, "Contacttext").Text);
                Assert.Equal("Villa Ejemplo", Prueba.Campo<TextBox>(form, "Locationtext").Text);
                Assert.Equal("Ana Prueba", Prueba.Campo<ComboBox>(form, "comboBoxCertificates").Text);

                // Saving over an existing profile asks first; after No, the file must be left
                // closed, which Reescribir then checks.
                Prueba.Responder(DialogResult.No);
                Prueba.Clic(form, "btnGuardar");
                Reescribir();
                Elegir(form, "Mesa de entradas");
                Prueba.Campo<TextBox>(form, "Reasontext").Text = "Conformidad";
                // Yes overwrites the stored profile with the new reason.
                Prueba.Responder(DialogResult.Yes);
                Prueba.Clic(form, "btnGuardar");
                Assert.Contains("Conformidad", Almacen());

                Elegir(form, "Mesa de entradas");
                // Delete asks as well: No keeps the profile, and Yes removes it from both the
                // combo and the file.
                Prueba.Responder(DialogResult.No);
                Prueba.Clic(form, "btnBorrar");
                Reescribir();
                Prueba.Responder(DialogResult.Yes);
                Prueba.Clic(form, "btnBorrar");
                Assert.False(Listado(form, "Mesa de entradas"));
                Assert.DoesNotContain("Mesa de entradas", Almacen());
            }
        }

        [Fact]
        public void SavingWithAnEmptyFieldShowsTheErrorAndWritesNothing()
        {
            using (Form form = Prueba.Abrir())
            {
                string antes = Almacen();
                Completar(form, "Aprobación", "", "Villa Ejemplo");
                bool aviso = false;
                // Any dialog other than FormPerfil sets aviso, so the check passes only when an
                // error box appears in place of the name prompt.
                Prueba.Responder(DialogResult.OK, caja => aviso = !(caja is Belleria.Ui.FormPerfil));
                Prueba.Clic(form, "btnGuardar");
                Assert.True(aviso);
                Assert.Equal(antes, Almacen());
            }
        }
    }
}
