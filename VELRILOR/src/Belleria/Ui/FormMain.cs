/*
 * A five-tab wizard for signing a PDF with an installed certificate: choose the file, choose a
 * certificate and optional profile, choose where the signature goes, sign, then read a summary.
 * Four flags, formComplete1 through formCompleteTab4, are set by the Next buttons and by Firmar.
 * coleccionTab_SelectedIndexChanged uses them to push any move to tabs 1-4 back to the furthest
 * step the flags allow. Profiles are kept as one JSON list inside an XML file under the user's
 * application-data folder; cargarComboPerfiles reads it and AgregarNodo rewrites it whole. Signing
 * writes to a temp file through the business layer and, on success, copies that file over the
 * input path.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using iTextSharp.text.pdf;
using VELRILOR.Properties;
using Belleria.Business;

namespace Belleria.Ui
{
    public partial class FormMain : Form
    {
        #region PINVOCADO
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);
        #endregion

        #region VARIABLES
        private bool _isFinishPage = false;
        private bool _banderaPdf = false;
        /// <summary>
        /// Signature position passed to Sign. It is set either from the fixed table in
        /// comboBoxTipoDocumento_SelectedIndexChanged or from FormLocation's getPorcX/getPorcY.
        /// Both start at 0, so signing with "Personalizado" and without running Localizar sends
        /// 0,0.
        /// </summary>
        private int posicionX = 0;
        private int posicionY = 0;
        /// <summary>
        /// Filled from FormLocation before its dialog is shown, or through
        /// RecuperarReferenciasExternas.
        /// </summary>
        private int ReferenciaExternaHeight;
        private int ReferenciaExternaWidth;
        /// <summary>
        /// Path given to the constructor. FormMain_Load copies it into inputBox and reads its
        /// metadata only when at least one certificate is installed.
        /// </summary>
        private string archivo = "";
        /// <summary>
        /// Same list instance that cargarComboPerfiles binds to comboPerfil, including the
        /// in-memory "(Nuevo Perfil)" entry. btnBorrar_Click removes from it and writes it back to
        /// the profile file.
        /// </summary>
        List<Belleria.Utilities.Entities.Perfil> _listaPerfiles = new List<Utilities.Entities.Perfil>();
        /// <summary>
        /// PerfilElegido becomes true once a saved profile is chosen, and NumeroCertificado holds that
        /// profile's serial. Together they let the certificate handler tell a profile-driven change
        /// from a manual one.
        /// </summary>
        Boolean PerfilElegido = false;
        string NumeroCertificado;
        //Controlar los campos necesarios para avanzar a la siguiente pestaña
        bool formComplete1 = false;
        /// <summary>
        /// formComplete1 is set by btnTab1Next when a path is present, formCompleteTab2 and
        /// formCompleteTab3 by their Next buttons, and formCompleteTab4 by btnFirmar or by
        /// FormMain_Load when no certificate exists. btnFinalizar_Click clears all four.
        /// </summary>
        bool formCompleteTab2 = false;
        bool formCompleteTab3 = false;
        bool formCompleteTab4 = false;
        #endregion

        #region CONSTRUCTORS
        /// <summary>
        /// Keeps arg1 as the file to preselect; an empty string means no file was given.
        /// </summary>
        public FormMain(string arg1)
        {
            InitializeComponent();

            if (arg1 != "")
                archivo = arg1;
            else
                archivo = "";
        }
        #endregion
        
        #region LOAD FORM
        /// <summary>
        /// Makes sure the profile file exists, then loads profiles and certificates and resets the
        /// profile and position controls. The file check must come first, because
        /// cargarComboPerfiles opens the file without checking for it.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            try
            {
                // The same literal path is built in cargarComboPerfiles, btnGuardar_Click and
                // btnBorrar_Click, so a change here must be repeated in all of them.
                string rutaPerfiles = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Firmar\\Xml\\EditarDocumento.xml";

                // On first run this creates the folder and writes a root <Editar> element with no
                // children. DataSet.ReadXml then finds no table, and cargarComboPerfiles falls
                // back to the single "(Nuevo Perfil)" entry.
                if (!File.Exists(rutaPerfiles))
                {
                    string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Firmar\\Xml";
                    if (!System.IO.Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }

                    FileStream nArchivo = File.Create(rutaPerfiles);
                    nArchivo.Close();

                    StringBuilder estructuraXml = new StringBuilder();

                    estructuraXml.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
                    estructuraXml.AppendLine("<Editar>");
                    estructuraXml.AppendLine("</Editar>");

                    StreamWriter escribe = new System.IO.StreamWriter(rutaPerfiles);
                    escribe.Write(estructuraXml.ToString());
                    escribe.Close();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // Profiles are loaded before certificates. Binding the certificate list fires
            // comboBoxCertificate_SelectedIndexChanged, which sets comboPerfil.SelectedIndex to 0,
            // and that needs comboPerfil to already hold at least its default entry.
            coleccionTab.SelectTab(0);

            //Cargar - Actualizar Perfiles
            cargarComboPerfiles();

            //Cargar ComboBoxes             
            fillComboBoxes();

            //Seleccionar el primer elemento 
            comboPerfil.SelectionStart = 0;

            //Inicializar textBox;s de perfiles
            Reasontext.Text = string.Empty;
            Locationtext.Text = string.Empty;
            Contacttext.Text = string.Empty;
           
            //Inicializar Combo tipos de paginas            
            comboBoxPaginas.SelectedIndex = 0;
            // Index 0 is "Personalizado". Its change handler enables cmdLocalizar and leaves
            // posicionX and posicionY at their current values.
            comboBoxTipoDocumento.SelectedIndex = 0;            

            // The certificate count picks the mode. With certificates, inputBox is disabled, so a
            // path can only arrive through Examinar or the constructor. Without any, only the
            // summary tab is shown and the tab control is locked.
            if (comboBoxCertificates.Items.Count > 0)
            {
                inputBox.Enabled = false;
                this.Icon = Resources.notepad;
                // fillMetadata also reports whether the PDF already carries a signature and
                // adjusts the visible-signature option to match.
                if (archivo != "")
                {
                    inputBox.Text = archivo;
                    fillMetadata(archivo);
                }
            }
            else
            {
                textBoxResult.AppendText("Error, no se encuentran certificados instalados en el sistema." + Environment.NewLine);
                textBoxResult.AppendText(Environment.NewLine);
                textBoxResult.AppendText("Por favor, intente instalar certificados en el almacén de certificados de Windows y vuelva a ejecutar la aplicación." + Environment.NewLine);
                // Set before SelectTab(4) so that coleccionTab_SelectedIndexChanged, which runs on
                // the change, keeps the summary tab. With the flag still false it would redirect to
                // tab 0.
                formCompleteTab4 = true;
                coleccionTab.SelectTab(4);
                coleccionTab.Enabled = false;
                MetroFramework.MetroMessageBox.Show(this, "No se encuentran certificados instalados en el sistema.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region POSITION ENUM
        /// <summary>
        /// Maps the text of comboBoxPosition.SelectedText to a corner. Any other text, including an
        /// empty string, yields BottomLeft, the same value as the explicit "Abajo a la izquierda"
        /// case.
        /// </summary>
        private Belleria.Utilities.Interfaces.PositionEnum getPositionEnum()
        {
            switch (comboBoxPosition.SelectedText)
            {
                case "Arriba a la izquierda":
                    return Belleria.Utilities.Interfaces.PositionEnum.TopLeft;
                case "Arriba a la derecha":
                    return Belleria.Utilities.Interfaces.PositionEnum.TopRight;
                case "Abajo a la izquierda":
                    return Belleria.Utilities.Interfaces.PositionEnum.BottomLeft;
                case "Abajo a la derecha":
                    return Belleria.Utilities.Interfaces.PositionEnum.BottomRight;
                default:
                    return Belleria.Utilities.Interfaces.PositionEnum.BottomLeft;
            }
        }
        #endregion

        #region FIRMAR
        /// <summary>
        /// Sets formCompleteTab4 before SelectTab(4) so that the tab handler lets the summary tab
        /// stay. The summary therefore appears before Sign runs, and both branches below fill it
        /// from DebugBox.
        /// </summary>
        private void btnFirmar_Click(object sender, EventArgs e)
        {
            formCompleteTab4 = true;
            coleccionTab.SelectTab(4);
            string Input = inputBox.Text;
            // Signing goes to a fresh temp file. The input file is replaced only after Sign
            // returns true; on failure the temp file is deleted and the input is left as it was.
            string Output = Path.GetTempFileName();

            // SelectedValue is the certificate's SerialNumber, because fillComboBoxes binds it as
            // ValueMember. Text is its display Name.
            Belleria.Utilities.Entities.DigitalCertificate UserCertificate = new Utilities.Entities.DigitalCertificate(comboBoxCertificates.SelectedValue.ToString(), comboBoxCertificates.Text);
            // The visible flag comes from checkBoxSignatureVisible, which updatedSignedUiControls
            // unchecks and locks for a PDF that is already signed.
            Belleria.Utilities.Entities.DigitalSign DigitalSign = new Utilities.Entities.DigitalSign(Reasontext.Text, Contacttext.Text, Locationtext.Text, checkBoxSignatureVisible.Checked);
            // Metadata comes from the hidden boxes that fillMetadata filled when the file was
            // chosen, so it is passed back unchanged. The fields are empty strings if no file was
            // read.
            Belleria.Utilities.Entities.MetaData MetaData = this.getMetadata();

            // The business layer receives the page choice as its display text, for example "Sólo
            // en la primera página", or "" when nothing is selected, not as an index.
            string Paginas;
            if (comboBoxPaginas.SelectedItem == null)
                Paginas = "";
            else
                Paginas = comboBoxPaginas.SelectedItem.ToString();
            // Sign writes its progress log into DebugBox. Both outcomes copy that log into
            // textBoxResult on the summary tab.
            if (!Belleria.Business.FactoryBusiness.GetPdfFileBusiness().Sign(Input, Output, UserCertificate, DigitalSign, MetaData, DebugBox, posicionX, posicionY, Paginas, chkTimeStamp.Checked))
            {
                textBoxResult.Text = DebugBox.Text;
                File.Delete(Output);
                return;
            }
            else
            {
                // Moves the signed temp file onto the original path, so the signed PDF replaces
                // the source file under the same name.
                simpleCopy(Output, Input);

                // When open-now is checked, the signed file is launched and the form closes, so
                // the summary text is not filled in.
                if (checkBoxOpenFileNow.Checked)
                {
                    openFile(Input);
                    this.Close();
                }
                else
                {
                    textBoxResult.Text = DebugBox.Text;
                }

                // Application settings are saved only after a successful signature.
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// Clears the profile fields and returns comboPerfil to index 0, "(Nuevo Perfil)", when the
        /// certificate changes. The fields are kept only after a saved profile was chosen and the
        /// new serial equals that profile's serial, which is the change
        /// comboPerfil_SelectedIndexChanged makes itself. PerfilElegido is never set back to false
        /// here, so after the first profile pick only the serial comparison decides.
        /// </summary>
        private void comboBoxCertificate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (PerfilElegido == false)
            {
                Reasontext.Text = string.Empty;
                Locationtext.Text = string.Empty;
                Contacttext.Text = string.Empty;
                comboPerfil.SelectedIndex = 0;
            }
            else
            {
                // For example, after choosing a profile whose serial is S, a manual switch to
                // another certificate clears the three fields and resets comboPerfil. A switch
                // back to S leaves the fields as they are.
                if (PerfilElegido == true && comboBoxCertificates.SelectedValue.ToString() != NumeroCertificado.ToString())
                {
                    Reasontext.Text = string.Empty;
                    Locationtext.Text = string.Empty;
                    Contacttext.Text = string.Empty;
                    comboPerfil.SelectedIndex = 0;
                }
            }
        }
        #endregion

        #region EVENTS METHODS
        /// <summary>
        /// Lets the user pick one PDF. Cancelling leaves inputBox and the metadata boxes as they
        /// were.
        /// </summary>
        private void buttonBrowseInput_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            
            ofd.Filter = "Archivos PDF *.pdf|*.pdf";
            ofd.Multiselect = false;
            ofd.Title = "Seleccione un archivo";

            if (ofd.ShowDialog() != DialogResult.OK)
                return;

            string file = ofd.FileName;
            // Since inputBox is disabled whenever certificates exist, this handler is how a file
            // reaches the form after load.
            inputBox.Text = file;
            fillMetadata(file);
        }
        #endregion

        #region FILL METHODS
        /// <summary>
        /// Items are cleared first. A null or empty certificate list leaves the combo empty, and
        /// FormMain_Load then shows the no-certificates error.
        /// </summary>
        private void fillComboBoxes()
        {
            //Certificados disponibles
            List<Belleria.Utilities.Entities.DigitalCertificate> certificates = Belleria.Business.FactoryBusiness.GetDigitalCertificateBusiness().GetAllDigitalCertificates();
            comboBoxCertificates.Items.Clear();

            if (certificates == null || certificates.Count <= 0)
            {
                return;                
            }
            else
            {
                // Binding fires comboBoxCertificate_SelectedIndexChanged. With PerfilElegido still
                // false that handler only clears fields, so it does not depend on ValueMember
                // being set yet.
                comboBoxCertificates.DataSource = certificates;
                // Name is what the user sees. SerialNumber, as SelectedValue, is what Sign,
                // profile saving and the profile/certificate serial comparison all use.
                comboBoxCertificates.DisplayMember = "Name";
                comboBoxCertificates.ValueMember = "SerialNumber";
                return;
            }
        }

        /// <summary>
        /// Builds the MetaData passed to Sign from the six hidden text boxes. They hold whatever
        /// fillMetadata last read, or empty strings if nothing was read.
        /// </summary>
        private Belleria.Utilities.Entities.MetaData getMetadata()
        {
            Belleria.Utilities.Entities.MetaData m = new Utilities.Entities.MetaData();

            m.Author = authorBox.Text;
            m.Title = titleBox.Text;
            m.Subject = subjectBox.Text;
            m.Keywords = kwBox.Text;
            m.Creator = creatorBox.Text;
            m.Producer = prodBox.Text;

            return m;
        }

        /// <summary>
        /// Reads the PDF's document information and signed state through the business layer and
        /// puts them into the hidden boxes and signed-state controls. If reading throws, a message
        /// is shown and the previous metadata and signed-state controls stay untouched. A null
        /// result also returns early and leaves them unchanged.
        /// </summary>
        private void fillMetadata(string systemFileInput)
        {
            Belleria.Utilities.Entities.MetaData meta = null;
            Boolean isSigned = false;

            try
            {
                meta = Belleria.Business.FactoryBusiness.GetPdfFileBusiness().GetMetadata(systemFileInput, out isSigned);
            }
            catch (Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(this, "Se produjo un error al intentar leer el archivo seleccionado.\n\nEl sistema indica: " + ex.Message, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (meta == null)
                return;

            authorBox.Text = meta.Author;
            titleBox.Text = meta.Title;
            subjectBox.Text = meta.Subject;
            kwBox.Text = meta.Keywords;
            creatorBox.Text = meta.Creator;
            prodBox.Text = meta.Producer;

            updatedSignedUiControls(isSigned);
        }
        #endregion

        #region SUPPORT METHODS
        /// <summary>
        /// A true state, meaning already signed, unchecks and locks the visible-signature option
        /// and shows labelNews. A false state checks and unlocks it again, so choosing an unsigned
        /// file after a signed one restores the default.
        /// </summary>
        private void updatedSignedUiControls(bool state)
        {
            checkBoxSignatureVisible.Checked = !state;
            checkBoxSignatureVisible.Enabled = !state;
            labelNews.Visible = state;
        }

        /// <summary>
        /// Starts the file by its path, relying on shell execution so the PDF opens in whatever
        /// application is associated with it.
        /// </summary>
        private void openFile(string systemFileInput)
        {
            System.Diagnostics.Process nprog = new System.Diagnostics.Process();
            nprog.StartInfo.FileName = systemFileInput;
            nprog.Start();
        }

        /// <summary>
        /// Copies with overwrite and then deletes the source. This acts as a move that may replace
        /// an existing destination, which File.Move without an overwrite option refuses.
        /// </summary>
        private void simpleCopy(string sourceFile, string destinationFile)
        {
            File.Copy(sourceFile, destinationFile, true);
            File.Delete(sourceFile);
        }
        #endregion

        #region FUNCIONES POSICION DE LA FIRMA
        //Seleccion del tipo de documento
        private void comboBoxTipoDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex -1, meaning no selection, disables Localizar.
            if (comboBoxTipoDocumento.SelectedIndex != -1)
            {
                // "Personalizado" enables Localizar and keeps whatever position is already stored.
                if (comboBoxTipoDocumento.SelectedIndex == 0)
                {
                    cmdLocalizar.Enabled = true;
                }
                else
                {
                    // The switch matches the display text, so entries must match the designer's
                    // Items exactly. The three page-scope entries at the end of that list have no
                    // case: they keep the current position but still disable Localizar.
                    switch (comboBoxTipoDocumento.SelectedItem.ToString())
                    {
                        case "Nota poder":                            
                            // These pairs are sent to Sign as they stand, in the same fields
                            // Localizar fills. For example, "A4 Vertical Der Inferior" yields
                            // posicionX 70 and posicionY 93.
                            posicionX = 20;
                            posicionY = 20;
                            break;
                        case "Planilla de kilometraje":
                            posicionX = 20;
                            posicionY = 20;
                            break;
                        case "Planilla de horarios y descansos":
                            posicionX = 20;
                            posicionY = 20;
                            break;
                        case "Recibos Efica":
                            posicionX = 16;
                            posicionY = 89;
                            break;
                        case "A4 Vertical Der Superior":
                            posicionX = 70;
                            posicionY = 2;
                            break;
                        case "A4 Vertical Izq Superior":
                            posicionX = 2;
                            posicionY = 2;
                            break;
                        case "A4 Vertical Der Inferior":
                            posicionX = 70;
                            posicionY = 93;
                            break;
                        case "A4 Vertical Izq Inferior":
                            posicionX = 2;
                            posicionY = 93;
                            break;
                        case "A4 Apaisado Der Superior":
                            posicionX = 111;
                            posicionY = 30;
                            break;
                        case "A4 Apaisado Izq Superior":
                            posicionX = 2;
                            posicionY = 30;
                            break;
                        case "A4 Apaisado Der Inferior":
                            posicionX = 111;
                            posicionY = 92;
                            break;
                        case "A4 Apaisado Izq Inferior":
                            posicionX = 2;
                            posicionY = 92;
                            break;
                        case "OFICIO Vertical Der Superior":
                            posicionX = 73;
                            posicionY = 2;
                            break;
                        case "OFICIO Vertical Izq Superior":
                            posicionX = 2;
                            posicionY = 2;
                            break;
                        case "OFICIO Vertical Der Inferior":
                            posicionX = 73;
                            posicionY = 93;
                            break;
                        case "OFICIO Vertical Izq Inferior":
                            posicionX = 2;
                            posicionY = 93;
                            break;
                        case "OFICIO Apaisado Der Superior":
                            posicionX = 136;
                            posicionY = 40;
                            break;
                        case "OFICIO Apaisado Izq Superior":
                            posicionX = 2;
                            posicionY = 40;
                            break;
                        case "OFICIO Apaisado Der Inferior":
                            posicionX = 136;
                            posicionY = 92;
                            break;
                        case "OFICIO Apaisado Izq Inferior":
                            posicionX = 2;
                            posicionY = 92;
                            break;
                    }
                    cmdLocalizar.Enabled = false;       // Boton a la espera de las medidas del documento
                }
            }
            else
                cmdLocalizar.Enabled = false;
        }
        
        //Accediendo a la ventana para seleccion de las medidas del documento
        private void cmdLocalizar_Click(object sender, EventArgs e)
        {
            // Renders page 1 of the PDF to an image before the dialog is built. This call sits
            // outside the try, so a failure here is not caught by the catch below.
            ConvertirPDFaJPG(inputBox.Text);
            
            try
            {
                // The reference sizes are read from the dialog before it is shown.
                FormLocation dialogoLocalizar = new FormLocation(inputBox.Text);
                ReferenciaExternaHeight=dialogoLocalizar.ReturnReferenciaExternaHeight();
                ReferenciaExternaWidth = dialogoLocalizar.ReturnReferenciaExternaWidth();

                dialogoLocalizar.ShowDialog();

                // After the dialog closes, its chosen position overwrites any value set from the
                // document-type table.
                posicionX = dialogoLocalizar.getPorcX();
                posicionY = dialogoLocalizar.getPorcY();

                dialogoLocalizar.Dispose();
            }
            catch (Exception ex)
            {
                // Any exception while creating or showing the location dialog closes the whole
                // form.
                this.Close();
            }
        }        
        #endregion
        
        #region FUNCIONES PARA PERFILES

        /// <summary>   Guarda o edita un perfil
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Branches on the combo text. "(Nuevo Perfil)" creates a profile through FormPerfil;
            // any other name asks for confirmation and then updates that profile in place.
            try
            {
                //Si el perfil es uno nuevo guardar
                if (comboPerfil.Text == "(Nuevo Perfil)")
                {
                    if (comboBoxCertificates.SelectedValue.ToString() != null || comboBoxCertificates.SelectedValue.ToString() != "")
                    {
                        FormPerfil frmPerfiles = new FormPerfil();

                        // All three trimmed fields must be non-empty before the profile name is
                        // asked for.
                        if ((Reasontext.Text.Trim() != "") && (Contacttext.Text.Trim() != "") && (Locationtext.Text.Trim() != ""))
                        {
                            // FormPerfil receives the current certificate serial and the three
                            // texts. The name entered there is read further down through
                            // RetornarNombrePerfil.
                            frmPerfiles.InformacionPerfil(comboBoxCertificates.SelectedValue.ToString(), Reasontext.Text, Contacttext.Text, Locationtext.Text);
                            frmPerfiles.ShowDialog();
                            frmPerfiles.Dispose();

                            System.Web.Script.Serialization.JavaScriptSerializer jss = new System.Web.Script.Serialization.JavaScriptSerializer();
            
                            string rutaPerfiles = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Firmar\\Xml\\EditarDocumento.xml";
                            // The file is re-read here rather than using _listaPerfiles, so the
                            // list written back starts from what is stored. A null XmlResolver
                            // keeps external resources named in the file from being resolved.
                            System.Xml.XmlTextReader leerXml = new System.Xml.XmlTextReader(rutaPerfiles);
                            leerXml.XmlResolver = null;
                            System.Data.DataSet ds = new DataSet();
                            ds.ReadXml(leerXml);

                            List<Belleria.Utilities.Entities.Perfil> perfiles;
                            if (ds.Tables.Count > 0)
                            {
                                // The stored list is the JSON text in the first column of the
                                // first row of the first table, which DataSet builds from the
                                // Perfiles/listaSerializada element that CrearNodoXml writes.
                                perfiles = jss.Deserialize<List<Belleria.Utilities.Entities.Perfil>>(ds.Tables[0].Rows[0][0].ToString());
                            }
                            else
                                perfiles = new List<Belleria.Utilities.Entities.Perfil>();
                            leerXml.Close();

                            if (!(perfiles.Count < 0))
                            {
                                // The new profile is appended without checking for an existing
                                // name, so saving twice under the same name stores two entries.
                                Belleria.Utilities.Entities.Perfil agrega = new Belleria.Utilities.Entities.Perfil();
                                
                                agrega.razon = Reasontext.Text;
                                agrega.serialNumber = comboBoxCertificates.SelectedValue.ToString();
                                agrega.contacto = Contacttext.Text;
                                agrega.ubicacion = Locationtext.Text;
                                agrega.nombrePerfil = frmPerfiles.RetornarNombrePerfil();
                                perfiles.Add(agrega);
                            }

                            // The whole list is serialized and replaces the file's single Perfiles
                            // node.
                            string listaSerealizada = jss.Serialize(perfiles);
                            AgregarNodo(rutaPerfiles, listaSerealizada);
                        }
                        else
                        {
                            MetroFramework.MetroMessageBox.Show(this, "Error al cargar el perfil, verificar que todos los campos esten cargados\n-Seleccionar su Certificado\n-Razón\n-Contacto\n-Ubicación", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }                       
                    }
                    else
                    {
                        MetroFramework.MetroMessageBox.Show(this, "Error al cargar el perfil, verificar que todos los campos esten cargados", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

                //Si el perfil ya existe editar
                else
                {
                    System.Web.Script.Serialization.JavaScriptSerializer jss = new System.Web.Script.Serialization.JavaScriptSerializer();

                    string rutaPerfiles = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Firmar\\Xml\\EditarDocumento.xml";
                    System.Xml.XmlTextReader leerXml = new System.Xml.XmlTextReader(rutaPerfiles);
                    leerXml.XmlResolver = null;
                    System.Data.DataSet ds = new DataSet();
                    ds.ReadXml(leerXml);
                    leerXml.Close();

                    DialogResult confirmat = MetroFramework.MetroMessageBox.Show(this, "¿Desea modificar el perfil existente?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Information);

                    if (confirmat == DialogResult.Yes)
                    {
                        try
                        {
                            if ((Reasontext.Text.Trim() != "") && (Contacttext.Text.Trim() != "") && (Locationtext.Text.Trim() != ""))
                            {
                                // The cast holds because comboPerfil is bound to a List of Perfil,
                                // so SelectedItem is the profile object itself.
                                Belleria.Utilities.Entities.Perfil seleccionado = (Belleria.Utilities.Entities.Perfil)comboPerfil.SelectedItem;
                                List<Belleria.Utilities.Entities.Perfil> perfiles = new List<Utilities.Entities.Perfil>();
                                if (ds.Tables[0].Rows[0][0].ToString() != null)
                                {
                                    perfiles = jss.Deserialize<List<Belleria.Utilities.Entities.Perfil>>(ds.Tables[0].Rows[0][0].ToString());
                                }
                                else
                                    perfiles = null;

                                if (perfiles != null)
                                {
                                    foreach (Belleria.Utilities.Entities.Perfil buscar in perfiles)
                                    {
                                        // Matches by name and updates only the first match. The
                                        // serial is taken from the current certificate, so an edit
                                        // can move a profile onto a different certificate.
                                        if (buscar.nombrePerfil == seleccionado.nombrePerfil)
                                        {
                                            buscar.razon = Reasontext.Text;
                                            buscar.serialNumber = comboBoxCertificates.SelectedValue.ToString();
                                            buscar.contacto = Contacttext.Text;
                                            buscar.ubicacion = Locationtext.Text;
                                            break;
                                        }
                                    }
                                }

                                // If no stored entry has the selected name, the list is written
                                // back unchanged.
                                string listaSerealizada = jss.Serialize(perfiles);
                                AgregarNodo(rutaPerfiles, listaSerealizada);
                            }
                            else
                            {
                                MetroFramework.MetroMessageBox.Show(this, "Error al cargar el perfil, verificar que todos los campos esten cargados", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        catch (Exception ex)
                        {
                            MetroFramework.MetroMessageBox.Show(this, "Error al cargar el perfil, verificar que todos los campos esten cargados", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                // Runs after either branch, including a declined confirmation, and rebinds the
                // combo from the file.
                cargarComboPerfiles();
            }
            catch (Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(this, "Error al cargar el perfil, verificar que todos los campos esten cargados", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Rebuilds comboPerfil from the profile file and keeps the same list instance in
        /// _listaPerfiles. An empty file, with no table, gives a list that holds only the default
        /// "(Nuevo Perfil)" entry.
        /// </summary>
        private void cargarComboPerfiles()
        {            
            string rutaPerfiles = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Firmar\\Xml\\EditarDocumento.xml";
            System.Xml.XmlTextReader leerXml = new System.Xml.XmlTextReader(rutaPerfiles);
            leerXml.XmlResolver = null;
            System.Data.DataSet ds = new DataSet();
            ds.ReadXml(leerXml);

            System.Web.Script.Serialization.JavaScriptSerializer jss = new System.Web.Script.Serialization.JavaScriptSerializer();

            // Clearing DataSource first makes the later assignment rebind even when the control
            // already showed a list.
            comboPerfil.DataSource = null;

            List<Belleria.Utilities.Entities.Perfil> perfiles = new List<Belleria.Utilities.Entities.Perfil>();

            if (ds.Tables.Count > 0)
            {
                // Saves always add a profile and deletes keep "(Nuevo Perfil)", so every list
                // written by this form has at least one entry for perfiles[0] to read.
                perfiles = jss.Deserialize<List<Belleria.Utilities.Entities.Perfil>>(ds.Tables[0].Rows[0][0].ToString());
            }
            else
                perfiles = null;

            //En caso que la lista este vacia, agregar perfil por defecto
            if (perfiles==null || perfiles[0].nombrePerfil!= "(Nuevo Perfil)")
            {
                // The default entry is inserted at index 0 only when no entry has that name. For
                // example, a stored list [A, B] becomes ["(Nuevo Perfil)", A, B], while a stored
                // list already holding the default keeps it where it is.
                if (perfiles == null)
                    perfiles = new List<Belleria.Utilities.Entities.Perfil>();

                if (!perfiles.Exists(x => x.nombrePerfil == "(Nuevo Perfil)"))
                    perfiles.Insert(0, new Belleria.Utilities.Entities.Perfil("(Nuevo Perfil)"));
            }

            // btnBorrar_Click later edits and serializes this same instance, so it has to be the
            // list the combo shows.
            _listaPerfiles = perfiles;

            leerXml.Close();            
            
            comboPerfil.DataSource = perfiles;
            comboPerfil.DisplayMember = "nombrePerfil";   
        }

        /// <summary>
        /// Reacts to a profile choice. A saved profile fills the three fields and moves the
        /// certificate combo to the profile's serial; the default entry clears the fields.
        /// </summary>
        private void comboPerfil_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboPerfil.SelectedItem == null)
                return;
            if (comboPerfil.SelectedItem.ToString() == "Certificado personal #1")
            {
                return;
            }

            // SelectedItem is a Perfil because the combo is bound to a List of Perfil.
            Belleria.Utilities.Entities.Perfil mostrar = (Belleria.Utilities.Entities.Perfil)comboPerfil.SelectedItem;

            if (mostrar != null && mostrar.nombrePerfil != null && mostrar.nombrePerfil!="(Nuevo Perfil)")
            {
                Reasontext.Text = mostrar.razon;
                Locationtext.Text = mostrar.ubicacion;
                Contacttext.Text = mostrar.contacto;
                // PerfilElegido and NumeroCertificado are set before SelectedValue changes. The
                // certificate handler fires on that change, sees the profile's own serial, and
                // keeps the fields just filled in.
                PerfilElegido = true;
                NumeroCertificado = mostrar.serialNumber;
                comboBoxCertificates.SelectedValue = mostrar.serialNumber;
            }
            else if (mostrar != null && mostrar.nombrePerfil == "(Nuevo Perfil)")
            {
                // Choosing the default entry clears the texts but leaves the selected certificate,
                // PerfilElegido and NumeroCertificado as they were.
                Reasontext.Text = string.Empty;
                Locationtext.Text = string.Empty;
                Contacttext.Text = string.Empty;
            }
        }

        /// <summary>
        /// Deletes the selected profile after confirmation. The default "(Nuevo Perfil)" entry
        /// cannot be deleted.
        /// </summary>
        private void btnBorrar_Click(object sender, EventArgs e)
        {
            try
            {
                if (comboPerfil.Text != "(Nuevo Perfil)")
                {
                    System.Web.Script.Serialization.JavaScriptSerializer jssv = new System.Web.Script.Serialization.JavaScriptSerializer();

                    string rutaPerfiles = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Firmar\\Xml\\EditarDocumento.xml";
                    System.Xml.XmlTextReader leerXml = new System.Xml.XmlTextReader(rutaPerfiles);
                    leerXml.XmlResolver = null;
                    System.Data.DataSet ds = new DataSet();
                    ds.ReadXml(leerXml);                    
                    leerXml.Close();

                    DialogResult si = MetroFramework.MetroMessageBox.Show(this, "¿Desea eliminar el perfil existente ?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Information);

                    if (si == DialogResult.Yes)
                    {
                        // Removes the first entry whose name matches. The break is required,
                        // because continuing a foreach over a List after Remove throws on the next
                        // step.
                        Belleria.Utilities.Entities.Perfil seleccionado = (Belleria.Utilities.Entities.Perfil)comboPerfil.SelectedItem;
                        
                        foreach (Belleria.Utilities.Entities.Perfil buscar in _listaPerfiles)
	                    {
                            if (buscar.nombrePerfil == seleccionado.nombrePerfil)
                            {
                                _listaPerfiles.Remove(buscar);
                                break;
                            }
	                    }                                                            
                        
                        // Serializes _listaPerfiles, not the file contents, so the stored list
                        // becomes exactly the combo's list minus the deleted entry.
                        string listaSerealizada = jssv.Serialize(_listaPerfiles);
                        AgregarNodo(rutaPerfiles, listaSerealizada);
                        cargarComboPerfiles();
                    }
                }
                else
                {
                    MetroFramework.MetroMessageBox.Show(this, "No se puede eliminar el perfil", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(this, "No se puede eliminar el perfil", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region PDF a JPG
        /// <summary>
        /// Opens the PDF with iTextSharp only to read the size of page 1, rounding width and height
        /// to integers with Convert.ToInt32. For example, 612.4 becomes 612. It then has
        /// Ghostscript render that page as a JPEG.
        /// </summary>
        private void ConvertirPDFaJPG(string ruta)
        {
            PdfReader readerPDF = new PdfReader(ruta);
            
            iTextSharp.text.Rectangle rect;
            rect = readerPDF.GetPageSize(1);
            int qualityX = Convert.ToInt32(rect.Width);
            int qualityY = Convert.ToInt32(rect.Height);
            CrearJPG(ruta, "Image", GhostscriptSharp.Settings.GhostscriptDevices.jpeg, GhostscriptSharp.Settings.GhostscriptPageSizes.a2, qualityX, qualityY);
           
        }

        /// <summary>
        /// Renders only page 1 of the PDF at 72×72 resolution into a hidden TempFd folder under
        /// USERPROFILE. The folder is recreated on every call, so it never holds images from an
        /// earlier document.
        /// </summary>
        private void CrearJPG(string Path, string p, GhostscriptSharp.Settings.GhostscriptDevices Device, GhostscriptSharp.Settings.GhostscriptPageSizes PageFormat, int qualityX, int qualityY)
        {
            string Carpeta;
            
            GhostscriptSharp.GhostscriptSettings gs = new GhostscriptSharp.GhostscriptSettings();
            gs.Device = Device;
            GhostscriptSharp.Settings.GhostscriptPageSize phs = new GhostscriptSharp.Settings.GhostscriptPageSize();
            phs.Native = PageFormat;
            gs.Size = phs;
            // With AllPages off and Start and End both 1, exactly one page is rendered.
            gs.Page.AllPages = false;
            gs.Page.Start = 1;
            gs.Page.End = 1;
            gs.Resolution = new System.Drawing.Size(72, 72);           

            //Create temporarlly folder if not exist
            if (!Directory.Exists((Environment.GetEnvironmentVariable("USERPROFILE").ToString()) + "/TempFd"))
            {
                // First use: create the folder and add the Hidden attribute to whatever attributes
                // it already has.
                Directory.CreateDirectory(Environment.GetEnvironmentVariable("USERPROFILE").ToString() + "/TempFd");
                Carpeta = Environment.GetEnvironmentVariable("USERPROFILE").ToString() + "/TempFd";
                File.SetAttributes(Carpeta, File.GetAttributes(Carpeta) | FileAttributes.Hidden);
            }
            else
            {
                Carpeta = Environment.GetEnvironmentVariable("USERPROFILE").ToString() + "/TempFd";
                // An existing folder is deleted with its contents and created again, which removes
                // earlier images before rendering.
                Directory.Delete(Carpeta, true);
                Directory.CreateDirectory(Environment.GetEnvironmentVariable("USERPROFILE").ToString() + "/TempFd");
                Carpeta = Environment.GetEnvironmentVariable("USERPROFILE").ToString() + "/TempFd";
                File.SetAttributes(Carpeta, File.GetAttributes(Carpeta) | FileAttributes.Hidden);
            }         

            // Ghostscript replaces %d with the page number, so this single-page render produces
            // Img_1.jpg.
            GhostscriptSharp.GhostscriptWrapper.GenerateOutput(Path, Carpeta + "/Img_%d.jpg", gs);
            // Only Img_1.jpg is hidden, since it is the one image this call produces.
            File.SetAttributes(Carpeta + "/Img_1.jpg", File.GetAttributes(Carpeta + "/Img_1.jpg") | FileAttributes.Hidden);
        }

        /// <summary>
        /// Stores X as the width reference and Y as the height reference.
        /// </summary>
        private void RecuperarReferenciasExternas(int X, int Y)
        {
            this.ReferenciaExternaHeight = Y;
            this.ReferenciaExternaWidth = X;
        }
        #endregion

        #region METODOS PARA AGREGAR INFORMACION EN XML FD
        /// <summary>
        /// Loads the XML file and puts the new Perfiles node in place of the root's last child, or
        /// adds it when the root is empty. Each save therefore leaves one Perfiles node holding the
        /// whole list.
        /// </summary>
        private void AgregarNodo(string fileName, string valor)
        {
            // Create a variable of type XmlDocument.
            XmlDocument doc = new XmlDocument();
            // A null XmlResolver keeps external resources named in the file from being resolved
            // while loading.
            doc.XmlResolver = null;

            // Load the XML document.
            doc.Load(fileName);

            // Create a new XmlNode of type element.
            XmlNode xmlNodo = CrearNodoXml(valor, doc);

            XmlElement root = doc.DocumentElement;


            // Replacing instead of appending keeps a single node, so readers that take
            // Tables[0].Rows[0] get the current list. InsertAfter with a null reference node
            // inserts at the start, which for an empty root is its only position.
            if (root.LastChild != null)
                root.ReplaceChild(xmlNodo, root.LastChild);
            else
                root.InsertAfter(xmlNodo, root.LastChild); //El ultimo hijo root (null) le agrega un nuevo nodo

            // Save the new element to the XML document.
            doc.Save(fileName);
        }

        /// <summary>
        /// Builds
        /// &lt;Perfiles&gt;&lt;listaSerializada&gt;…&lt;/listaSerializada&gt;&lt;/Perfiles&gt;.
        /// Setting InnerText escapes characters such as &lt; and &amp; in the JSON, so the list is
        /// stored as plain element text.
        /// </summary>
        private XmlNode CrearNodoXml(string lista, XmlDocument documento)
        {
            XmlElement nuevoElemento = documento.CreateElement("Perfiles");
            XmlElement subElementoSerializado = documento.CreateElement("listaSerializada");
            subElementoSerializado.InnerText = lista;
            nuevoElemento.AppendChild(subElementoSerializado);

            return nuevoElemento;
        }
        #endregion

        #region ADD ACTIONS VALIDATE FIELDS
        /// <summary>
        /// A path made only of whitespace does not advance the wizard. The file's existence is not
        /// checked here.
        /// </summary>
        private void btnTab1Next_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(inputBox.Text.Trim()))           
            {
                formComplete1 = true;
                coleccionTab.SelectTab(1);
            }            
        }
        #endregion

        #region ACTION SELECT TAB
        /// <summary>
        /// Keeps navigation from jumping ahead of the completed steps. Calling SelectTab here
        /// raises this handler again for the new tab, and tab 0 is never redirected. For example,
        /// with only formComplete1 set, a click on tab 3 is sent back to tab 1.
        /// </summary>
        private void coleccionTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Finalizo el formulario
            if (formCompleteTab4)
            {
                // Once formCompleteTab4 is set, every tab change, even to tab 0, returns to the
                // summary tab until btnFinalizar_Click clears the flags.
                coleccionTab.SelectTab(4);
            }
            //Analyze tab 2 validation
            if (coleccionTab.SelectedTab == coleccionTab.TabPages[1])
            {
                coleccionTab.Enabled = false;
                if (formComplete1)
                {
                    // Selecting the tab that is already current does not change the index, so this
                    // does not raise the handler again.
                    coleccionTab.SelectTab(1);
                }
                else
                {
                    coleccionTab.SelectTab(0);
                }
                coleccionTab.Enabled = true;
            }
            //Analyze tab 3 validation
            if (coleccionTab.SelectedTab == coleccionTab.TabPages[2])
            {
                coleccionTab.Enabled = false;
                if (formCompleteTab2)
                {
                    coleccionTab.SelectTab(2);
                }
                else
                {
                    // Tab 2 without step 2 done goes to tab 1 if step 1 is done, otherwise to tab
                    // 0.
                    if (!formComplete1)
                    {
                        coleccionTab.SelectTab(0);
                    }
                    else
                    {
                        coleccionTab.SelectTab(1);
                    }
                }
                coleccionTab.Enabled = true;
            }

            //Analyze tab 4 validation
            if (coleccionTab.SelectedTab == coleccionTab.TabPages[3])
            {
                coleccionTab.Enabled = false;
                if (formCompleteTab3)
                {
                    coleccionTab.SelectTab(3);
                }
                else
                {
					// Falls back to the first step whose flag is unset, checked in order from step
					// 1.
					if (!formComplete1)
					{
						coleccionTab.SelectTab(0);
					}
					else
					{
						if (!formCompleteTab2)
						{
							coleccionTab.SelectTab(1);
						}
						else
						{
							if (!formCompleteTab3)
							{
								coleccionTab.SelectTab(2);
							}
							else
							{
								coleccionTab.SelectTab(0);
							}
						}
					}
                }
                coleccionTab.Enabled = true;
            }
            //Analyze tab 5 validation
            if (coleccionTab.SelectedTab == coleccionTab.TabPages[4])
            {
                coleccionTab.Enabled = false;
                if (formCompleteTab4)
                {
                    coleccionTab.SelectTab(4);
                }
                else
                {
					// Same fallback as above, extended with step 4.
					if (!formComplete1)
					{
						coleccionTab.SelectTab(0);
					}
					else
					{
						if (!formCompleteTab2)
						{
							coleccionTab.SelectTab(1);
						}
						else
						{
							if (!formCompleteTab3)
							{
								coleccionTab.SelectTab(2);
							}
							else
							{
								if (!formCompleteTab4)
								{
									coleccionTab.SelectTab(3);
								}
								else
								{
									coleccionTab.SelectTab(0);
								}
							}
						}
					}
                }
                coleccionTab.Enabled = true;
            }
        }
        #endregion

        #region BUTTONS NEXT        
        /// <summary>
        /// Marks step 2 done without checking the certificate or profile fields.
        /// </summary>
        private void btnTab2Next_Click(object sender, EventArgs e)
        {
            formCompleteTab2 = true;
            coleccionTab.SelectTab(2);
        }

        /// <summary>
        /// Marks step 3 done without checking the position choice.
        /// </summary>
        private void btnTab3Next_Click(object sender, EventArgs e)
        {
            formCompleteTab3 = true;
            coleccionTab.SelectTab(3);
        }

        /// <summary>
        /// The flags are cleared before SelectTab(0). With formCompleteTab4 still true, the tab
        /// handler would send the selection back to the summary tab. Metadata boxes, profile fields
        /// and the stored position are not reset.
        /// </summary>
        private void btnFinalizar_Click(object sender, EventArgs e)
        {
            formComplete1 = false;
            formCompleteTab2 = false;
            formCompleteTab3 = false;
            formCompleteTab4 = false;
            DebugBox.Text = string.Empty;
            textBoxResult.Text = string.Empty;
            inputBox.Text = string.Empty;
            coleccionTab.SelectTab(0);
        }

        private void btnCerrarTab4_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Ctrl+Tab on the tab control returns to the first tab. The tab handler never redirects
        /// tab 0, so this is always allowed unless formCompleteTab4 is set.
        /// </summary>
        private void coleccionTab_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Tab)
            {
                coleccionTab.SelectTab(0);
            }
        }
        #endregion

        private void tabUbicacion_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the about dialog modally and disposes of it when it closes.
        /// </summary>
        private void btnAcercaDe_Click(object sender, EventArgs e)
        {
            FormAbout firmadorAbout = new FormAbout();
            firmadorAbout.ShowDialog();
            firmadorAbout.Dispose();
        }

        /// <summary>
        /// Only shows or hides the time-stamp server address as a label. Sign receives only
        /// chkTimeStamp.Checked, not this text.
        /// </summary>
        private void chkTimeStamp_CheckedChanged(object sender, EventArgs e)
        {            
            if (chkTimeStamp.Checked)
            { 
                lblURLTimeStamping.Visible = true;
                lblURLTimeStamping.Text = "http://p-tsa.firmadigital.example/";
            }
            else
            { 
                lblURLTimeStamping.Visible = false;
                lblURLTimeStamping.Text = string.Empty;
            }
        }
    }
}
