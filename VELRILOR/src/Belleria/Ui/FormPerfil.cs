/*
 * Collects a profile name in a fixed dialog: the caller fills the data label through
 * InformacionPerfil, shows the form, and after Aceptar closes it reads the typed name back through
 * RetornarNombrePerfil.
 */
using System;
using System.Windows.Forms;
using MetroFramework.Controls;

namespace Belleria.Ui
{
    /// <summary>
    /// Asks the name of a new signing profile and shows the data it will keep.
    /// </summary>
    public class FormPerfil : Form
    {
        private Label lblDatos;
        private Label lblNombre;
        private TextBox txtNombrePerfil;
        private MetroButton cmdAceptar;

        public FormPerfil()
        {
            InitializeComponent();
        }

        public void InformacionPerfil(string serialNumber, string razon, string contacto, string ubicacion)
        {
            lblDatos.Text = "Certificado: " + serialNumber + Environment.NewLine + "Razón: " + razon + Environment.NewLine
                + "Contacto: " + contacto + Environment.NewLine + "Ubicación: " + ubicacion;
        }

        public string RetornarNombrePerfil()
        {
            // The text is returned as typed, untrimmed, and is empty when nothing was entered,
            // whichever way the dialog was closed.
            return txtNombrePerfil.Text;
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lblDatos = new System.Windows.Forms.Label();
            this.lblNombre = new System.Windows.Forms.Label();
            this.txtNombrePerfil = new System.Windows.Forms.TextBox();
            this.cmdAceptar = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // lblDatos
            // 
            this.lblDatos.Location = new System.Drawing.Point(12, 12);
            this.lblDatos.Name = "lblDatos";
            this.lblDatos.Size = new System.Drawing.Size(330, 70);
            this.lblDatos.TabIndex = 0;
            // 
            // lblNombre
            // 
            this.lblNombre.Location = new System.Drawing.Point(12, 93);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(110, 20);
            this.lblNombre.TabIndex = 1;
            this.lblNombre.Text = "Nombre del perfil";
            // 
            // txtNombrePerfil
            // 
            this.txtNombrePerfil.Location = new System.Drawing.Point(128, 90);
            this.txtNombrePerfil.Name = "txtNombrePerfil";
            this.txtNombrePerfil.Size = new System.Drawing.Size(214, 20);
            this.txtNombrePerfil.TabIndex = 2;
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Location = new System.Drawing.Point(267, 122);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(75, 23);
            this.cmdAceptar.TabIndex = 3;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.UseSelectable = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // FormPerfil
            // 
            this.AcceptButton = this.cmdAceptar;
            this.ClientSize = new System.Drawing.Size(354, 157);
            this.Controls.Add(this.lblDatos);
            this.Controls.Add(this.lblNombre);
            this.Controls.Add(this.txtNombrePerfil);
            this.Controls.Add(this.cmdAceptar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPerfil";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Guardar perfil";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
