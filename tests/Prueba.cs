/*
 * Sets up a per-process folder as the user's home, makes a self-signed certificate with openssl
 * and imports it with its key into the user's personal store, all once in the static constructor.
 * Tests call Iniciar first to force that setup. Pdf writes sample documents into the same folder,
 * while Abrir, Campo, Clic and Responder drive the forms through reflection and the message loop.
 * Responder must be called before the action that opens a modal box, because its timer waits for
 * that box.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Belleria.Ui;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Belleria.Tests
{
    /// <summary>
    /// Test helpers: a private user folder with the certificate "Ana Prueba" in its store, PDFs
    /// made on the fly, and access to the forms' controls and handlers.
    /// </summary>
    static class Prueba
    {
        /// <summary>
        /// The process id keeps separate test runs from sharing one folder.
        /// </summary>
        public static readonly string Carpeta = Path.Combine(Path.GetTempPath(), "velrilor-" + Process.GetCurrentProcess().Id);

        static Prueba()
        {
            // Mono keeps the user's certificate store and application data under XDG_CONFIG_HOME.
            Directory.CreateDirectory(Carpeta);
            // These variables are process-wide, so tests run serially rather than in parallel.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Carpeta);
            Environment.SetEnvironmentVariable("USERPROFILE", Carpeta);
            // Ejecutar runs in Carpeta, so the key and certificate files land there.
            Ejecutar("openssl", "req -x509 -newkey rsa:2048 -nodes -keyout k.pem -out c.pem -days 30 -subj \"/CN=Ana Prueba/O=Municipio/C=AR\"");
            Ejecutar("openssl", "pkcs12 -export -legacy -in c.pem -inkey k.pem -out a.pfx -passout pass:clave");
            // The first call adds the certificate and the second imports its private key, so the
            // certificate can sign.
            Ejecutar("certmgr", "-add -c -p clave My a.pfx");
            Ejecutar("certmgr", "-importKey -c -p clave My a.pfx");
        }

        /// <summary>
        /// The empty body only makes the caller trigger the static constructor.
        /// </summary>
        public static void Iniciar() { }

        static void Ejecutar(string programa, string argumentos)
        {
            ProcessStartInfo info = new ProcessStartInfo(programa, argumentos) { WorkingDirectory = Carpeta, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process p = Process.Start(info))
            {
                p.StandardOutput.ReadToEnd();
                p.StandardError.ReadToEnd();
                p.WaitForExit();
                // A failing tool fails whichever test first touched Prueba.
                Assert.Equal(0, p.ExitCode);
            }
        }

        public static string Pdf(int paginas, bool apaisado = false, string autor = "Juan Autor", string titulo = "Nota de prueba")
        {
            // A new GUID per call means files never overwrite each other.
            string archivo = Path.Combine(Carpeta, Guid.NewGuid().ToString("N") + ".pdf");
            using (FileStream fs = new FileStream(archivo, FileMode.Create))
            {
                Document doc = new Document(apaisado ? PageSize.A4.Rotate() : PageSize.A4);
                PdfWriter.GetInstance(doc, fs);
                doc.AddAuthor(autor);
                doc.AddTitle(titulo);
                doc.Open();
                for (int i = 1; i <= paginas; i++)
                {
                    // Open already starts the first page, so three pages need only two NewPage
                    // calls.
                    if (i > 1)
                        doc.NewPage();
                    doc.Add(new Paragraph("Pagina " + i));
                }
                doc.Close();
            }
            return archivo;
        }

        /// <summary>
        /// FormMain as Program starts it, shown so that its Load runs.
        /// </summary>
        public static FormMain Abrir(string archivo = "")
        {
            FormMain form = new FormMain(archivo);
            form.Show();
            // Pumping pending messages lets the Load handler run before the test looks at the
            // form.
            Application.DoEvents();
            return form;
        }

        public static T Campo<T>(object form, string nombre)
        {
            return (T)form.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Clicks a control through the events its designer wired.
        /// </summary>
        public static void Clic(object form, string control)
        {
            // OnClick is protected, so reflection is needed to raise Click.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Campo<Control>(form, control), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Answers the next modal box with the given result, after acting on it.
        /// </summary>
        public static void Responder(DialogResult respuesta, Action<Form> antes = null)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form activo = Application.OpenForms[Application.OpenForms.Count - 1];
                // The newest form is not modal yet, so keep polling.
                if (!activo.Modal)
                    return;
                // Stopping first means only one box gets answered.
                timer.Stop();
                timer.Dispose();
                if (antes != null)
                    antes(activo);
                // Setting DialogResult closes the modal form with that result.
                activo.DialogResult = respuesta;
            };
            timer.Start();
        }
    }
}
