/*
 * Shows a fixed dialog with the program's name, version and a one-line description, closed by its
 * Aceptar button or Enter.
 */
using System;
using System.Windows.Forms;
using MetroFramework.Controls;

namespace Belleria.Ui
{
    /// <summary>
    /// "Acerca de...": the program's name and version.
    /// </summary>
    public class FormAbout : Form
    {
        private Label lblProducto;
        private MetroButton cmdAceptar;

        public FormAbout()
        {
            InitializeComponent();
            // Name and version come from the assembly's product attributes at run time.
            lblProducto.Text = "Firmador " + Application.ProductName + " " + Application.ProductVersion + Environment.NewLine + "Firma digital de documentos PDF";
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lblProducto = new System.Windows.Forms.Label();
            this.cmdAceptar = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // lblProducto
            // 
            this.lblProducto.Location = new System.Drawing.Point(12, 15);
            this.lblProducto.Name = "lblProducto";
            this.lblProducto.Size = new System.Drawing.Size(300, 45);
            this.lblProducto.TabIndex = 0;
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Location = new System.Drawing.Point(237, 70);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(75, 23);
            this.cmdAceptar.TabIndex = 1;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.UseSelectable = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // FormAbout
            // 
            this.AcceptButton = this.cmdAceptar;
            this.ClientSize = new System.Drawing.Size(324, 105);
            this.Controls.Add(this.lblProducto);
            this.Controls.Add(this.cmdAceptar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Acerca de...";
            this.ResumeLayout(false);
        }
    }
}
