/*
 * Checks how the signature position is chosen: by presets in the main form's type combo, or with
 * FormLocation, which shows a rendered page and lets the user drag a box over it. Drags are
 * simulated by calling the form's private mouse handlers through reflection with Down, Move and Up
 * events, and the tests read private fields and controls by name through Prueba. Positions are
 * kept as whole percentages of the page: dropping the box at 105, 148 gives X 50 and Y 148 * 100 /
 * 297, which integer division makes 49.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Belleria;
using Xunit;

namespace Belleria.Tests
{
    public class PositionTests
    {
        public PositionTests()
        {
            Prueba.Iniciar();
        }

        /// <summary>
        /// Page image written into the TempFd folder under Prueba.Carpeta; the locate test expects
        /// it to be 595 by 842, an A4 page in points.
        /// </summary>
        static string Imagen
        {
            get { return Path.Combine(Prueba.Carpeta, "TempFd", "Img_1.jpg"); }
        }

        /// <summary>
        /// Drags FormLocation's signature box, or the given picture, by (dx, dy) through its mouse
        /// handlers.
        /// </summary>
        static void Arrastrar(Form location, int dx, int dy, string control = "pic2")
        {
            // Down is sent at (5, 5) and Move and Up at (5 + dx, 5 + dy), so the handler sees a
            // move of exactly dx, dy from where the press began.
            foreach (string paso in new[] { control + "_MouseDown", control + "_MouseMove", control + "_MouseUp" })
            {
                int x = paso.EndsWith("Down") ? 5 : 5 + dx;
                int y = paso.EndsWith("Down") ? 5 : 5 + dy;
                // GetMethod gives null if the form has no handler with that name, and Invoke on
                // null then throws a NullReferenceException.
                location.GetType().GetMethod(paso, BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(location, new object[] { location, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
            }
        }

        [Fact]
        public void PresetsSetThePositionAndOnlyCustomEnablesLocate()
        {
            using (Form form = Prueba.Abrir())
            {
                ComboBox tipo = Prueba.Campo<ComboBox>(form, "comboBoxTipoDocumento");
                Control localizar = Prueba.Campo<Control>(form, "cmdLocalizar");
                // This preset puts the box at 70 % across and 93 % down, the same values the
                // signing tests pass to Sign.
                tipo.SelectedItem = "A4 Vertical Der Inferior";
                Assert.Equal(70, Prueba.Campo<int>(form, "posicionX"));
                Assert.Equal(93, Prueba.Campo<int>(form, "posicionY"));
                Assert.False(localizar.Enabled);

                tipo.SelectedItem = "Personalizado";
                Assert.True(localizar.Enabled);
            }
        }

        [Fact]
        public void LocateRendersPageOneAndTakesTheDroppedBoxAsThePosition()
        {
            using (Form form = Prueba.Abrir())
            {
                Prueba.Campo<TextBox>(form, "inputBox").Text = Prueba.Pdf(1);
                Image vista = null;
                // The callback runs against the FormLocation that the Locate click opens, and it
                // keeps the preview image so the image can be checked after the dialog closes.
                Prueba.Responder(DialogResult.OK, location =>
                {
                    Assert.Equal(new Size(595, 842), Image.FromFile(Imagen).Size);
                    vista = Prueba.Campo<PictureBox>(location, "pictureBox1").Image;
                    PictureBox caja = Prueba.Campo<PictureBox>(location, "pic2");
                    // Moves the box so that its top-left corner lands on (105, 148) of the
                    // preview.
                    Arrastrar(location, 105 - caja.Left, 148 - caja.Top);
                });
                Prueba.Clic(form, "cmdLocalizar");

                Assert.Equal(50, Prueba.Campo<int>(form, "posicionX"));
                // In integer division 14800 / 297 is 49, not 49.8.
                Assert.Equal(148 * 100 / 297, Prueba.Campo<int>(form, "posicionY"));
                // Closing released the preview image, and with it the page file.
                Assert.Throws<ArgumentException>(() => vista.Width);
            }
        }

        [Fact]
        public void LocationSizesFromALandscapePageAndKeepsTheBoxInside()
        {
            // The landscape page is rendered through the main form's private ConvertirPDFaJPG
            // before FormLocation is built on the same PDF.
            string pdf = Prueba.Pdf(1, apaisado: true);
            using (Form form = Prueba.Abrir())
                form.GetType().GetMethod("ConvertirPDFaJPG", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { pdf });

            FormLocation location = new FormLocation(pdf);
            Panel panel = Prueba.Campo<Panel>(location, "panel1");
            PictureBox caja = Prueba.Campo<PictureBox>(location, "pic2");
            // A landscape page scales to 297 wide and about 210 high. The box is 155 by 50 page
            // points scaled down: 155 * 297 / 842 gives 54, and the height is 50 times the panel
            // height over 595.
            Assert.Equal(297, panel.Width);
            Assert.InRange(panel.Height, 208, 210);
            Assert.Equal(155 * 297 / 842, caja.Width);
            Assert.Equal(50 * panel.Height / 595, caja.Height);

            int antes = caja.Left;
            // A drag of 1000 would take the box past the right edge, and the assert expects it not
            // to move at all rather than stop at the edge.
            Arrastrar(location, 1000, 0);
            Assert.Equal(antes, caja.Left);
            // Dropping the box at left 99 gives 99 * 100 / 297 = 33 %.
            Arrastrar(location, 99 - caja.Left, 0);
            Assert.Equal(33, location.getPorcX());

            // Zoomed, the image pans but its edges stop at the panel's own edges, and the box
            // position stays the box's.
            PictureBox imagen = Prueba.Campo<PictureBox>(location, "pictureBox1");
            Prueba.Campo<TrackBar>(location, "trackBar1").Value = 1;
            // A drag of +50, +50 would pull the image's corner inside the panel, so the image
            // stays at the origin.
            Arrastrar(location, 50, 50, "pictureBox1");
            Assert.Equal(new Point(0, 0), imagen.Location);
            Assert.Equal(new Point(caja.Left, caja.Top), new Point(location.getCoordX(), location.getCoordY()));
            // A drag of -1000 stops where the image's right edge meets the panel's, which makes
            // Left equal panel width minus image width.
            Arrastrar(location, -1000, 0, "pictureBox1");
            Assert.Equal(panel.Width - imagen.Width, imagen.Left);
            // This FormLocation was built directly rather than opened through Prueba, so it is
            // disposed here.
            location.Dispose();
        }
    }
}
