/*
 * Lets the user place a signature box on a preview of a PDF's first page and reports where it was
 * put. The constructor that takes a path calls abrirPDF. That method reads page 1's size with
 * iTextSharp, sizes the panel so one millimetre of page is one pixel, loads a prepared JPEG of the
 * page into pictureBox1, and sizes the draggable box pic2 to 155 by 50 points at that scale. The
 * vertical trackbar zooms the page image, which can then be panned by dragging, while pic2 is
 * dragged on its own within the panel. Callers read the box position through getCoordX/getCoordY
 * in panel pixels or getPorcX/getPorcY as percentages of the image, and the page size in points
 * through the ReturnReferenciaExterna methods.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Controls;

namespace Belleria
{
    public class FormLocation : Form
    {
        /// <summary>
        /// Grab point of the current drag, with Y, in the client coordinates of whichever control
        /// (pic2 or pictureBox1) is being dragged. Because that control moves with the pointer, the
        /// point stays under the cursor for the whole drag.
        /// </summary>
        private int X;
        private int Y;
        /// <summary>
        /// Position of pic2 in panel pixels, with UbicacionY, as of the last mouse release on pic2
        /// or pictureBox1. Both stay 0 until the first release, even though pic2 starts at (17,
        /// 14).
        /// </summary>
        private int UbicacionX;
        private int UbicacionY;
        /// <summary>
        /// Set to A3, A2, A1 or A0 from the page's width plus height in millimetres. A page that
        /// fits none of the ranges, such as A4 (210 + 297 = 507), leaves it null.
        /// </summary>
        private string tipoHoja;
        /// <summary>
        /// Image and box sizes at zoom 0, kept so trackBar1_ValueChanged can restore them exactly
        /// instead of recomputing them.
        /// </summary>
        private int ImageReferenceWidth;
        private int ImageReferenceHeight;
        private int PicReferenceWidth;
        private int PicReferenceHeight;
        /// <summary>
        /// The page ratio from abrirPDF: height over width for width-based layouts, width over
        /// height otherwise. Zooming uses it to derive the second dimension from the scaled one.
        /// </summary>
        private float RelacionGralAspecto;
        /// <summary>
        /// Page 1 size in points, with the height below, truncated to whole points.
        /// </summary>
        private int ReferenciaExternaWidth;
        private int ReferenciaExternaHeight;

        /// <summary>
        /// Page 1 rectangle in points; zooming uses it to keep pic2 at 155 by 50 points on the
        /// scaled image.
        /// </summary>
        private iTextSharp.text.Rectangle ReferenceRectangulo;
        private PictureBox pic2;
        private Panel panel1;
        private PictureBox pictureBox1;
        private TrackBar trackBar1;
        private MetroButton cmdAceptar;
        /// <summary>
        /// True between a mouse press and release. Both drags share it, so only one can be in
        /// progress.
        /// </summary>
        private bool pressed = false;
        private bool Error = false;
        /// <summary>
        /// True when abrirPDF sized the layout from the page width (unrotated landscape, or any
        /// rotated page), telling the zoom code to scale width first.
        /// </summary>
        private bool ReferenciaHoja = false;
        private IContainer components = null;

        public FormLocation()
        {
            InitializeComponent();
            X = pic2.Left;
            Y = pic2.Top + pic2.Height;
        }

        /// <summary>
        /// Any failure in abrirPDF returns true, and the form closes itself before it is shown.
        /// </summary>
        public FormLocation(string nombreArchivo)
        {
            InitializeComponent();
            X = pic2.Left;
            Y = pic2.Top + pic2.Height;

            if (this.abrirPDF(nombreArchivo))
            {
                this.Close();
            }
        }

        private void pic2_MouseEnter(object sender, EventArgs e)
        {
            pic2.Cursor = Cursors.SizeAll;
        }

        private void pic2_MouseLeave(object sender, EventArgs e)
        {
            pic2.Cursor = Cursors.Default;
        }

        private void pic2_MouseDown(object sender, MouseEventArgs e)
        {
            pressed = true;
            X = e.Location.X;
            Y = e.Location.Y;
        }

        private void pic2_MouseUp(object sender, MouseEventArgs e)
        {
            pressed = false;
            X = e.Location.X;
            Y = e.Location.Y;
            UbicacionX = pic2.Left;
            UbicacionY = pic2.Top;
        }

        /// <summary>
        /// Both axes are checked before either is applied, so a move that would take the box past
        /// any panel edge is dropped as a whole. For example, with a 420-pixel panel and a 54-pixel
        /// box, Left may range from 0 to 366.
        /// </summary>
        private void pic2_MouseMove(object sender, MouseEventArgs e)
        {

            if (pressed)
            {
                if (pic2.Left + (e.X - X) < 0)
                    return;
                if (pic2.Left + (e.X - X) > (panel1.Size.Width - pic2.Size.Width))
                    return;

                if (pic2.Top + (e.Y - Y) < 0)
                    return;
                if (pic2.Top + (e.Y - Y) > (panel1.Size.Height - pic2.Size.Height))
                    return;

                pic2.Left = pic2.Left + (e.X - X);
                pic2.Top = pic2.Top + (e.Y - Y);
            }
        }

        public int getCoordX()
        {
            return this.UbicacionX;
        }

        public int getCoordY()
        {
            return this.UbicacionY;
        }

        /// <summary>
        /// Distance from the image's left edge to pic2, as an integer percentage of the current
        /// image width; pictureBox1.Left is zero or negative once panned. For example, Left -100,
        /// pic2.Left 50 and width 840 give (100 + 50) * 100 / 840 = 17.
        /// </summary>
        public int getPorcX()
        {
            return ((pictureBox1.Left * -1) + pic2.Left) * 100 / pictureBox1.Size.Width;
        }

        public int getPorcY()
        {
            return ((pictureBox1.Top * -1) + pic2.Top) * 100 / pictureBox1.Size.Height;
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Returns false on success and true on failure, which the constructor treats as a signal
        /// to close.
        /// </summary>
        private bool abrirPDF(string archivo)
        {
            System.IO.FileStream fs = null;
            try
            {
                fs = new System.IO.FileStream(archivo, System.IO.FileMode.Open);

                iTextSharp.text.pdf.PdfReader pdfr = new iTextSharp.text.pdf.PdfReader(fs);
                iTextSharp.text.Rectangle sz = pdfr.GetPageSizeWithRotation(1);
                sz.Rotate();
                ReferenceRectangulo = sz;
                float W = sz.Width;
                float H = sz.Height;
                // The millimetre values are used directly as pixel sizes for the panel below, so a
                // 420 by 297 mm sheet gives a panel of about 420 by 297 pixels.
                float WMM = iTextSharp.text.Utilities.PointsToMillimeters(W);
                float HMM = iTextSharp.text.Utilities.PointsToMillimeters(H);
                ReferenciaExternaHeight = (int)H;
                ReferenciaExternaWidth = (int)W;
                float divisor = 0;

                // Width plus height in millimetres, used only to match ISO A sheet sizes within 10
                // mm either way; A3 gives 297 + 420 = 717.
                float hojaPixel = HMM + WMM;

                // Chooses the ratio that matches the layout branch below. Unrotated landscape
                // pages and any rotated page are sized from the width, with height over width.
                // Unrotated portrait pages are sized from the height, with width over height.
                if (pdfr.GetPageRotation(1) == 0 && H < W)
                {
                    divisor = HMM / WMM;
                }
                else
                {
                    if (pdfr.GetPageRotation(1) == 0)
                    {
                        divisor = WMM / HMM;
                    }
                    else
                    {
                        divisor = HMM / WMM;
                    }
                }

                if (hojaPixel >= 707 && hojaPixel <= 727) { tipoHoja = "A3"; }
                if (hojaPixel >= 1004 && hojaPixel <= 1024) { tipoHoja = "A2"; }
                if (hojaPixel >= 1425 && hojaPixel <= 1445) { tipoHoja = "A1"; }
                if (hojaPixel >= 2020 && hojaPixel <= 2040) { tipoHoja = "A0"; }


                pdfr.Close();
                fs.Flush();
                fs.Close();//close the file
                fs.Dispose();

                pictureBox1.Visible = true;
                pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;

                // The page image is prepared beforehand in TempFd under the user profile.
                // Image.FromFile keeps that file open until the image is disposed, which is why
                // FormClosing disposes pictureBox1.Image first.
                Image image = Image.FromFile(Environment.GetEnvironmentVariable("USERPROFILE").ToString() + "/TempFd/Img_1.jpg");

                pictureBox1.Image = image;
                panel1.Controls.Add(pictureBox1);



                // These are the same three cases as the divisor choice: the sized dimension times
                // the ratio reproduces the other millimetre dimension, so A3 landscape gets a 420
                // by 297 panel. The form is widened by the trackbar width plus 60 and made 90
                // taller to fit the button row.
                if (pdfr.GetPageRotation(1) == 0 && H < W)
                {
                    panel1.Width = (int)WMM;
                    panel1.Height = (int)(WMM * divisor);
                    pictureBox1.Height = panel1.Height;
                    pictureBox1.Width = panel1.Width;
                    Width = panel1.Width + trackBar1.Width + 10 + 50;
                    cmdAceptar.Location = new Point(pictureBox1.Width - 60, pictureBox1.Height + 20);
                    trackBar1.Location = new Point(pictureBox1.Width + 20, 8);
                    trackBar1.Height = pictureBox1.Height;
                    Height = panel1.Height + 90;
                    ReferenciaHoja = true;
                }
                else
                {
                    if (pdfr.GetPageRotation(1) == 0)
                    {
                        panel1.Height = (int)HMM;
                        panel1.Width = (int)(HMM * divisor);
                        pictureBox1.Height = panel1.Height;
                        pictureBox1.Width = panel1.Width;
                        cmdAceptar.Location = new Point(pictureBox1.Width - 60, pictureBox1.Height + 20);
                        trackBar1.Location = new Point(pictureBox1.Width + 20, 8);
                        trackBar1.Height = pictureBox1.Height;
                        Height = panel1.Height + 90;
                        Width = panel1.Width + trackBar1.Width + 10 + 50;
                    }
                    else
                    {
                        panel1.Width = (int)WMM;
                        panel1.Height = (int)(WMM * divisor);
                        pictureBox1.Height = panel1.Height;
                        pictureBox1.Width = panel1.Width;
                        Width = panel1.Width + trackBar1.Width + 10 + 50;
                        cmdAceptar.Location = new Point(pictureBox1.Width - 60, pictureBox1.Height + 20);
                        trackBar1.Location = new Point(pictureBox1.Width + 20, 8);
                        trackBar1.Height = pictureBox1.Height;
                        Height = panel1.Height + 90;
                        ReferenciaHoja = true;
                    }
                }

                // Sizes pic2 to 50 by 155 points at the panel's scale. For an A3 landscape page
                // about 842 points tall and 1191 wide, 50 * 297 / 842 gives 17 pixels high and 155
                // * 420 / 1191 gives 54 wide.
                pic2.Height = (int)(50 * panel1.Height / H);
                pic2.Width = (int)(155 * panel1.Width / W);

                ImageReferenceWidth = pictureBox1.Width;
                ImageReferenceHeight = pictureBox1.Height;
                PicReferenceWidth = pic2.Width;
                PicReferenceHeight = pic2.Height;
                RelacionGralAspecto = divisor;

                return false;
            }
            catch (Exception e)
            {
                if (fs != null)
                    fs.Close();
                // Every exception, including a missing or unreadable page image, ends here with
                // the same file-in-use warning.
                MessageBox.Show("El archivo esta en uso y no se puede tener acceso. \nCierre la aplicación que lo utiliza y vuelva a intentarlo otra vez.", "Archivo en uso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
        }

        private void FormLocation_FormClosing(object sender, FormClosingEventArgs e)
        {
            pictureBox1.Image.Dispose();
            pictureBox1.Image = null;
            pictureBox1.Dispose();
            panel1.Dispose();

            Dispose();
        }

        /// <summary>
        /// Values 1 and 2 zoom the image by a factor of Value + 1 along the dimension the layout
        /// was sized from, then derive the other from RelacionGralAspecto. For example, width 420
        /// at value 2 becomes 1260, and with a ratio of about 0.707 the height becomes about 891.
        /// pic2 is rescaled to stay 155 by 50 points on the page but keeps its position in the
        /// panel, and the image goes back to the top-left corner.
        /// </summary>
        private void trackBar1_ValueChanged(object sender, EventArgs e)
        {
            if (trackBar1.Value > 0)
            {
                if (ReferenciaHoja)
                {
                    pictureBox1.Width = ImageReferenceWidth * (trackBar1.Value + 1);
                    pictureBox1.Height = (int)(pictureBox1.Width * RelacionGralAspecto);
                    pic2.Height = (int)(50 * pictureBox1.Height / ReferenceRectangulo.Height);
                    pic2.Width = (int)(155 * pictureBox1.Width / ReferenceRectangulo.Width);
                    pictureBox1.Location = new Point(0, 0);
                    pictureBox1.Refresh();
                }
                else
                {
                    pictureBox1.Height = ImageReferenceHeight * (trackBar1.Value + 1);
                    pictureBox1.Width = (int)(pictureBox1.Height * RelacionGralAspecto);
                    pic2.Height = (int)(50 * pictureBox1.Height / ReferenceRectangulo.Height);
                    pic2.Width = (int)(155 * pictureBox1.Width / ReferenceRectangulo.Width);
                    pictureBox1.Location = new Point(0, 0);
                    pictureBox1.Refresh();
                }
            }
            else
            {
                // Value 0 restores the saved sizes rather than recomputing them, so truncation
                // from earlier zooms does not build up.
                pictureBox1.Width = ImageReferenceWidth;
                pictureBox1.Height = ImageReferenceHeight;
                pic2.Width = PicReferenceWidth;
                pic2.Height = PicReferenceHeight;
                pictureBox1.Location = new Point(0, 0);
                pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
                pictureBox1.Refresh();
            }
        }

        /// <summary>
        /// Panning only starts while zoomed; at value 0 the image exactly fills the panel.
        /// </summary>
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (trackBar1.Value > 0)
            {
                pressed = true;
                X = e.Location.X;
                Y = e.Location.Y;
            }
        }

        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            if (trackBar1.Value > 0)
                pictureBox1.Cursor = Cursors.SizeAll;
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            pictureBox1.Cursor = Cursors.Default;
        }

        /// <summary>
        /// For each axis, a move that would open a gap at either panel edge snaps the image flush
        /// to that edge and skips the move on that axis; otherwise the pointer delta is applied.
        /// For example, at Left -10 a rightward delta of 30 snaps Left to 0.
        /// </summary>
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            Boolean MoverArriba = false;
            Boolean MoverIzquierda = false;
            if (pressed)
            {
                if (pictureBox1.Left + (e.X - X) > 0)
                {
                    pictureBox1.Left = 0;
                    MoverIzquierda = true;
                }
                if (pictureBox1.Right + (e.X - X) < panel1.Size.Width)
                {
                    MoverIzquierda = true;
                    pictureBox1.Left = panel1.Size.Width - pictureBox1.Width;
                }

                if (pictureBox1.Top + (e.Y - Y) > 0)
                {
                    pictureBox1.Top = 0;
                    MoverArriba = true;
                }
                if (pictureBox1.Bottom + (e.Y - Y) < panel1.Bottom)
                    if (pictureBox1.Bottom + (e.Y - Y) < panel1.Size.Height)
                    {
                        MoverArriba = true;
                        pictureBox1.Top = panel1.Size.Height - pictureBox1.Height;
                    }


                if (!MoverIzquierda)
                {
                    pictureBox1.Left = pictureBox1.Left + (e.X - X);
                }

                if (!MoverArriba)
                {
                    pictureBox1.Top = pictureBox1.Top + (e.Y - Y);
                }
            }
        }

        /// <summary>
        /// Panning never moves pic2, so this records the same box position that releasing pic2
        /// does, for getCoordX and getCoordY.
        /// </summary>
        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            pressed = false;
            X = e.Location.X;
            Y = e.Location.Y;
            UbicacionX = pic2.Left;
            UbicacionY = pic2.Top;
        }

        private int ReturnPicWidth()
        {
            return pic2.Width;
        }

        private int ReturnPicHeight()
        {
            return pic2.Height;
        }

        public int ReturnReferenciaExternaHeight()
        {
            return ReferenciaExternaHeight;
        }

        public int ReturnReferenciaExternaWidth()
        {
            return ReferenciaExternaWidth;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// trackBar1.Maximum is 2, giving zoom factors 1 to 3. pic2 is added to panel1 before
        /// pictureBox1, which puts it in front of the image.
        /// </summary>
        private void InitializeComponent()
        {
            this.pic2 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.cmdAceptar = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // pic2
            // 
            this.pic2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic2.Location = new System.Drawing.Point(17, 14);
            this.pic2.Name = "pic2";
            this.pic2.Size = new System.Drawing.Size(70, 24);
            this.pic2.TabIndex = 2;
            this.pic2.TabStop = false;
            this.pic2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic2_MouseDown);
            this.pic2.MouseEnter += new System.EventHandler(this.pic2_MouseEnter);
            this.pic2.MouseLeave += new System.EventHandler(this.pic2_MouseLeave);
            this.pic2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pic2_MouseMove);
            this.pic2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic2_MouseUp);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pic2);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(14, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(278, 392);
            this.panel1.TabIndex = 3;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(276, 390);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // trackBar1
            // 
            this.trackBar1.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.trackBar1.Location = new System.Drawing.Point(500, 8);
            this.trackBar1.Maximum = 2;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBar1.Size = new System.Drawing.Size(45, 392);
            this.trackBar1.TabIndex = 4;
            this.trackBar1.Tag = "";
            this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBar1.ValueChanged += new System.EventHandler(this.trackBar1_ValueChanged);
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Location = new System.Drawing.Point(98, 408);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(75, 23);
            this.cmdAceptar.TabIndex = 5;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.UseSelectable = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // FormLocation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 443);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.trackBar1);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLocation";
            this.Text = "Seleccione la ubicación de la firma.";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormLocation_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
