using System.ComponentModel;
using System.Windows.Forms;

namespace Belleria.Ui
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.btnTab1Next = new MetroSet_UI.Controls.MetroSetButton();
            this.coleccionTab = new MetroSet_UI.Controls.MetroSetTabControl();
            this.tabDocumento = new MetroSet_UI.Child.MetroSetTabPage();
            this.inputBox = new MetroSet_UI.Controls.MetroSetTextBox();
            this.metroSetLabel2 = new MetroSet_UI.Controls.MetroSetLabel();
            this.buttonBrowseInput = new MetroSet_UI.Controls.MetroSetButton();
            this.prodBox = new System.Windows.Forms.TextBox();
            this.creatorBox = new System.Windows.Forms.TextBox();
            this.kwBox = new System.Windows.Forms.TextBox();
            this.subjectBox = new System.Windows.Forms.TextBox();
            this.titleBox = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button5 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.outputBox = new System.Windows.Forms.TextBox();
            this.authorBox = new System.Windows.Forms.TextBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.tabCertificados = new MetroSet_UI.Child.MetroSetTabPage();
            this.lblURLTimeStamping = new MetroSet_UI.Controls.MetroSetLabel();
            this.chkTimeStamp = new MetroFramework.Controls.MetroCheckBox();
            this.checkBoxSignatureVisible = new MetroFramework.Controls.MetroCheckBox();
            this.metroSetLabel6 = new MetroSet_UI.Controls.MetroSetLabel();
            this.metroSetLabel5 = new MetroSet_UI.Controls.MetroSetLabel();
            this.metroSetLabel4 = new MetroSet_UI.Controls.MetroSetLabel();
            this.Locationtext = new System.Windows.Forms.TextBox();
            this.Reasontext = new System.Windows.Forms.TextBox();
            this.Contacttext = new System.Windows.Forms.TextBox();
            this.metroSetPanel2 = new MetroSet_UI.Controls.MetroSetPanel();
            this.comboPerfil = new MetroSet_UI.Controls.MetroSetComboBox();
            this.btnBorrar = new MetroFramework.Controls.MetroButton();
            this.btnGuardar = new MetroFramework.Controls.MetroButton();
            this.metroSetLabel3 = new MetroSet_UI.Controls.MetroSetLabel();
            this.metroSetPanel1 = new MetroSet_UI.Controls.MetroSetPanel();
            this.comboBoxCertificates = new MetroSet_UI.Controls.MetroSetComboBox();
            this.metroSetLabel1 = new MetroSet_UI.Controls.MetroSetLabel();
            this.btnTab2Next = new MetroSet_UI.Controls.MetroSetButton();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.tabUbicacion = new MetroSet_UI.Child.MetroSetTabPage();
            this.cmdLocalizar = new MetroFramework.Controls.MetroButton();
            this.comboBoxTipoDocumento = new MetroFramework.Controls.MetroComboBox();
            this.comboBoxPaginas = new MetroFramework.Controls.MetroComboBox();
            this.metroSetLabel8 = new MetroSet_UI.Controls.MetroSetLabel();
            this.metroSetLabel7 = new MetroSet_UI.Controls.MetroSetLabel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.btnTab3Next = new MetroSet_UI.Controls.MetroSetButton();
            this.tabFinal = new MetroSet_UI.Child.MetroSetTabPage();
            this.metroSetLabel9 = new MetroSet_UI.Controls.MetroSetLabel();
            this.checkBoxOpenFileNow = new MetroFramework.Controls.MetroCheckBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnFirmar = new MetroSet_UI.Controls.MetroSetButton();
            this.DebugBox = new System.Windows.Forms.TextBox();
            this.metroSetTabPage1 = new MetroSet_UI.Child.MetroSetTabPage();
            this.metroSetLabel10 = new MetroSet_UI.Controls.MetroSetLabel();
            this.btnCerrarTab4 = new MetroSet_UI.Controls.MetroSetButton();
            this.btnFinalizar = new MetroSet_UI.Controls.MetroSetButton();
            this.textBoxResult = new System.Windows.Forms.TextBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.labelNews = new System.Windows.Forms.Label();
            this.certTextBox = new System.Windows.Forms.TextBox();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.comboBoxPosition = new System.Windows.Forms.ComboBox();
            this.btnAcercaDe = new MetroSet_UI.Controls.MetroSetButton();
            this.coleccionTab.SuspendLayout();
            this.tabDocumento.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.tabCertificados.SuspendLayout();
            this.metroSetPanel2.SuspendLayout();
            this.metroSetPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.tabUbicacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.tabFinal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.metroSetTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTab1Next
            // 
            this.btnTab1Next.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(65)))), ((int)(((byte)(177)))), ((int)(((byte)(225)))));
            this.btnTab1Next.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(65)))), ((int)(((byte)(177)))), ((int)(((byte)(225)))));
            this.btnTab1Next.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnTab1Next.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btnTab1Next.HoverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(207)))), ((int)(((byte)(255)))));
            this.btnTab1Next.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(207)))), ((int)(((byte)(255)))));
            this.btnTab1Next.HoverTextColor = System.Drawing.Color.White;
            this.btnTab1Next.Location = new System.Drawing.Point(515, 249);
            this.btnTab1Next.Name = "btnTab1Next";
            this.btnTab1Next.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(177)))), ((int)(((byte)(225)))));
            this.btnTab1Next.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(177)))), ((int)(((byte)(225)))));
            this.btnTab1Next.NormalTextColor = System.Drawing.Color.White;
            this.btnTab1Next.PressBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(147)))), ((int)(((byte)(195)))));
            this.btnTab1Next.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(147)))), ((int)(((byte)(195)))));
            this.btnTab1Next.PressTextColor = System.Drawing.Color.White;
            this.btnTab1Next.Size = new System.Drawing.Size(114, 23);
            this.btnTab1Next.Style = MetroSet_UI.Design.Style.Light;
            this.btnTab1Next.StyleManager = null;
            this.btnTab1Next.TabIndex = 3;
            this.btnTab1Next.Text = "Siguiente";
            this.btnTab1Next.ThemeAuthor = "Narwin";
            this.btnTab1Next.ThemeName = "MetroLite";
            this.btnTab1Next.Click += new System.EventHandler(this.btnTab1Next_Click);
            // 
            // coleccionTab
            // 
            this.coleccionTab.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.coleccionTab.CausesValidation = false;
            this.coleccionTab.Controls.Add(this.tabDocumento);
            this.coleccionTab.Controls.Add(this.tabCertificados);
            this.coleccionTab.Controls.Add(this.tabUbicacion);
            this.coleccionTab.Controls.Add(this.tabFinal);
            this.coleccionTab.Controls.Add(this.metroSetTabPage1);
            this.coleccionTab.Cursor = System.Windows.Forms.Cursors.Hand;
            this.coleccionTab.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.coleccionTab.ItemSize = new System.Drawing.Size(100, 38);
            this.coleccionTab.Location = new System.Drawing.Point(223, 1);
            this.coleccionTab.Name = "coleccionTab";
            this.coleccionTab.SelectedIndex = 1;
            this.coleccionTab.Size = new System.Drawing.Size(677, 348);
            this.coleccionTab.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.coleccionTab.Speed = 20;
            this.coleccionTab.Style = MetroSet_UI.Design.Style.Light;
            this.coleccionTab.StyleManager = null;
            this.coleccionTab.TabIndex = 22;
            this.coleccionTab.TabStyle = MetroSet_UI.Enums.TabStyle.Style1;
            this.coleccionTab.ThemeAuthor = "Narwin";
            this.coleccionTab.ThemeName = "MetroLite";
            this.coleccionTab.UseAnimation = true;
            this.coleccionTab.SelectedIndexChanged += new System.EventHandler(this.coleccionTab_SelectedIndexChanged);
            this.coleccionTab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.coleccionTab_KeyDown);
            // 
            // tabDocumento
            // 
            this.tabDocumento.BaseColor = System.Drawing.Color.White;
            this.tabDocumento.Controls.Add(this.inputBox);
            this.tabDocumento.Controls.Add(this.metroSetLabel2);
            this.tabDocumento.Controls.Add(this.buttonBrowseInput);
            this.tabDocumento.Controls.Add(this.prodBox);
            this.tabDocumento.Controls.Add(this.creatorBox);
            this.tabDocumento.Controls.Add(this.kwBox);
            this.tabDocumento.Controls.Add(this.subjectBox);
            this.tabDocumento.Controls.Add(this.titleBox);
            this.tabDocumento.Controls.Add(this.btnTab1Next);
            this.tabDocumento.Controls.Add(this.groupBox2);
            this.tabDocumento.Controls.Add(this.pictureBox5);
            this.tabDocumento.ImageIndex = 0;
            this.tabDocumento.ImageKey = null;
            this.tabDocumento.Location = new System.Drawing.Point(4, 42);
            this.tabDocumento.Name = "tabDocumento";
            this.tabDocumento.Size = new System.Drawing.Size(669, 302);
            this.tabDocumento.Style = MetroSet_UI.Design.Style.Light;
            this.tabDocumento.StyleManager = null;
            this.tabDocumento.TabIndex = 0;
            this.tabDocumento.Text = "Seleccionar PDF";
            this.tabDocumento.ThemeAuthor = "Narwin";
            this.tabDocumento.ThemeName = "MetroLite";
            this.tabDocumento.ToolTipText = null;
            // 
            // inputBox
            // 
            this.inputBox.AutoCompleteCustomSource = null;
            this.inputBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.inputBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.inputBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.inputBox.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.inputBox.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.inputBox.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            this.inputBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.inputBox.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.inputBox.Image = null;
            this.inputBox.Lines = null;
            this.inputBox.Location = new System.Drawing.Point(136, 81);
            this.inputBox.MaxLength = 32767;
            this.inputBox.Multiline = false;
            this.inputBox.Name = "inputBox";
            this.inputBox.ReadOnly = false;
            this.inputBox.Size = new System.Drawing.Size(280, 30);
            this.inputBox.Style = MetroSet_UI.Design.Style.Light;
            this.inputBox.StyleManager = null;
            this.inputBox.TabIndex = 1;
            this.inputBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.inputBox.ThemeAuthor = "Narwin";
            this.inputBox.ThemeName = "MetroLite";
            this.inputBox.UseSystemPasswordChar = false;
            this.inputBox.WatermarkText = "";
            // 
            // metroSetLabel2
            // 
            this.metroSetLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.metroSetLabel2.Location = new System.Drawing.Point(74, 85);
            this.metroSetLabel2.Name = "metroSetLabel2";
            this.metroSetLabel2.Size = new System.Drawing.Size(100, 23);
            this.metroSetLabel2.Style = MetroSet_UI.Design.Style.Light;
            this.metroSetLabel2.StyleManager = null;
            this.metroSetLabel2.TabIndex = 31;
            this.metroSetLabel2.Text = "Origen";
            this.metroSetLabel2.ThemeAuthor = "Narwin";
            this.metroSetLabel2.ThemeName = "MetroLite";
            // 
            // buttonBrowseInput
            // 
            this.buttonBrowseInput.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(65)))), ((int)(((byte)(177)))), ((int)(((byte)(225)))));
            this.buttonBrowseInput.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(65)))), ((int)(((byte)(177)))), ((int)(((byte)(225)))));
            this.buttonBrowseInput.DisabledForeColor = System.Drawing.Color.Gray;
            this.buttonBrowseInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.buttonBrowseInput.HoverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(207)))), ((int)(((byte)(255)))));
            this.buttonBrowseInput.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(207)))), ((int)(((byte)(255)))));
            this.buttonBrowseInput.HoverTextColor = System.Drawing.Color.White;
            this.buttonBrowseInput.Location = new System.Drawing.Point(455, 88);
            this.buttonBrowseInput.Name = "buttonBrowseInput";
            this.buttonBrowseInput.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(177)))), ((int)(((byte)(225)))));
            this.buttonBrowseInput.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(177)))), ((int)(((byte)(225)))));
            this.buttonBrowseInput.NormalTextColor = System.Drawing.Color.White;
            this.buttonBrowseInput.PressBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(147)))), ((int)(((byte)(195)))));
            this.buttonBrowseInput.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(147)))), ((int)(((byte)(195)))));
            this.buttonBrowseInput.PressTextColor = System.Drawing.Color.White;
            this.buttonBrowseInput.Size = new System.Drawing.Size(114, 23);
            this.buttonBrowseInput.Style = MetroSet_UI.Design.Style.Light;
            this.buttonBrowseInput.StyleManager = null;
            this.buttonBrowseInput.TabIndex = 2;
            this.buttonBrowseInput.Text = "Examinar...";
            this.buttonBrowseInput.ThemeAuthor = "Narwin";
            this.buttonBrowseInput.ThemeName = "MetroLite";
            this.buttonBrowseInput.Click += new System.EventHandler(this.buttonBrowseInput_Click);
            // 
            // prodBox
            // 
            this.prodBox.Location = new System.Drawing.Point(17, 362);
            this.prodBox.Name = "prodBox";
            this.prodBox.Size = new System.Drawing.Size(201, 23);
            this.prodBox.TabIndex = 29;
            this.prodBox.Visible = false;
            // 
            // creatorBox
            // 
            this.creatorBox.Location = new System.Drawing.Point(17, 333);
            this.creatorBox.Name = "creatorBox";
            this.creatorBox.Size = new System.Drawing.Size(201, 23);
            this.creatorBox.TabIndex = 28;
            this.creatorBox.Visible = false;
            // 
            // kwBox
            // 
            this.kwBox.Location = new System.Drawing.Point(234, 411);
            this.kwBox.Name = "kwBox";
            this.kwBox.Size = new System.Drawing.Size(201, 23);
            this.kwBox.TabIndex = 27;
            this.kwBox.Visible = false;
            // 
            // subjectBox
            // 
            this.subjectBox.Location = new System.Drawing.Point(234, 382);
            this.subjectBox.Name = "subjectBox";
            this.subjectBox.Size = new System.Drawing.Size(201, 23);
            this.subjectBox.TabIndex = 26;
            this.subjectBox.Visible = false;
            // 
            // titleBox
            // 
            this.titleBox.Location = new System.Drawing.Point(234, 353);
            this.titleBox.Name = "titleBox";
            this.titleBox.Size = new System.Drawing.Size(201, 23);
            this.titleBox.TabIndex = 25;
            this.titleBox.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button5);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.outputBox);
            this.groupBox2.Controls.Add(this.authorBox);
            this.groupBox2.Location = new System.Drawing.Point(40, 323);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(395, 99);
            this.groupBox2.TabIndex = 21;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "1- Documento PDF";
            this.groupBox2.Visible = false;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(280, 71);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(74, 20);
            this.button5.TabIndex = 13;
            this.button5.Text = "Examinar...";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 17);
            this.label3.TabIndex = 15;
            this.label3.Text = "Destino";
            this.label3.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 17);
            this.label2.TabIndex = 16;
            this.label2.Text = "Origen";
            // 
            // outputBox
            // 
            this.outputBox.Location = new System.Drawing.Point(68, 71);
            this.outputBox.Name = "outputBox";
            this.outputBox.Size = new System.Drawing.Size(201, 23);
            this.outputBox.TabIndex = 17;
            this.outputBox.Visible = false;
            // 
            // authorBox
            // 
            this.authorBox.Location = new System.Drawing.Point(209, 4);
            this.authorBox.Name = "authorBox";
            this.authorBox.Size = new System.Drawing.Size(201, 23);
            this.authorBox.TabIndex = 24;
            this.authorBox.Visible = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::VELRILOR.Properties.Resources.folder_out;
            this.pictureBox5.Location = new System.Drawing.Point(29, 12);
            this.pictureBox5.Margin = new System.Windows.Forms.Padding(3, 3, 3, 15);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(48, 48);
            this.pictureBox5.TabIndex = 21;
            this.pictureBox5.TabStop = false;
            // 
            // tabCertificados
            // 
            this.tabCertificados.BaseColor = System.Drawing.Color.White;
            this.tabCertificados.Controls.Add(this.lblURLTimeStamping);
            this.tabCertificados.Controls.Add(this.chkTimeStamp);
            this.tabCertificados.Controls.Add(this.checkBoxSignatureVisible);
            this.tabCertificados.Controls.Add(this.metroSetLabel6);
            this.tabCertificados.Controls.Add(this.metroSetLabel5);
            this.tabCertificados.Controls.Add(this.metroSetLabel4);
            this.tabCertificados.Controls.Add(this.Locationtext);
            this.tabCertificados.Controls.Add(this.Reasontext);
            this.tabCertificados.Controls.Add(this.Contacttext);
            this.tabCertificados.Controls.Add(this.metroSetPanel2);
            this.tabCertificados.Controls.Add(this.metroSetPanel1);
            this.tabCertificados.Controls.Add(this.btnTab2Next);
            this.tabCertificados.Controls.Add(this.pictureBox7);
            this.tabCertificados.ImageIndex = 0;
            this.tabCertificados.ImageKey = null;
            this.tabCertificados.Location = new System.Drawing.Point(4, 42);
            this.tabCertificados.Name = "tabCertificados";
            this.tabCertificados.Size = new System.Drawing.Size(669, 302);
            this.tabCertificados.Style = MetroSet_UI.Design.Style.Light;
            this.tabCertificados.StyleManager = null;
            this.tabCertificados.TabIndex = 1;
            this.tabCertificados.Text = "Seleccionar Certificado";
            this.tabCertificados.ThemeAuthor = "Narwin";
            this.tabCertificados.ThemeName = "MetroLite";
            this.tabCertificados.ToolTipText = null;
            // 
            // lblURLTimeStamping
            // 
            this.lblURLTimeStamping.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblURLTimeStamping.Location = new System.Drawing.Point(412, 199);
            this.lblURLTimeStamping.Name = "lblURLTimeStamping";
            this.lblURLTimeStamping.Size = new System.Drawing.Size(217, 23);
            this.lblURLTimeStamping.Style = MetroSet_UI.Design.Style.Light;
            this.lblURLTimeStamping.StyleManager = null;
            this.lblURLTimeStamping.TabIndex = 62;
            this.lblURLTimeStamping.ThemeAuthor = "Narwin";
            this.lblURLTimeStamping.ThemeName = "MetroLite";
            this.lblURLTimeStamping.Visible = false;
            // 
            // chkTimeStamp
            // 
            this.chkTimeStamp.AutoSize = true;
            this.chkTimeStamp.Location = new System.Drawing.Point(418, 181);
            this.chkTimeStamp.Name = "chkTimeStamp";
            this.chkTimeStamp.Size = new System.Drawing.Size(150, 15);
            this.chkTimeStamp.TabIndex = 12;
            this.chkTimeStamp.Text = "Utilizar Servidor de Hora";
            this.chkTimeStamp.UseSelectable = true;
            this.chkTimeStamp.CheckedChanged += new System.EventHandler(this.chkTimeStamp_CheckedChanged);
            // 
            // checkBoxSignatureVisible
            // 
            this.checkBoxSignatureVisible.AutoSize = true;
            this.checkBoxSignatureVisible.Checked = true;
            this.checkBoxSignatureVisible.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSignatureVisible.Location = new System.Drawing.Point(418, 154);
            this.checkBoxSignatureVisible.Name = "checkBoxSignatureVisible";
            this.checkBoxSignatureVisible.Size = new System.Drawing.Size(133, 15);
            this.checkBoxSignatureVisible.TabIndex = 11;
            this.checkBoxSignatureVisible.Text = "Hacer visible la firma";
            this.checkBoxSignatureVisible.UseSelectable = true;
            // 
            // metroSetLabel6
            // 
            this.metroSetLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.metroSetLabel6.Location = new System.Drawing.Point(23, 212);
            this.metroSetLabel6.Name = "metroSetLabel6";
            this.metroSetLabel6.Size = new System.Drawing.Size(73, 23);
            this.metroSetLabel6.Style = MetroSet_UI.Design.Style.Light;
            this.metroSetLabel6.StyleManager = null;
            this.metroSetLabel6.TabIndex = 61;
            this.metroSetLabel6.Text = "Ubicación";
            this.metroSetLabel6.ThemeAuthor = "Narwin";
            this.metroSetLabel6.ThemeName = "MetroLite";
            // 
            // metroSetLabel5
            // 
            this.metroSetLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.metroSetLabel5.Location = new System.Drawing.Point(21, 181);
            this.metroSetLabel5.Name = "metroSetLabel5";
            this.metroSetLabel5.Size = new System.Drawing.Size(73, 23);
            this.metroSetLabel5.Style = MetroSet_UI.Design.Style.Light;
            this.metroSetLabel5.StyleManager = null;
            this.metroSetLabel5.TabIndex = 60;
            this.metroSetLabel5.Text = "Contacto";
            this.metroSetLabel5.ThemeAuthor = "Narwin";
            this.metroSetLabel5.ThemeName = "MetroLite";
            // 
            // metroSetLabel4
            // 
            this.metroSetLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.metroSetLabel4.Location = new System.Drawing.Point(23, 150);
            this.metroSetLabel4.Name = "metroSetLabel4";
            this.metroSetLabel4.Size = new System.Drawing.Size(55, 23);
            this.metroSetLabel4.Style = MetroSet_UI.Design.Style.Light;
            this.metroSetLabel4.StyleManager = null;
            this.metroSetLabel4.TabIndex = 59;
            this.metroSetLabel4.Text = "Razón";
            this.metroSetLabel4.ThemeAuthor = "Narwin";
            this.metroSetLabel4.ThemeName = "MetroLite";
            // 
            // Locationtext
            // 
            this.Locationtext.Location = new System.Drawing.Point(98, 212);
            this.Locationtext.Name = "Locationtext";
            this.Locationtext.Size = new System.Drawing.Size(282, 23);
            this.Locationtext.TabIndex = 10;
            // 
            // Reasontext
            // 
            this.Reasontext.Location = new System.Drawing.Point(98, 150);
            this.Reasontext.Name = "Reasontext";
            this.Reasontext.Size = new System.Drawing.Size(282, 23);
            this.Reasontext.TabIndex = 8;
            // 
            // Contacttext
            // 
            this.Contacttext.Location = new System.Drawing.Point(98, 181);
            this.Contacttext.Name = "Contacttext";
            this.Contacttext.Size = new System.Drawing.Size(282, 23);
            this.Contacttext.TabIndex = 9;
            // 
            // metroSetPanel2
            // 
            this.metroSetPanel2.BackgroundColor = System.Drawing.Color.White;
            this.metroSetPanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.metroSetPanel2.BorderThickness = 1;
            this.metroSetPanel2.Controls.Add(this.comboPerfil);
            this.metroSetPanel2.Controls.Add(this.btnBorrar);
            this.metroSetPanel2.Controls.Add(this.btnGuardar);
            this.metroSetPanel2.Controls.Add(this.metroSetLabel3);
            this.metroSetPanel2.Location = new System.Drawing.Point(328, 69);
            this.metroSetPanel2.Name = "metroSetPanel2";
            this.metroSetPanel2.Size = new System.Drawing.Size(307, 66);
            this.metroSetPanel2.Style = MetroSet_UI.Design.Style.Light;
            this.metroSetPanel2.StyleManager = null;
            this.metroSetPanel2.TabIndex = 52;
            this.metroSetPanel2.ThemeAuthor = "Narwin";
            this.metroSetPanel2.ThemeName = "MetroLite";
            // 
            // comboPerfil
            // 
            this.comboPerfil.AllowDrop = true;
            this.comboPerfil.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.comboPerfil.BackColor = System.Drawing.Color.Transparent;
            this.comboPerfil.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.comboPerfil.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.comboPerfil.CausesValidation = false;
            this.comboPerfil.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.comboPerfil.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.comboPerfil.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            this.comboPerfil.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboPerfil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPerfil.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.comboPerfil.FormattingEnabled = true;
            this.comboPerfil.ItemHeight = 20;
            this.comboPerfil.Location = new System.Drawing.Point(58, 16);
            this.comboPerfil.Name = "comboPerfil";
            this.comboPerfil.SelectedItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(177)))), ((int)(((byte)(225)))));
            this.comboPerfil.SelectedItemForeColor = System.Drawing.Color.White;
            this.comboPerfil.Size = new System.Drawing.Size(158, 26);
            this.comboPerfil.Style = MetroSet_UI.Design.Style.Light;
            this.comboPerfil.StyleManager = null;
            this.comboPerfil.TabIndex = 5;
            this.comboPerfil.ThemeAuthor = "Narwin";
            this.comboPerfil.ThemeName = "MetroLite";
            this.comboPerfil.SelectedIndexChanged += new System.EventHandler(this.comboPerfil_SelectedIndexChanged);
            // 
            // btnBorrar
            // 
            this.btnBorrar.BackColor = System.Drawing.Color.Goldenrod;
            this.btnBorrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBorrar.ForeColor = System.Drawing.Color.Maroon;
            this.btnBorrar.Location = new System.Drawing.Point(229, 32);
            this.btnBorrar.Name = "btnBorrar";
            this.btnBorrar.Size = new System.Drawing.Size(65, 18);
            this.btnBorrar.TabIndex = 7;
            this.btnBorrar.Text = "Eliminar";
            this.btnBorrar.UseSelectable = true;
            this.btnBorrar.Click += new System.EventHandler(this.btnBorrar_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Goldenrod;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnGuardar.ForeColor = System.Drawing.Color.Maroon;
            this.btnGuardar.Location = new System.Drawing.Point(229, 8);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(65, 18);
            this.btnGuardar.TabIndex = 6;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.UseSelectable = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // metroSetLabel3
            // 
            this.metroSetLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.metroSetLabel3.Location = new System.Drawing.Point(12, 20);
            this.metroSetLabel3.Name = "metroSetLabel3";
            this.metroSetLabel3.Size = new System.Drawing.Size(50, 23);
            this.metroSetLabel3.Style = MetroSet_UI.Design.Style.Light;
            this.metroSetLabel3.StyleManager = null;
            this.metroSetLabel3.TabIndex = 1;
            this.metroSetLabel3.Text = "Perfil";
            this.metroSetLabel3.ThemeAuthor = "Narwin";
            this.metroSetLabel3.ThemeName = "MetroLite";
            // 
            // metroSetPanel1
            // 
            this.metroSetPanel1.BackgroundColor = System.Drawing.Color.White;
            this.metroSetPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.metroSetPanel1.BorderThickness = 1;
            this.metroSetPanel1.Controls.Add(this.comboBoxCertificates);
            this.metroSetPanel1.Controls.Add(this.metroSetLabel1);
            this.metroSetPanel1.Location = new System.Drawing.Point(23, 69);
            this.metroSetPanel1.Name = "metroSetPanel1";
            this.metroSetPanel1.Size = new System.Drawing.Size(299, 66);
            this.metroSetPanel1.Style = MetroSet_UI.Design.Style.Light;
            this.metroSetPanel1.StyleManager = null;
            this.metroSetPanel1.TabIndex = 51;
            this.metroSetPanel1.ThemeAuthor = "Narwin";
            this.metroSetPanel1.ThemeName = "MetroLite";
            // 
            // comboBoxCertificates
            // 
            this.comboBoxCertificates.AllowDrop = true;
            this.comboBoxCertificates.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.comboBoxCertificates.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxCertificates.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.comboBoxCertificates.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.comboBoxCertificates.CausesValidation = false;
            this.comboBoxCertificates.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.comboBoxCertificates.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.comboBoxCertificates.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            this.comboBoxCertificates.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxCertificates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCertificates.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.comboBoxCertificates.FormattingEnabled = true;
            this.comboBoxCertificates.ItemHeight = 20;
            this.comboBoxCertificates.Location = new System.Drawing.Point(87, 17);
            this.comboBoxCertificates.Name = "comboBoxCertificates";
            this.comboBoxCertificates.SelectedItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(177)))), ((int)(((byte)(225)))));
            this.comboBoxCertificates.SelectedItemForeColor = System.Drawing.Color.White;
            this.comboBoxCertificates.Size = new System.Drawing.Size(195, 26);
            this.comboBoxCertificates.Style = MetroSet_UI.Design.Style.Light;
            this.comboBoxCertificates.StyleManager = null;
            this.comboBoxCertificates.TabIndex = 4;
            this.comboBoxCertificates.ThemeAuthor = "Narwin";
            this.comboBoxCertificates.ThemeName = "MetroLite";
            this.comboBoxCertificates.SelectedIndexChanged += new System.EventHandler(this.comboBoxCertificate_SelectedIndexChanged);
            // 
            // metroSetLabel1
            // 
            this.metroSetLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.metroSetLabel1.Location = new System.Drawing.Point(3, 19);
            this.metroSetLabel1.Name = "metroSetLabel1";
            this.metroSetLabel1.Size = new System.Drawing.Size(78, 23);
            this.metroSetLabel1.Style = MetroSet_UI.Design.Style.Light;
            this.metroSetLabel1.StyleManager = null;
            this.metroSetLabel1.TabIndex = 50;
            this.metroSetLabel1.Text = "Certificado";
            this.metroSetLabel1.ThemeAuthor = "Narwin";
            this.metroSetLabel1.ThemeName = "MetroLite";
            // 
            // btnTab2Next
            // 
            this.btnTab2Next.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(65)))), ((int)(((byte)(177)))), ((int)(((byte)(225)))));
            this.btnTab2Next.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(65)))), ((int)(((byte)(177)))), ((int)(((byte)(225)))));
            this.btnTab2Next.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnTab2Next.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btnTab2Next.HoverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(207)))), ((int)(((byte)(255)))));
            this.btnTab2Next.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(207)))), ((int)(((byte)(255)))));
            this.btnTab2Next.HoverTextColor = System.Drawing.Color.White;
            this.btnTab2Next.Location = new System.Drawing.Point(515, 253);
            this.btnTab2Next.Name = "btnTab2Next";
            this.btnTab2Next.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(177)))), ((int)(((byte)(225)))));
            this.btnTab2Next.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(177)))), ((int)(((byte)(225)))));
            this.btnTab2Next.NormalTextColor = System.Drawing.Color.White;
            this.btnTab2Next.PressBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(147)))), ((int)(((byte)(195)))));
            this.btnTab2Next.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(147)))), ((int)(((byte)(195)))));
            this.btnTab2Next.PressTextColor = System.Drawing.Color.White;
            this.btnTab2Next.Size = new System.Drawing.Size(114, 23);
            this.btnTab2Next.Style = MetroSet_UI.Design.Style.Light;
            this.btnTab2Next.StyleManager = null;
            this.btnTab2Next.TabIndex = 13;
            this.btnTab2Next.Text = "Siguiente";
            this.btnTab2Next.ThemeAuthor = "Narwin";
            this.btnTab2Next.ThemeName = "MetroLite";
            this.btnTab2Next.Click += new System.EventHandler(this.btnTab2Next_Click);
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = global::VELRILOR.Properties.Resources.Certificate2_48;
            this.pictureBox7.Location = new System.Drawing.Point(23, 15);
            this.pictureBox7.Margin = new System.Windows.Forms.Padding(3, 3, 3, 15);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(48, 48);
            this.pictureBox7.TabIndex = 46;
            this.pictureBox7.TabStop = false;
            // 
            // tabUbicacion
            // 
            this.tabUbicacion.BaseColor = System.Drawing.Color.White;
            this.tabUbicacion.Controls.Add(this.cmdLocalizar);
            this.tabUbicacion.Controls.Add(this.comboBoxTipoDocumento);
            this.tabUbicacion.Controls.Add(this.comboBoxPaginas);
            this.tabUbicacion.Controls.Add(this.metroSetLabel8);
            this.tabUbicacion.Controls.Add(this.metroSetLabel7);
            this.tabUbicacion.Controls.Add(this.pictureBox4);
            this.tabUbicacion.Controls.Add(this.btnTab3Next);
            this.tabUbicacion.ImageIndex = 0;
            this.tabUbicacion.ImageKey = null;
            this.tabUbicacion.Location = new System.Drawing.Point(4, 42);
            this.tabUbicacion.Name = "tabUbicacion";
            this.tabUbicacion.Size = new System.Drawing.Size(669, 302);
            this.tabUbicacion.Style = MetroSet_UI.Design.Style.Light;
            this.tabUbicacion.StyleManager = null;
            this.tabUbicacion.TabIndex = 2;
            this.tabUbicacion.Text = "Ubicacion Firma";
            this.tabUbicacion.ThemeAuthor = "Narwin";
            this.tabUbicacion.ThemeName = "MetroLite";
            this.tabUbicacion.ToolTipText = null;
            this.tabUbicacion.Click += new System.EventHandler(this.tabUbicacion_Click);
            // 
            // cmdLocalizar
            // 
            this.cmdLocalizar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdLocalizar.Location = new System.Drawing.Point(477, 97);
            this.cmdLocalizar.Name = "cmdLocalizar";
            this.cmdLocalizar.Size = new System.Drawing.Size(79, 23);
            this.cmdLocalizar.TabIndex = 16;
            this.cmdLocalizar.Text = "Localizar";
            this.cmdLocalizar.UseSelectable = true;
            this.cmdLocalizar.Click += new System.EventHandler(this.cmdLocalizar_Click);
            // 
            // comboBoxTipoDocumento
            // 
            this.comboBoxTipoDocumento.FormattingEnabled = true;
            this.comboBoxTipoDocumento.ItemHeight = 23;
            this.comboBoxTipoDocumento.Items.AddRange(new object[] {
            "Personalizado",
            "Recibos Efica",
            "Planilla de kilometraje",
            "Planilla de horarios y descansos",
            "Nota poder",
            "A4 Vertical Der Superior",
            "A4 Vertical Izq Superior",
            "A4 Vertical Der Inferior",
            "A4 Vertical Izq Inferior",
            "A4 Apaisado Der Superior",
            "A4 Apaisado Izq Superior",
            "A4 Apaisado Der Inferior",
            "A4 Apaisado Izq Inferior",
            "OFICIO Vertical Der Superior",
            "OFICIO Vertical Izq Superior",
            "OFICIO Vertical Der Inferior",
            "OFICIO Vertical Izq Inferior",
            "OFICIO Apaisado Der Superior",
            "OFICIO Apaisado Izq Superior",
            "OFICIO Apaisado Der Inferior",
            "OFICIO Apaisado Izq Inferior",
            "Sólo en la primera página",
            "En todas las páginas",
            "Sólo en la última página"});
            this.comboBoxTipoDocumento.Location = new System.Drawing.Point(238, 91);
            this.comboBoxTipoDocumento.Name = "comboBoxTipoDocumento";
            this.comboBoxTipoDocumento.Size = new System.Drawing.Size(222, 29);
            this.comboBoxTipoDocumento.TabIndex = 15;
            this.comboBoxTipoDocumento.UseSelectable = true;
            this.comboBoxTipoDocumento.SelectedIndexChanged += new System.EventHandler(this.comboBoxTipoDocumento_SelectedIndexChanged);
            // 
            // comboBoxPaginas
            // 
            this.comboBoxPaginas.FormattingEnabled = true;
            this.comboBoxPaginas.ItemHeight = 23;
            this.comboBoxPaginas.Items.AddRange(new object[] {
            "Sólo en la primera página",
            "En todas las páginas",
            "Sólo en la última página"});
            this.comboBoxPaginas.Location = new System.Drawing.Point(238, 42);
            this.comboBoxPaginas.Name = "comboBoxPaginas";
            this.comboBoxPaginas.Size = new System.Drawing.Size(222, 29);
            this.comboBoxPaginas.TabIndex = 14;
            this.comboBoxPaginas.UseSelectable = true;
            // 
            // metroSetLabel8
            // 
            this.metroSetLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.metroSetLabel8.Location = new System.Drawing.Point(93, 98);
            this.metroSetLabel8.Name = "metroSetLabel8";
            this.metroSetLabel8.Size = new System.Drawing.Size(139, 23);
            this.metroSetLabel8.Style = MetroSet_UI.Design.Style.Light;
            this.metroSetLabel8.StyleManager = null;
            this.metroSetLabel8.TabIndex = 56;
            this.metroSetLabel8.Text = "Tipo de Documento";
            this.metroSetLabel8.ThemeAuthor = "Narwin";
            this.metroSetLabel8.ThemeName = "MetroLite";
            // 
            // metroSetLabel7
            // 
            this.metroSetLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.metroSetLabel7.Location = new System.Drawing.Point(161, 48);
            this.metroSetLabel7.Name = "metroSetLabel7";
            this.metroSetLabel7.Size = new System.Drawing.Size(60, 23);
            this.metroSetLabel7.Style = MetroSet_UI.Design.Style.Light;
            this.metroSetLabel7.StyleManager = null;
            this.metroSetLabel7.TabIndex = 55;
            this.metroSetLabel7.Text = "Páginas";
            this.metroSetLabel7.ThemeAuthor = "Narwin";
            this.metroSetLabel7.ThemeName = "MetroLite";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::VELRILOR.Properties.Resources.document_edit;
            this.pictureBox4.Location = new System.Drawing.Point(26, 23);
            this.pictureBox4.Margin = new System.Windows.Forms.Padding(3, 3, 3, 15);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(48, 48);
            this.pictureBox4.TabIndex = 54;
            this.pictureBox4.TabStop = false;
            // 
            // btnTab3Next
            // 
            this.btnTab3Next.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(65)))), ((int)(((byte)(177)))), ((int)(((byte)(225)))));
            this.btnTab3Next.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(65)))), ((int)(((byte)(177)))), ((int)(((byte)(225)))));
            this.btnTab3Next.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnTab3Next.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btnTab3Next.HoverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(207)))), ((int)(((byte)(255)))));
            this.btnTab3Next.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(207)))), ((int)(((byte)(255)))));
            this.btnTab3Next.HoverTextColor = System.Drawing.Color.White;
            this.btnTab3Next.Location = new System.Drawing.Point(488, 249);
            this.btnTab3Next.Name = "btnTab3Next";
            this.btnTab3Next.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(177)))), ((int)(((byte)(225)))));
            this.btnTab3Next.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(177)))), ((int)(((byte)(225)))));
            this.btnTab3Next.NormalTextColor = System.Drawing.Color.White;
            this.btnTab3Next.PressBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(147)))), ((int)(((byte)(195)))));
            this.btnTab3Next.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(147)))), ((int)(((byte)(195)))));
            this.btnTab3Next.PressTextColor = System.Drawing.Color.White;
            this.btnTab3Next.Size = new System.Drawing.Size(114, 23);
            this.btnTab3Next.Style = MetroSet_UI.Design.Style.Light;
            this.btnTab3Next.StyleManager = null;
            this.btnTab3Next.TabIndex = 17;
            this.btnTab3Next.Text = "Siguiente";
            this.btnTab3Next.ThemeAuthor = "Narwin";
            this.btnTab3Next.ThemeName = "MetroLite";
            this.btnTab3Next.Click += new System.EventHandler(this.btnTab3Next_Click);
            // 
            // tabFinal
            // 
            this.tabFinal.BaseColor = System.Drawing.Color.White;
            this.tabFinal.Controls.Add(this.metroSetLabel9);
            this.tabFinal.Controls.Add(this.checkBoxOpenFileNow);
            this.tabFinal.Controls.Add(this.pictureBox2);
            this.tabFinal.Controls.Add(this.btnFirmar);
            this.tabFinal.Controls.Add(this.DebugBox);
            this.tabFinal.ImageIndex = 0;
            this.tabFinal.ImageKey = null;
            this.tabFinal.Location = new System.Drawing.Point(4, 42);
            this.tabFinal.Name = "tabFinal";
            this.tabFinal.Size = new System.Drawing.Size(669, 302);
            this.tabFinal.Style = MetroSet_UI.Design.Style.Light;
            this.tabFinal.StyleManager = null;
            this.tabFinal.TabIndex = 3;
            this.tabFinal.Text = "Firmar";
            this.tabFinal.ThemeAuthor = "Narwin";
            this.tabFinal.ThemeName = "MetroLite";
            this.tabFinal.ToolTipText = null;
            // 
            // metroSetLabel9
            // 
            this.metroSetLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.metroSetLabel9.Location = new System.Drawing.Point(139, 21);
            this.metroSetLabel9.Name = "metroSetLabel9";
            this.metroSetLabel9.Size = new System.Drawing.Size(88, 23);
            this.metroSetLabel9.Style = MetroSet_UI.Design.Style.Light;
            this.metroSetLabel9.StyleManager = null;
            this.metroSetLabel9.TabIndex = 53;
            this.metroSetLabel9.Text = "Resultados: ";
            this.metroSetLabel9.ThemeAuthor = "Narwin";
            this.metroSetLabel9.ThemeName = "MetroLite";
            // 
            // checkBoxOpenFileNow
            // 
            this.checkBoxOpenFileNow.AutoSize = true;
            this.checkBoxOpenFileNow.Checked = true;
            this.checkBoxOpenFileNow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxOpenFileNow.Location = new System.Drawing.Point(139, 189);
            this.checkBoxOpenFileNow.Name = "checkBoxOpenFileNow";
            this.checkBoxOpenFileNow.Size = new System.Drawing.Size(310, 15);
            this.checkBoxOpenFileNow.TabIndex = 19;
            this.checkBoxOpenFileNow.Text = "&Al finalizar, cerrar el asistente y abrir el archivo firmado";
            this.checkBoxOpenFileNow.UseSelectable = true;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::VELRILOR.Properties.Resources.document_certificate;
            this.pictureBox2.Location = new System.Drawing.Point(25, 21);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 15);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(48, 48);
            this.pictureBox2.TabIndex = 52;
            this.pictureBox2.TabStop = false;
            // 
            // btnFirmar
            // 
            this.btnFirmar.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(65)))), ((int)(((byte)(177)))), ((int)(((byte)(225)))));
            this.btnFirmar.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(65)))), ((int)(((byte)(177)))), ((int)(((byte)(225)))));
            this.btnFirmar.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnFirmar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btnFirmar.HoverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(207)))), ((int)(((byte)(255)))));
            this.btnFirmar.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(207)))), ((int)(((byte)(255)))));
            this.btnFirmar.HoverTextColor = System.Drawing.Color.White;
            this.btnFirmar.Location = new System.Drawing.Point(387, 248);
            this.btnFirmar.Name = "btnFirmar";
            this.btnFirmar.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(177)))), ((int)(((byte)(225)))));
            this.btnFirmar.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(177)))), ((int)(((byte)(225)))));
            this.btnFirmar.NormalTextColor = System.Drawing.Color.White;
            this.btnFirmar.PressBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(147)))), ((int)(((byte)(195)))));
            this.btnFirmar.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(147)))), ((int)(((byte)(195)))));
            this.btnFirmar.PressTextColor = System.Drawing.Color.White;
            this.btnFirmar.Size = new System.Drawing.Size(211, 23);
            this.btnFirmar.Style = MetroSet_UI.Design.Style.Light;
            this.btnFirmar.StyleManager = null;
            this.btnFirmar.TabIndex = 20;
            this.btnFirmar.Text = "Firmar";
            this.btnFirmar.ThemeAuthor = "Narwin";
            this.btnFirmar.ThemeName = "MetroLite";
            this.btnFirmar.Click += new System.EventHandler(this.btnFirmar_Click);
            // 
            // DebugBox
            // 
            this.DebugBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DebugBox.Location = new System.Drawing.Point(139, 47);
            this.DebugBox.Multiline = true;
            this.DebugBox.Name = "DebugBox";
            this.DebugBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DebugBox.Size = new System.Drawing.Size(395, 120);
            this.DebugBox.TabIndex = 18;
            // 
            // metroSetTabPage1
            // 
            this.metroSetTabPage1.BaseColor = System.Drawing.Color.White;
            this.metroSetTabPage1.Controls.Add(this.metroSetLabel10);
            this.metroSetTabPage1.Controls.Add(this.btnCerrarTab4);
            this.metroSetTabPage1.Controls.Add(this.btnFinalizar);
            this.metroSetTabPage1.Controls.Add(this.textBoxResult);
            this.metroSetTabPage1.Controls.Add(this.pictureBox10);
            this.metroSetTabPage1.ImageIndex = 0;
            this.metroSetTabPage1.ImageKey = null;
            this.metroSetTabPage1.Location = new System.Drawing.Point(4, 42);
            this.metroSetTabPage1.Name = "metroSetTabPage1";
            this.metroSetTabPage1.Size = new System.Drawing.Size(669, 302);
            this.metroSetTabPage1.Style = MetroSet_UI.Design.Style.Light;
            this.metroSetTabPage1.StyleManager = null;
            this.metroSetTabPage1.TabIndex = 4;
            this.metroSetTabPage1.Text = "Resumen";
            this.metroSetTabPage1.ThemeAuthor = "Narwin";
            this.metroSetTabPage1.ThemeName = "MetroLite";
            this.metroSetTabPage1.ToolTipText = null;
            // 
            // metroSetLabel10
            // 
            this.metroSetLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.metroSetLabel10.Location = new System.Drawing.Point(140, 24);
            this.metroSetLabel10.Name = "metroSetLabel10";
            this.metroSetLabel10.Size = new System.Drawing.Size(88, 23);
            this.metroSetLabel10.Style = MetroSet_UI.Design.Style.Light;
            this.metroSetLabel10.StyleManager = null;
            this.metroSetLabel10.TabIndex = 54;
            this.metroSetLabel10.Text = "Resultados: ";
            this.metroSetLabel10.ThemeAuthor = "Narwin";
            this.metroSetLabel10.ThemeName = "MetroLite";
            // 
            // btnCerrarTab4
            // 
            this.btnCerrarTab4.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(65)))), ((int)(((byte)(177)))), ((int)(((byte)(225)))));
            this.btnCerrarTab4.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(65)))), ((int)(((byte)(177)))), ((int)(((byte)(225)))));
            this.btnCerrarTab4.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnCerrarTab4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btnCerrarTab4.HoverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(207)))), ((int)(((byte)(255)))));
            this.btnCerrarTab4.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(207)))), ((int)(((byte)(255)))));
            this.btnCerrarTab4.HoverTextColor = System.Drawing.Color.White;
            this.btnCerrarTab4.Location = new System.Drawing.Point(480, 242);
            this.btnCerrarTab4.Name = "btnCerrarTab4";
            this.btnCerrarTab4.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(177)))), ((int)(((byte)(225)))));
            this.btnCerrarTab4.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(177)))), ((int)(((byte)(225)))));
            this.btnCerrarTab4.NormalTextColor = System.Drawing.Color.White;
            this.btnCerrarTab4.PressBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(147)))), ((int)(((byte)(195)))));
            this.btnCerrarTab4.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(147)))), ((int)(((byte)(195)))));
            this.btnCerrarTab4.PressTextColor = System.Drawing.Color.White;
            this.btnCerrarTab4.Size = new System.Drawing.Size(114, 23);
            this.btnCerrarTab4.Style = MetroSet_UI.Design.Style.Light;
            this.btnCerrarTab4.StyleManager = null;
            this.btnCerrarTab4.TabIndex = 23;
            this.btnCerrarTab4.Text = "Cerrar";
            this.btnCerrarTab4.ThemeAuthor = "Narwin";
            this.btnCerrarTab4.ThemeName = "MetroLite";
            this.btnCerrarTab4.Click += new System.EventHandler(this.btnCerrarTab4_Click);
            // 
            // btnFinalizar
            // 
            this.btnFinalizar.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(65)))), ((int)(((byte)(177)))), ((int)(((byte)(225)))));
            this.btnFinalizar.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(65)))), ((int)(((byte)(177)))), ((int)(((byte)(225)))));
            this.btnFinalizar.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnFinalizar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btnFinalizar.HoverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(207)))), ((int)(((byte)(255)))));
            this.btnFinalizar.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(207)))), ((int)(((byte)(255)))));
            this.btnFinalizar.HoverTextColor = System.Drawing.Color.White;
            this.btnFinalizar.Location = new System.Drawing.Point(310, 242);
            this.btnFinalizar.Name = "btnFinalizar";
            this.btnFinalizar.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(177)))), ((int)(((byte)(225)))));
            this.btnFinalizar.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(177)))), ((int)(((byte)(225)))));
            this.btnFinalizar.NormalTextColor = System.Drawing.Color.White;
            this.btnFinalizar.PressBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(147)))), ((int)(((byte)(195)))));
            this.btnFinalizar.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(147)))), ((int)(((byte)(195)))));
            this.btnFinalizar.PressTextColor = System.Drawing.Color.White;
            this.btnFinalizar.Size = new System.Drawing.Size(114, 23);
            this.btnFinalizar.Style = MetroSet_UI.Design.Style.Light;
            this.btnFinalizar.StyleManager = null;
            this.btnFinalizar.TabIndex = 22;
            this.btnFinalizar.Text = "Finalizar";
            this.btnFinalizar.ThemeAuthor = "Narwin";
            this.btnFinalizar.ThemeName = "MetroLite";
            this.btnFinalizar.Click += new System.EventHandler(this.btnFinalizar_Click);
            // 
            // textBoxResult
            // 
            this.textBoxResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxResult.Location = new System.Drawing.Point(140, 54);
            this.textBoxResult.Multiline = true;
            this.textBoxResult.Name = "textBoxResult";
            this.textBoxResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxResult.Size = new System.Drawing.Size(395, 129);
            this.textBoxResult.TabIndex = 21;
            // 
            // pictureBox10
            // 
            this.pictureBox10.Image = global::VELRILOR.Properties.Resources.document_edit;
            this.pictureBox10.Location = new System.Drawing.Point(29, 24);
            this.pictureBox10.Margin = new System.Windows.Forms.Padding(3, 3, 3, 15);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(48, 48);
            this.pictureBox10.TabIndex = 33;
            this.pictureBox10.TabStop = false;
            // 
            // labelNews
            // 
            this.labelNews.Location = new System.Drawing.Point(594, 357);
            this.labelNews.Name = "labelNews";
            this.labelNews.Size = new System.Drawing.Size(23, 18);
            this.labelNews.TabIndex = 43;
            this.labelNews.Text = "El documento ha sido firmado previamente.";
            this.labelNews.Visible = false;
            // 
            // certTextBox
            // 
            this.certTextBox.Location = new System.Drawing.Point(486, 355);
            this.certTextBox.Name = "certTextBox";
            this.certTextBox.Size = new System.Drawing.Size(74, 20);
            this.certTextBox.TabIndex = 21;
            this.certTextBox.Visible = false;
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(260, 355);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new System.Drawing.Size(201, 20);
            this.textBoxPassword.TabIndex = 25;
            this.textBoxPassword.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(-7, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(228, 374);
            this.pictureBox1.TabIndex = 33;
            this.pictureBox1.TabStop = false;
            // 
            // comboBoxPosition
            // 
            this.comboBoxPosition.FormattingEnabled = true;
            this.comboBoxPosition.Location = new System.Drawing.Point(195, 351);
            this.comboBoxPosition.Name = "comboBoxPosition";
            this.comboBoxPosition.Size = new System.Drawing.Size(121, 21);
            this.comboBoxPosition.TabIndex = 62;
            // 
            // btnAcercaDe
            // 
            this.btnAcercaDe.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(65)))), ((int)(((byte)(177)))), ((int)(((byte)(225)))));
            this.btnAcercaDe.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(65)))), ((int)(((byte)(177)))), ((int)(((byte)(225)))));
            this.btnAcercaDe.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnAcercaDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btnAcercaDe.HoverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(207)))), ((int)(((byte)(255)))));
            this.btnAcercaDe.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(207)))), ((int)(((byte)(255)))));
            this.btnAcercaDe.HoverTextColor = System.Drawing.Color.White;
            this.btnAcercaDe.Location = new System.Drawing.Point(58, 291);
            this.btnAcercaDe.Name = "btnAcercaDe";
            this.btnAcercaDe.NormalBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(177)))), ((int)(((byte)(225)))));
            this.btnAcercaDe.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(177)))), ((int)(((byte)(225)))));
            this.btnAcercaDe.NormalTextColor = System.Drawing.Color.White;
            this.btnAcercaDe.PressBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(147)))), ((int)(((byte)(195)))));
            this.btnAcercaDe.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(147)))), ((int)(((byte)(195)))));
            this.btnAcercaDe.PressTextColor = System.Drawing.Color.White;
            this.btnAcercaDe.Size = new System.Drawing.Size(91, 23);
            this.btnAcercaDe.Style = MetroSet_UI.Design.Style.Light;
            this.btnAcercaDe.StyleManager = null;
            this.btnAcercaDe.TabIndex = 63;
            this.btnAcercaDe.Text = "Acerca de...";
            this.btnAcercaDe.ThemeAuthor = "Narwin";
            this.btnAcercaDe.ThemeName = "MetroLite";
            this.btnAcercaDe.Click += new System.EventHandler(this.btnAcercaDe_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(868, 343);
            this.Controls.Add(this.btnAcercaDe);
            this.Controls.Add(this.comboBoxPosition);
            this.Controls.Add(this.coleccionTab);
            this.Controls.Add(this.certTextBox);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.labelNews);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.Text = "Firmador VELRILOR 3.0  Firma Digital Villa Ejemplo";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.coleccionTab.ResumeLayout(false);
            this.tabDocumento.ResumeLayout(false);
            this.tabDocumento.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.tabCertificados.ResumeLayout(false);
            this.tabCertificados.PerformLayout();
            this.metroSetPanel2.ResumeLayout(false);
            this.metroSetPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.tabUbicacion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.tabFinal.ResumeLayout(false);
            this.tabFinal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.metroSetTabPage1.ResumeLayout(false);
            this.metroSetTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion        

        private System.Windows.Forms.PictureBox pictureBox5;
        private MetroSet_UI.Controls.MetroSetTabControl coleccionTab;
        private MetroSet_UI.Child.MetroSetTabPage tabDocumento;
        private MetroSet_UI.Controls.MetroSetButton btnTab1Next;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox outputBox;
        private MetroSet_UI.Child.MetroSetTabPage tabCertificados;
        private System.Windows.Forms.Label labelNews;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.TextBox certTextBox;
        private System.Windows.Forms.TextBox textBoxPassword;
        private MetroSet_UI.Child.MetroSetTabPage tabUbicacion;
        private MetroSet_UI.Controls.MetroSetButton btnTab2Next;
        private MetroSet_UI.Child.MetroSetTabPage tabFinal;
        private System.Windows.Forms.TextBox DebugBox;
        private MetroSet_UI.Child.MetroSetTabPage metroSetTabPage1;
        private System.Windows.Forms.TextBox textBoxResult;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.TextBox authorBox;
        private System.Windows.Forms.TextBox titleBox;
        private System.Windows.Forms.TextBox subjectBox;
        private System.Windows.Forms.TextBox kwBox;
        private System.Windows.Forms.TextBox creatorBox;
        private System.Windows.Forms.TextBox prodBox;
        private MetroSet_UI.Controls.MetroSetTextBox inputBox;
        private MetroSet_UI.Controls.MetroSetLabel metroSetLabel2;
        private MetroSet_UI.Controls.MetroSetButton buttonBrowseInput;
        private System.Windows.Forms.PictureBox pictureBox1;
        private MetroSet_UI.Controls.MetroSetButton btnTab3Next;
        private MetroSet_UI.Controls.MetroSetButton btnFirmar;
        private MetroSet_UI.Controls.MetroSetButton btnFinalizar;
        private MetroSet_UI.Controls.MetroSetButton btnCerrarTab4;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox2;
        private MetroSet_UI.Controls.MetroSetPanel metroSetPanel1;
        private MetroSet_UI.Controls.MetroSetLabel metroSetLabel1;
        private MetroSet_UI.Controls.MetroSetPanel metroSetPanel2;
        private MetroSet_UI.Controls.MetroSetLabel metroSetLabel3;
        private MetroSet_UI.Controls.MetroSetLabel metroSetLabel6;
        private MetroSet_UI.Controls.MetroSetLabel metroSetLabel5;
        private MetroSet_UI.Controls.MetroSetLabel metroSetLabel4;
        private System.Windows.Forms.TextBox Locationtext;
        private System.Windows.Forms.TextBox Reasontext;
        private System.Windows.Forms.TextBox Contacttext;
        private System.Windows.Forms.ComboBox comboBoxPosition;
        private MetroSet_UI.Controls.MetroSetLabel metroSetLabel8;
        private MetroSet_UI.Controls.MetroSetLabel metroSetLabel7;
        private MetroFramework.Controls.MetroButton btnGuardar;
        private MetroFramework.Controls.MetroComboBox comboBoxPaginas;
        private MetroFramework.Controls.MetroComboBox comboBoxTipoDocumento;
        private MetroFramework.Controls.MetroButton btnBorrar;
        private MetroFramework.Controls.MetroCheckBox chkTimeStamp;
        private MetroFramework.Controls.MetroCheckBox checkBoxSignatureVisible;
        private MetroFramework.Controls.MetroCheckBox checkBoxOpenFileNow;
        private MetroSet_UI.Controls.MetroSetButton btnAcercaDe;
        private MetroFramework.Controls.MetroButton cmdLocalizar;
        private MetroSet_UI.Controls.MetroSetComboBox comboBoxCertificates;
        private MetroSet_UI.Controls.MetroSetComboBox comboPerfil;
        private MetroSet_UI.Controls.MetroSetLabel metroSetLabel9;
        private MetroSet_UI.Controls.MetroSetLabel metroSetLabel10;
        private MetroSet_UI.Controls.MetroSetLabel lblURLTimeStamping;
    }
}
