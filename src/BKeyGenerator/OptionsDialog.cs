/*
 * Shows a modal options dialog that edits application settings stored in Settings.Default. On Load
 * it fills the three separator lists, then copies each stored setting into its control. Every edit
 * runs either Item_Changed directly or one of the three mask handlers; a mask handler rebuilds its
 * read-only preview string and then calls Item_Changed, which enables OK only while at least one
 * control differs from its stored setting. Clicking OK writes back only the values that differ,
 * and the button's DialogResult then closes the dialog with OK.
 */
namespace BKeyGenerator
{
    #region
    using BKeyGenerator.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    #endregion

    /// <summary>
    /// OptionsDialog
    /// </summary>
    public class OptionsDialog : Form
    {
        #region Private instance variables
        /// <summary>
        /// Container that owns the components created with it; only imlOptions is created that way,
        /// and Dispose releases it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Starts disabled and is enabled only by Item_Changed, so OK cannot be pressed until
        /// something actually differs from the stored settings.
        /// </summary>
        private Toolbox.BButton btnOK;
        private Toolbox.BButton btnCancel;
        private TabControl tbcOptions;
        private TabPage tabGenaral;
        private TabPage tabEmail;
        private TabPage tabNumeric;
        private TabPage tabOctal;
        //... Allgemein ...
        private ImageList imlOptions;
        private HelpProvider hlpOptions;
        private CheckBox ckbLastFile;
        private CheckBox ckbSaveWinRect;
        //... Email ...
        private TextBox txtEmailText;
        private Label lblEmailText;
        private TextBox txtEmailSubject;
        private Label lblEmailSubject;
        private TextBox txtEmailAddress;
        private Label lblEmailAddress;
        private TextBox txtEmailName;
        private Label lblEmailName;
        private TextBox txtAESPassword;
        private Label lblAESPassword;
        //... Hexadezimal ...
        private Toolbox.BRadioGroup rgrHexPicture;
        private RadioButton radHexUpperCase;
        private RadioButton radHexLowerCase;
        private GroupBox grbHexMask;
        private CheckBox ckbHexMaskActivate;
        private Toolbox.BNumericUpDown nudHexDistanceSeparator;
        private Label lblHexDistanceSeparator;
        private BComboBox cmbHexSeparator;
        private Label lblHexSeparator;
        /// <summary>
        /// Read-only sample built by HexMask_Changed; the numeric and octal previews below are
        /// filled the same way by their own handlers.
        /// </summary>
        private TextBox txtHexSeparatorPreview;
        //... Numerisch ...
        private RadioButton radNum3Character;
        private RadioButton radNum4Character;
        private RadioButton radNum5Character;
        private RadioButton radNum6Character;
        private RadioButton radNumMaximal;
        private GroupBox grbNumMask;
        private BComboBox cmbNumSeparator;
        private Label lblNumSeparator;
        private Toolbox.BNumericUpDown nudNumDistanceSeparator;
        private Label lblNumDistanceSeparator;
        private CheckBox ckbNumMaskActivate;
        private TextBox txtNumSeparatorPreview;
        //... Oktal ...
        private TabPage tabHex;
        private GroupBox grbOctMask;
        private BComboBox cmbOctSeparator;
        private Label lblOctSeparator;
        private Toolbox.BNumericUpDown nudOctDistanceSeparator;
        private Label lblOctDistanceSeparator;
        private CheckBox ckbOctMaskActivate;
        /// <summary>
        /// Its SelectedIndex (0 to 4) indexes the Formats array in OctMask_Changed and is stored as
        /// OctLength, so it must stay within five entries.
        /// </summary>
        private Toolbox.BRadioGroup rgrOctLength;
        private RadioButton radOct3Character;
        private RadioButton radOct4Character;
        private RadioButton radOct5Character;
        private RadioButton radOct6Character;
        private RadioButton radOctMaximal;
        private TextBox txtOctSeparatorPreview;

        #endregion

        #region Protected instance variables

        /// <summary>
        /// Its SelectedIndex (0 to 4) indexes the Formats array in NumMask_Changed and is stored as
        /// NumLength; an index outside that range would make the handler throw.
        /// </summary>
        protected Toolbox.BRadioGroup rgrNumLength;

        #endregion

        #region OptionsDialog - Class initialize

        public OptionsDialog()
        {
            //... Required for Windows Form Designer support ...
            InitializeComponent();
        }

        #endregion

        #region Private instance methods
        #region -- private void InitializeComponent()

        /// <summary>
        /// Builds every control, places it on its tab page and wires the events. Layout is
        /// suspended first and resumed last so that all children are laid out once. The
        /// NumericUpDown defaults (1 to 31, value 4) and the radio group indexes are set before
        /// their change handlers are attached, so those initial assignments do not run the
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            #region Edit: Object Initialize
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsDialog));
            this.btnOK = new Toolbox.BButton();
            this.btnCancel = new Toolbox.BButton();
            this.tbcOptions = new System.Windows.Forms.TabControl();
            this.tabGenaral = new System.Windows.Forms.TabPage();
            this.txtAESPassword = new System.Windows.Forms.TextBox();
            this.lblAESPassword = new System.Windows.Forms.Label();
            this.ckbLastFile = new System.Windows.Forms.CheckBox();
            this.ckbSaveWinRect = new System.Windows.Forms.CheckBox();
            this.tabEmail = new System.Windows.Forms.TabPage();
            this.txtEmailText = new System.Windows.Forms.TextBox();
            this.lblEmailText = new System.Windows.Forms.Label();
            this.txtEmailSubject = new System.Windows.Forms.TextBox();
            this.lblEmailSubject = new System.Windows.Forms.Label();
            this.txtEmailAddress = new System.Windows.Forms.TextBox();
            this.lblEmailAddress = new System.Windows.Forms.Label();
            this.txtEmailName = new System.Windows.Forms.TextBox();
            this.lblEmailName = new System.Windows.Forms.Label();
            this.tabHex = new System.Windows.Forms.TabPage();
            this.grbHexMask = new System.Windows.Forms.GroupBox();
            this.txtHexSeparatorPreview = new System.Windows.Forms.TextBox();
            this.cmbHexSeparator = new BKeyGenerator.BComboBox();
            this.lblHexSeparator = new System.Windows.Forms.Label();
            this.nudHexDistanceSeparator = new Toolbox.BNumericUpDown();
            this.lblHexDistanceSeparator = new System.Windows.Forms.Label();
            this.ckbHexMaskActivate = new System.Windows.Forms.CheckBox();
            this.rgrHexPicture = new Toolbox.BRadioGroup();
            this.radHexUpperCase = new System.Windows.Forms.RadioButton();
            this.radHexLowerCase = new System.Windows.Forms.RadioButton();
            this.tabNumeric = new System.Windows.Forms.TabPage();
            this.grbNumMask = new System.Windows.Forms.GroupBox();
            this.txtNumSeparatorPreview = new System.Windows.Forms.TextBox();
            this.cmbNumSeparator = new BKeyGenerator.BComboBox();
            this.lblNumSeparator = new System.Windows.Forms.Label();
            this.nudNumDistanceSeparator = new Toolbox.BNumericUpDown();
            this.lblNumDistanceSeparator = new System.Windows.Forms.Label();
            this.ckbNumMaskActivate = new System.Windows.Forms.CheckBox();
            this.rgrNumLength = new Toolbox.BRadioGroup();
            this.radNum3Character = new System.Windows.Forms.RadioButton();
            this.radNum4Character = new System.Windows.Forms.RadioButton();
            this.radNum5Character = new System.Windows.Forms.RadioButton();
            this.radNum6Character = new System.Windows.Forms.RadioButton();
            this.radNumMaximal = new System.Windows.Forms.RadioButton();
            this.tabOctal = new System.Windows.Forms.TabPage();
            this.grbOctMask = new System.Windows.Forms.GroupBox();
            this.txtOctSeparatorPreview = new System.Windows.Forms.TextBox();
            this.cmbOctSeparator = new BKeyGenerator.BComboBox();
            this.lblOctSeparator = new System.Windows.Forms.Label();
            this.nudOctDistanceSeparator = new Toolbox.BNumericUpDown();
            this.lblOctDistanceSeparator = new System.Windows.Forms.Label();
            this.ckbOctMaskActivate = new System.Windows.Forms.CheckBox();
            this.rgrOctLength = new Toolbox.BRadioGroup();
            this.radOct3Character = new System.Windows.Forms.RadioButton();
            this.radOct4Character = new System.Windows.Forms.RadioButton();
            this.radOct5Character = new System.Windows.Forms.RadioButton();
            this.radOct6Character = new System.Windows.Forms.RadioButton();
            this.radOctMaximal = new System.Windows.Forms.RadioButton();
            this.imlOptions = new System.Windows.Forms.ImageList(this.components);
            this.hlpOptions = new System.Windows.Forms.HelpProvider();
            this.tbcOptions.SuspendLayout();
            this.tabGenaral.SuspendLayout();
            this.tabEmail.SuspendLayout();
            this.tabHex.SuspendLayout();
            this.grbHexMask.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHexDistanceSeparator)).BeginInit();
            this.rgrHexPicture.SuspendLayout();
            this.tabNumeric.SuspendLayout();
            this.grbNumMask.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumDistanceSeparator)).BeginInit();
            this.rgrNumLength.SuspendLayout();
            this.tabOctal.SuspendLayout();
            this.grbOctMask.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOctDistanceSeparator)).BeginInit();
            this.rgrOctLength.SuspendLayout();
            this.SuspendLayout();
            //
            // btnOK
            //
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Enabled = false;
            this.hlpOptions.SetHelpString(this.btnOK, "Klicken Sie diesen Schalter um die Änderungen zu übernehmen.");
            this.btnOK.Image = global::BKeyGenerator.Properties.Resources.OK;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(236, 355);
            this.btnOK.Name = "btnOK";
            this.hlpOptions.SetShowHelp(this.btnOK, true);
            this.btnOK.Size = new System.Drawing.Size(95, 25);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "        OK        ";
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.hlpOptions.SetHelpString(this.btnCancel, "Klicken Sie diesen Schalter um die Änderungen nicht zu übernehmen.");
            this.btnCancel.Image = global::BKeyGenerator.Properties.Resources.Cancel;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(337, 355);
            this.btnCancel.Name = "btnCancel";
            this.hlpOptions.SetShowHelp(this.btnCancel, true);
            this.btnCancel.Size = new System.Drawing.Size(95, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "  Abbrechen  ";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = true;
            //
            // tbcOptions
            //
            this.tbcOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbcOptions.Controls.Add(this.tabGenaral);
            this.tbcOptions.Controls.Add(this.tabEmail);
            this.tbcOptions.Controls.Add(this.tabHex);
            this.tbcOptions.Controls.Add(this.tabNumeric);
            this.tbcOptions.Controls.Add(this.tabOctal);
            this.tbcOptions.ImageList = this.imlOptions;
            this.tbcOptions.Location = new System.Drawing.Point(12, 12);
            this.tbcOptions.Name = "tbcOptions";
            this.tbcOptions.SelectedIndex = 0;
            this.tbcOptions.Size = new System.Drawing.Size(420, 337);
            this.tbcOptions.TabIndex = 2;
            //
            // tabGenaral
            //
            this.tabGenaral.Controls.Add(this.txtAESPassword);
            this.tabGenaral.Controls.Add(this.lblAESPassword);
            this.tabGenaral.Controls.Add(this.ckbLastFile);
            this.tabGenaral.Controls.Add(this.ckbSaveWinRect);
            this.tabGenaral.ImageIndex = 0;
            this.tabGenaral.Location = new System.Drawing.Point(4, 23);
            this.tabGenaral.Name = "tabGenaral";
            this.tabGenaral.Padding = new System.Windows.Forms.Padding(9);
            this.tabGenaral.Size = new System.Drawing.Size(412, 310);
            this.tabGenaral.TabIndex = 0;
            this.tabGenaral.Text = "Allgemein";
            this.tabGenaral.UseVisualStyleBackColor = true;
            //
            // txtAESPassword
            //
            this.txtAESPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.hlpOptions.SetHelpString(this.txtAESPassword, "Tragen Sie hier das Paßwort für die AES (Rijndael) Verschlüsselung ein.");
            this.txtAESPassword.Location = new System.Drawing.Point(12, 226);
            this.txtAESPassword.Name = "txtAESPassword";
            this.hlpOptions.SetShowHelp(this.txtAESPassword, true);
            this.txtAESPassword.Size = new System.Drawing.Size(388, 20);
            this.txtAESPassword.TabIndex = 1;
            this.txtAESPassword.TextChanged += new System.EventHandler(this.Item_Changed);
            //
            // lblAESPassword
            //
            this.lblAESPassword.AutoSize = true;
            this.lblAESPassword.Location = new System.Drawing.Point(9, 210);
            this.lblAESPassword.Name = "lblAESPassword";
            this.lblAESPassword.Size = new System.Drawing.Size(120, 13);
            this.lblAESPassword.TabIndex = 0;
            this.lblAESPassword.Text = "&AES (Rijndael) Paßwort:";
            //
            // ckbLastFile
            //
            this.ckbLastFile.AutoSize = true;
            this.hlpOptions.SetHelpString(this.ckbLastFile, "Wenn Sie diesen Schalter markieren wird beim beenden des BKeyGenerators der Name" +
                    " der Datei abgespeichert, die Sie zuletzt geöffnet hatten. Beim Neustart wird d" +
                    "ann die Datei wieder automatisch geladen.");
            this.ckbLastFile.Location = new System.Drawing.Point(12, 281);
            this.ckbLastFile.Name = "ckbLastFile";
            this.hlpOptions.SetShowHelp(this.ckbLastFile, true);
            this.ckbLastFile.Size = new System.Drawing.Size(358, 17);
            this.ckbLastFile.TabIndex = 3;
            this.ckbLastFile.Text = "&Beim Programmstart immer die Datei  zuletzt gespeicherte Datei öffnen.";
            this.ckbLastFile.UseVisualStyleBackColor = true;
            this.ckbLastFile.Click += new System.EventHandler(this.Item_Changed);
            //
            // ckbSaveWinRect
            //
            this.ckbSaveWinRect.AutoSize = true;
            this.hlpOptions.SetHelpString(this.ckbSaveWinRect, "Die Fensterkoordinaten werden beim schließen gesichert. Wird das Programm erneut " +
                    "geöffnet, dann wird das Fenster auf die Größe und Position gesetzt, die es hatte" +
                    " bevor es geschlossen wurde. ");
            this.ckbSaveWinRect.Location = new System.Drawing.Point(12, 258);
            this.ckbSaveWinRect.Name = "ckbSaveWinRect";
            this.hlpOptions.SetShowHelp(this.ckbSaveWinRect, true);
            this.ckbSaveWinRect.Size = new System.Drawing.Size(389, 17);
            this.ckbSaveWinRect.TabIndex = 2;
            this.ckbSaveWinRect.Text = "&Sichere Position und Größe des Hauptfensters beim beenden des Programms";
            this.ckbSaveWinRect.UseVisualStyleBackColor = true;
            this.ckbSaveWinRect.Click += new System.EventHandler(this.Item_Changed);
            //
            // tabEmail
            //
            this.tabEmail.Controls.Add(this.txtEmailText);
            this.tabEmail.Controls.Add(this.lblEmailText);
            this.tabEmail.Controls.Add(this.txtEmailSubject);
            this.tabEmail.Controls.Add(this.lblEmailSubject);
            this.tabEmail.Controls.Add(this.txtEmailAddress);
            this.tabEmail.Controls.Add(this.lblEmailAddress);
            this.tabEmail.Controls.Add(this.txtEmailName);
            this.tabEmail.Controls.Add(this.lblEmailName);
            this.tabEmail.ImageIndex = 1;
            this.tabEmail.Location = new System.Drawing.Point(4, 23);
            this.tabEmail.Name = "tabEmail";
            this.tabEmail.Padding = new System.Windows.Forms.Padding(9);
            this.tabEmail.Size = new System.Drawing.Size(412, 310);
            this.tabEmail.TabIndex = 1;
            this.tabEmail.Text = "Email";
            this.tabEmail.UseVisualStyleBackColor = true;
            //
            // txtEmailText
            //
            this.txtEmailText.AcceptsReturn = true;
            this.txtEmailText.AcceptsTab = true;
            this.txtEmailText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.hlpOptions.SetHelpString(this.txtEmailText, resources.GetString("txtEmailText.HelpString"));
            this.txtEmailText.Location = new System.Drawing.Point(66, 90);
            this.txtEmailText.Multiline = true;
            this.txtEmailText.Name = "txtEmailText";
            this.hlpOptions.SetShowHelp(this.txtEmailText, true);
            this.txtEmailText.Size = new System.Drawing.Size(334, 208);
            this.txtEmailText.TabIndex = 7;
            this.txtEmailText.TextChanged += new System.EventHandler(this.Item_Changed);
            //
            // lblEmailText
            //
            this.lblEmailText.AutoSize = true;
            this.lblEmailText.Location = new System.Drawing.Point(12, 93);
            this.lblEmailText.Name = "lblEmailText";
            this.lblEmailText.Size = new System.Drawing.Size(31, 13);
            this.lblEmailText.TabIndex = 6;
            this.lblEmailText.Text = "&Text:";
            //
            // txtEmailSubject
            //
            this.txtEmailSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.hlpOptions.SetHelpString(this.txtEmailSubject, "Tragen Sie hier den Betreff ein, der als Standardbetreff für die Emails mit BKeyG" +
                    "enerator erscheinen soll.");
            this.txtEmailSubject.Location = new System.Drawing.Point(66, 64);
            this.txtEmailSubject.Name = "txtEmailSubject";
            this.hlpOptions.SetShowHelp(this.txtEmailSubject, true);
            this.txtEmailSubject.Size = new System.Drawing.Size(334, 20);
            this.txtEmailSubject.TabIndex = 5;
            this.txtEmailSubject.TextChanged += new System.EventHandler(this.Item_Changed);
            //
            // lblEmailSubject
            //
            this.lblEmailSubject.AutoSize = true;
            this.lblEmailSubject.Location = new System.Drawing.Point(12, 67);
            this.lblEmailSubject.Name = "lblEmailSubject";
            this.lblEmailSubject.Size = new System.Drawing.Size(41, 13);
            this.lblEmailSubject.TabIndex = 4;
            this.lblEmailSubject.Text = "&Betreff:";
            //
            // txtEmailAddress
            //
            this.txtEmailAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.hlpOptions.SetHelpString(this.txtEmailAddress, "Tragen Sie hier ein Emailadresse ein, der als Standardname für die Emails mit BKe" +
                    "yGenerator erscheinen soll.");
            this.txtEmailAddress.Location = new System.Drawing.Point(66, 38);
            this.txtEmailAddress.Name = "txtEmailAddress";
            this.hlpOptions.SetShowHelp(this.txtEmailAddress, true);
            this.txtEmailAddress.Size = new System.Drawing.Size(334, 20);
            this.txtEmailAddress.TabIndex = 3;
            this.txtEmailAddress.TextChanged += new System.EventHandler(this.Item_Changed);
            //
            // lblEmailAddress
            //
            this.lblEmailAddress.AutoSize = true;
            this.lblEmailAddress.Location = new System.Drawing.Point(12, 41);
            this.lblEmailAddress.Name = "lblEmailAddress";
            this.lblEmailAddress.Size = new System.Drawing.Size(48, 13);
            this.lblEmailAddress.TabIndex = 2;
            this.lblEmailAddress.Text = "&Adresse:";
            //
            // txtEmailName
            //
            this.txtEmailName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.hlpOptions.SetHelpString(this.txtEmailName, "Tragen Sie hier den Namen des Empfängers ein, der als Standardname für die Emails" +
                    " mit BKeyGenerator erscheinen soll.");
            this.txtEmailName.Location = new System.Drawing.Point(66, 12);
            this.txtEmailName.Name = "txtEmailName";
            this.hlpOptions.SetShowHelp(this.txtEmailName, true);
            this.txtEmailName.Size = new System.Drawing.Size(334, 20);
            this.txtEmailName.TabIndex = 1;
            this.txtEmailName.TextChanged += new System.EventHandler(this.Item_Changed);
            //
            // lblEmailName
            //
            this.lblEmailName.AutoSize = true;
            this.lblEmailName.Location = new System.Drawing.Point(12, 15);
            this.lblEmailName.Name = "lblEmailName";
            this.lblEmailName.Size = new System.Drawing.Size(38, 13);
            this.lblEmailName.TabIndex = 0;
            this.lblEmailName.Text = "&Name:";
            //
            // tabHex
            //
            this.tabHex.Controls.Add(this.grbHexMask);
            this.tabHex.Controls.Add(this.rgrHexPicture);
            this.tabHex.ImageIndex = 3;
            this.tabHex.Location = new System.Drawing.Point(4, 23);
            this.tabHex.Name = "tabHex";
            this.tabHex.Padding = new System.Windows.Forms.Padding(9);
            this.tabHex.Size = new System.Drawing.Size(412, 310);
            this.tabHex.TabIndex = 2;
            this.tabHex.Text = "Hexadezimal";
            this.tabHex.UseVisualStyleBackColor = true;
            //
            // grbHexMask
            //
            this.grbHexMask.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grbHexMask.Controls.Add(this.txtHexSeparatorPreview);
            this.grbHexMask.Controls.Add(this.cmbHexSeparator);
            this.grbHexMask.Controls.Add(this.lblHexSeparator);
            this.grbHexMask.Controls.Add(this.nudHexDistanceSeparator);
            this.grbHexMask.Controls.Add(this.lblHexDistanceSeparator);
            this.grbHexMask.Controls.Add(this.ckbHexMaskActivate);
            this.grbHexMask.Location = new System.Drawing.Point(12, 169);
            this.grbHexMask.Name = "grbHexMask";
            this.grbHexMask.Size = new System.Drawing.Size(388, 129);
            this.grbHexMask.TabIndex = 1;
            this.grbHexMask.TabStop = false;
            this.grbHexMask.Text = "Maske";
            //
            // txtHexSeparatorPreview
            //
            this.txtHexSeparatorPreview.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHexSeparatorPreview.Location = new System.Drawing.Point(6, 103);
            this.txtHexSeparatorPreview.Name = "txtHexSeparatorPreview";
            this.txtHexSeparatorPreview.ReadOnly = true;
            this.txtHexSeparatorPreview.Size = new System.Drawing.Size(376, 20);
            this.txtHexSeparatorPreview.TabIndex = 5;
            this.txtHexSeparatorPreview.WordWrap = false;
            //
            // cmbHexSeparator
            //
            this.cmbHexSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbHexSeparator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHexSeparator.FormattingEnabled = true;
            this.hlpOptions.SetHelpString(this.cmbHexSeparator, "Wählen Sie hier ein Trennzeichen aus der Liste aus.");
            this.cmbHexSeparator.Location = new System.Drawing.Point(112, 75);
            this.cmbHexSeparator.Name = "cmbHexSeparator";
            this.hlpOptions.SetShowHelp(this.cmbHexSeparator, true);
            this.cmbHexSeparator.Size = new System.Drawing.Size(270, 21);
            this.cmbHexSeparator.TabIndex = 4;
            this.cmbHexSeparator.SelectedIndexChanged += new System.EventHandler(this.HexMask_Changed);
            //
            // lblHexSeparator
            //
            this.lblHexSeparator.AutoSize = true;
            this.lblHexSeparator.Location = new System.Drawing.Point(6, 78);
            this.lblHexSeparator.Name = "lblHexSeparator";
            this.lblHexSeparator.Size = new System.Drawing.Size(75, 13);
            this.lblHexSeparator.TabIndex = 3;
            this.lblHexSeparator.Text = "&Trennzeichen:";
            //
            // nudHexDistanceSeparator
            //
            this.nudHexDistanceSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.hlpOptions.SetHelpString(this.nudHexDistanceSeparator, "Wählen Sie hier den Abstand zum nächsten Trennzeichen.");
            this.nudHexDistanceSeparator.Location = new System.Drawing.Point(262, 46);
            this.nudHexDistanceSeparator.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.nudHexDistanceSeparator.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudHexDistanceSeparator.Name = "nudHexDistanceSeparator";
            this.hlpOptions.SetShowHelp(this.nudHexDistanceSeparator, true);
            this.nudHexDistanceSeparator.Size = new System.Drawing.Size(120, 20);
            this.nudHexDistanceSeparator.TabIndex = 2;
            this.nudHexDistanceSeparator.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudHexDistanceSeparator.ValueChanged += new System.EventHandler(this.HexMask_Changed);
            //
            // lblHexDistanceSeparator
            //
            this.lblHexDistanceSeparator.AutoSize = true;
            this.lblHexDistanceSeparator.Location = new System.Drawing.Point(6, 48);
            this.lblHexDistanceSeparator.Name = "lblHexDistanceSeparator";
            this.lblHexDistanceSeparator.Size = new System.Drawing.Size(186, 13);
            this.lblHexDistanceSeparator.TabIndex = 1;
            this.lblHexDistanceSeparator.Text = "Ab&stand zum nächsten Trennzeichen:";
            //
            // ckbHexMaskActivate
            //
            this.ckbHexMaskActivate.AutoSize = true;
            this.hlpOptions.SetHelpString(this.ckbHexMaskActivate, "Wenn Sie diesen Schalter markieren, wird der Schlüssel maskiert. Wählen Sie dazu " +
                    "ein Trennzeichen aus und den Abstand zum nächsten Trennzeichen.");
            this.ckbHexMaskActivate.Location = new System.Drawing.Point(6, 19);
            this.ckbHexMaskActivate.Name = "ckbHexMaskActivate";
            this.hlpOptions.SetShowHelp(this.ckbHexMaskActivate, true);
            this.ckbHexMaskActivate.Size = new System.Drawing.Size(107, 17);
            this.ckbHexMaskActivate.TabIndex = 0;
            this.ckbHexMaskActivate.Text = "Maske &aktivieren";
            this.ckbHexMaskActivate.UseVisualStyleBackColor = true;
            this.ckbHexMaskActivate.CheckedChanged += new System.EventHandler(this.HexMask_Changed);
            //
            // rgrHexPicture
            //
            this.rgrHexPicture.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgrHexPicture.AutoResizeChilds = false;
            this.rgrHexPicture.Controls.Add(this.radHexUpperCase);
            this.rgrHexPicture.Controls.Add(this.radHexLowerCase);
            this.rgrHexPicture.Items = new System.Windows.Forms.RadioButton[] {
        this.radHexUpperCase,
        this.radHexLowerCase};
            this.rgrHexPicture.Location = new System.Drawing.Point(12, 89);
            this.rgrHexPicture.Name = "rgrHexPicture";
            this.rgrHexPicture.SelectedIndex = 0;
            this.rgrHexPicture.Size = new System.Drawing.Size(388, 74);
            this.rgrHexPicture.TabIndex = 0;
            this.rgrHexPicture.TabStop = false;
            this.rgrHexPicture.Text = "Darstellung";
            this.rgrHexPicture.ItemsChecked += new Toolbox.BRadioGroup.ItemsCheckedEventHandler(this.HexMask_Changed);
            //
            // radHexUpperCase
            //
            this.radHexUpperCase.AutoSize = true;
            this.radHexUpperCase.Checked = true;
            this.hlpOptions.SetHelpString(this.radHexUpperCase, "Wählen Sie diesen Schalter um die Buchstaben des hexadezimalen Wertes mit Großbuchsta" +
                    "ben darzustellen.");
            this.radHexUpperCase.Location = new System.Drawing.Point(6, 19);
            this.radHexUpperCase.Name = "radHexUpperCase";
            this.hlpOptions.SetShowHelp(this.radHexUpperCase, true);
            this.radHexUpperCase.Size = new System.Drawing.Size(104, 17);
            this.radHexUpperCase.TabIndex = 0;
            this.radHexUpperCase.TabStop = true;
            this.radHexUpperCase.Text = "&Großbuchstaben";
            this.radHexUpperCase.UseVisualStyleBackColor = true;
            //
            // radHexLowerCase
            //
            this.radHexLowerCase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radHexLowerCase.AutoSize = true;
            this.hlpOptions.SetHelpString(this.radHexLowerCase, "Wählen Sie diesen Schalter um die Buchstaben des hexadezimalen Wertes mit Kleinbuc" +
                    "hstaben darzustellen.");
            this.radHexLowerCase.Location = new System.Drawing.Point(6, 48);
            this.radHexLowerCase.Name = "radHexLowerCase";
            this.hlpOptions.SetShowHelp(this.radHexLowerCase, true);
            this.radHexLowerCase.Size = new System.Drawing.Size(104, 17);
            this.radHexLowerCase.TabIndex = 1;
            this.radHexLowerCase.Text = "&Kleinbuchstaben";
            this.radHexLowerCase.UseVisualStyleBackColor = true;
            //
            // tabNumeric
            //
            this.tabNumeric.Controls.Add(this.grbNumMask);
            this.tabNumeric.Controls.Add(this.rgrNumLength);
            this.tabNumeric.ImageIndex = 4;
            this.tabNumeric.Location = new System.Drawing.Point(4, 23);
            this.tabNumeric.Name = "tabNumeric";
            this.tabNumeric.Padding = new System.Windows.Forms.Padding(9);
            this.tabNumeric.Size = new System.Drawing.Size(412, 310);
            this.tabNumeric.TabIndex = 3;
            this.tabNumeric.Text = "Numerisch";
            this.tabNumeric.UseVisualStyleBackColor = true;
            //
            // grbNumMask
            //
            this.grbNumMask.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grbNumMask.Controls.Add(this.txtNumSeparatorPreview);
            this.grbNumMask.Controls.Add(this.cmbNumSeparator);
            this.grbNumMask.Controls.Add(this.lblNumSeparator);
            this.grbNumMask.Controls.Add(this.nudNumDistanceSeparator);
            this.grbNumMask.Controls.Add(this.lblNumDistanceSeparator);
            this.grbNumMask.Controls.Add(this.ckbNumMaskActivate);
            this.grbNumMask.Location = new System.Drawing.Point(12, 169);
            this.grbNumMask.Name = "grbNumMask";
            this.grbNumMask.Size = new System.Drawing.Size(388, 129);
            this.grbNumMask.TabIndex = 1;
            this.grbNumMask.TabStop = false;
            this.grbNumMask.Text = "Maske";
            //
            // txtNumSeparatorPreview
            //
            this.txtNumSeparatorPreview.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumSeparatorPreview.Location = new System.Drawing.Point(6, 103);
            this.txtNumSeparatorPreview.Name = "txtNumSeparatorPreview";
            this.txtNumSeparatorPreview.ReadOnly = true;
            this.txtNumSeparatorPreview.Size = new System.Drawing.Size(376, 20);
            this.txtNumSeparatorPreview.TabIndex = 5;
            this.txtNumSeparatorPreview.WordWrap = false;
            //
            // cmbNumSeparator
            //
            this.cmbNumSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbNumSeparator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNumSeparator.FormattingEnabled = true;
            this.hlpOptions.SetHelpString(this.cmbNumSeparator, "Wählen Sie hier ein Trennzeichen aus der Liste aus.");
            this.cmbNumSeparator.Location = new System.Drawing.Point(112, 75);
            this.cmbNumSeparator.Name = "cmbNumSeparator";
            this.hlpOptions.SetShowHelp(this.cmbNumSeparator, true);
            this.cmbNumSeparator.Size = new System.Drawing.Size(270, 21);
            this.cmbNumSeparator.TabIndex = 4;
            this.cmbNumSeparator.SelectedIndexChanged += new System.EventHandler(this.NumMask_Changed);
            //
            // lblNumSeparator
            //
            this.lblNumSeparator.AutoSize = true;
            this.lblNumSeparator.Location = new System.Drawing.Point(6, 78);
            this.lblNumSeparator.Name = "lblNumSeparator";
            this.lblNumSeparator.Size = new System.Drawing.Size(75, 13);
            this.lblNumSeparator.TabIndex = 3;
            this.lblNumSeparator.Text = "&Trennzeichen:";
            //
            // nudNumDistanceSeparator
            //
            this.nudNumDistanceSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.hlpOptions.SetHelpString(this.nudNumDistanceSeparator, "Wählen Sie hier den Abstand zum nächsten Trennzeichen.");
            this.nudNumDistanceSeparator.Location = new System.Drawing.Point(262, 46);
            this.nudNumDistanceSeparator.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.nudNumDistanceSeparator.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudNumDistanceSeparator.Name = "nudNumDistanceSeparator";
            this.hlpOptions.SetShowHelp(this.nudNumDistanceSeparator, true);
            this.nudNumDistanceSeparator.Size = new System.Drawing.Size(120, 20);
            this.nudNumDistanceSeparator.TabIndex = 2;
            this.nudNumDistanceSeparator.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudNumDistanceSeparator.ValueChanged += new System.EventHandler(this.NumMask_Changed);
            //
            // lblNumDistanceSeparator
            //
            this.lblNumDistanceSeparator.AutoSize = true;
            this.lblNumDistanceSeparator.Location = new System.Drawing.Point(6, 48);
            this.lblNumDistanceSeparator.Name = "lblNumDistanceSeparator";
            this.lblNumDistanceSeparator.Size = new System.Drawing.Size(186, 13);
            this.lblNumDistanceSeparator.TabIndex = 1;
            this.lblNumDistanceSeparator.Text = "Ab&stand zum nächsten Trennzeichen:";
            //
            // ckbNumMaskActivate
            //
            this.ckbNumMaskActivate.AutoSize = true;
            this.hlpOptions.SetHelpString(this.ckbNumMaskActivate, "Wenn Sie diesen Schalter markieren, wird der Schlüssel maskiert. Wählen Sie dazu " +
                    "ein Trennzeichen aus und den Abstand zum nächsten Trennzeichen.");
            this.ckbNumMaskActivate.Location = new System.Drawing.Point(6, 19);
            this.ckbNumMaskActivate.Name = "ckbNumMaskActivate";
            this.hlpOptions.SetShowHelp(this.ckbNumMaskActivate, true);
            this.ckbNumMaskActivate.Size = new System.Drawing.Size(107, 17);
            this.ckbNumMaskActivate.TabIndex = 0;
            this.ckbNumMaskActivate.Text = "Maske &aktivieren";
            this.ckbNumMaskActivate.UseVisualStyleBackColor = true;
            this.ckbNumMaskActivate.CheckedChanged += new System.EventHandler(this.NumMask_Changed);
            //
            // rgrNumLength
            //
            this.rgrNumLength.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgrNumLength.AutoResizeChilds = false;
            this.rgrNumLength.Controls.Add(this.radNum3Character);
            this.rgrNumLength.Controls.Add(this.radNum4Character);
            this.rgrNumLength.Controls.Add(this.radNum5Character);
            this.rgrNumLength.Controls.Add(this.radNum6Character);
            this.rgrNumLength.Controls.Add(this.radNumMaximal);
            this.hlpOptions.SetHelpString(this.rgrNumLength, "Wählen Sie hier wie lange ein einzelner Wert innerhalb des Schlüssels dargestellt w" +
                    "erden soll:");
            this.rgrNumLength.Items = new System.Windows.Forms.RadioButton[] {
        this.radNum3Character,
        this.radNum4Character,
        this.radNum5Character,
        this.radNum6Character,
        this.radNumMaximal};
            this.rgrNumLength.Location = new System.Drawing.Point(12, 75);
            this.rgrNumLength.Name = "rgrNumLength";
            this.rgrNumLength.SelectedIndex = 0;
            this.hlpOptions.SetShowHelp(this.rgrNumLength, true);
            this.rgrNumLength.Size = new System.Drawing.Size(388, 88);
            this.rgrNumLength.TabIndex = 0;
            this.rgrNumLength.TabStop = false;
            this.rgrNumLength.Text = "Länge";
            this.rgrNumLength.ItemsChecked += new Toolbox.BRadioGroup.ItemsCheckedEventHandler(this.NumMask_Changed);
            //
            // radNum3Character
            //
            this.radNum3Character.AutoSize = true;
            this.radNum3Character.Checked = true;
            this.radNum3Character.Location = new System.Drawing.Point(6, 23);
            this.radNum3Character.Name = "radNum3Character";
            this.radNum3Character.Size = new System.Drawing.Size(66, 17);
            this.radNum3Character.TabIndex = 0;
            this.radNum3Character.TabStop = true;
            this.radNum3Character.Text = "3 Stellen";
            this.radNum3Character.UseVisualStyleBackColor = true;
            //
            // radNum4Character
            //
            this.radNum4Character.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radNum4Character.AutoSize = true;
            this.radNum4Character.Location = new System.Drawing.Point(6, 57);
            this.radNum4Character.Name = "radNum4Character";
            this.radNum4Character.Size = new System.Drawing.Size(66, 17);
            this.radNum4Character.TabIndex = 1;
            this.radNum4Character.Text = "4 Stellen";
            this.radNum4Character.UseVisualStyleBackColor = true;
            //
            // radNum5Character
            //
            this.radNum5Character.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.radNum5Character.AutoSize = true;
            this.radNum5Character.Location = new System.Drawing.Point(157, 23);
            this.radNum5Character.Name = "radNum5Character";
            this.radNum5Character.Size = new System.Drawing.Size(66, 17);
            this.radNum5Character.TabIndex = 2;
            this.radNum5Character.Text = "5 Stellen";
            this.radNum5Character.UseVisualStyleBackColor = true;
            //
            // radNum6Character
            //
            this.radNum6Character.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.radNum6Character.AutoSize = true;
            this.radNum6Character.Location = new System.Drawing.Point(157, 57);
            this.radNum6Character.Name = "radNum6Character";
            this.radNum6Character.Size = new System.Drawing.Size(66, 17);
            this.radNum6Character.TabIndex = 3;
            this.radNum6Character.Text = "6 Stellen";
            this.radNum6Character.UseVisualStyleBackColor = true;
            //
            // radNumMaximal
            //
            this.radNumMaximal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radNumMaximal.AutoSize = true;
            this.radNumMaximal.Location = new System.Drawing.Point(308, 23);
            this.radNumMaximal.Name = "radNumMaximal";
            this.radNumMaximal.Size = new System.Drawing.Size(63, 17);
            this.radNumMaximal.TabIndex = 4;
            this.radNumMaximal.Text = "Maximal";
            this.radNumMaximal.UseVisualStyleBackColor = true;
            //
            // tabOctal
            //
            this.tabOctal.Controls.Add(this.grbOctMask);
            this.tabOctal.Controls.Add(this.rgrOctLength);
            this.tabOctal.ImageIndex = 5;
            this.tabOctal.Location = new System.Drawing.Point(4, 23);
            this.tabOctal.Name = "tabOctal";
            this.tabOctal.Padding = new System.Windows.Forms.Padding(9);
            this.tabOctal.Size = new System.Drawing.Size(412, 310);
            this.tabOctal.TabIndex = 4;
            this.tabOctal.Text = "Oktal";
            this.tabOctal.UseVisualStyleBackColor = true;
            //
            // grbOctMask
            //
            this.grbOctMask.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grbOctMask.Controls.Add(this.txtOctSeparatorPreview);
            this.grbOctMask.Controls.Add(this.cmbOctSeparator);
            this.grbOctMask.Controls.Add(this.lblOctSeparator);
            this.grbOctMask.Controls.Add(this.nudOctDistanceSeparator);
            this.grbOctMask.Controls.Add(this.lblOctDistanceSeparator);
            this.grbOctMask.Controls.Add(this.ckbOctMaskActivate);
            this.grbOctMask.Location = new System.Drawing.Point(12, 169);
            this.grbOctMask.Name = "grbOctMask";
            this.grbOctMask.Size = new System.Drawing.Size(388, 129);
            this.grbOctMask.TabIndex = 1;
            this.grbOctMask.TabStop = false;
            this.grbOctMask.Text = "Maske";
            //
            // txtOctSeparatorPreview
            //
            this.txtOctSeparatorPreview.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOctSeparatorPreview.Location = new System.Drawing.Point(6, 103);
            this.txtOctSeparatorPreview.Name = "txtOctSeparatorPreview";
            this.txtOctSeparatorPreview.ReadOnly = true;
            this.txtOctSeparatorPreview.Size = new System.Drawing.Size(376, 20);
            this.txtOctSeparatorPreview.TabIndex = 5;
            this.txtOctSeparatorPreview.WordWrap = false;
            //
            // cmbOctSeparator
            //
            this.cmbOctSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbOctSeparator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOctSeparator.FormattingEnabled = true;
            this.hlpOptions.SetHelpString(this.cmbOctSeparator, "Wählen Sie hier ein Trennzeichen aus der Liste aus.");
            this.cmbOctSeparator.Location = new System.Drawing.Point(112, 75);
            this.cmbOctSeparator.Name = "cmbOctSeparator";
            this.hlpOptions.SetShowHelp(this.cmbOctSeparator, true);
            this.cmbOctSeparator.Size = new System.Drawing.Size(270, 21);
            this.cmbOctSeparator.TabIndex = 4;
            this.cmbOctSeparator.SelectedIndexChanged += new System.EventHandler(this.OctMask_Changed);
            //
            // lblOctSeparator
            //
            this.lblOctSeparator.AutoSize = true;
            this.lblOctSeparator.Location = new System.Drawing.Point(6, 78);
            this.lblOctSeparator.Name = "lblOctSeparator";
            this.lblOctSeparator.Size = new System.Drawing.Size(75, 13);
            this.lblOctSeparator.TabIndex = 3;
            this.lblOctSeparator.Text = "&Trennzeichen:";
            //
            // nudOctDistanceSeparator
            //
            this.nudOctDistanceSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.hlpOptions.SetHelpString(this.nudOctDistanceSeparator, "Wählen Sie hier den Abstand zum nächsten Trennzeichen.");
            this.nudOctDistanceSeparator.Location = new System.Drawing.Point(262, 46);
            this.nudOctDistanceSeparator.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.nudOctDistanceSeparator.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudOctDistanceSeparator.Name = "nudOctDistanceSeparator";
            this.hlpOptions.SetShowHelp(this.nudOctDistanceSeparator, true);
            this.nudOctDistanceSeparator.Size = new System.Drawing.Size(120, 20);
            this.nudOctDistanceSeparator.TabIndex = 2;
            this.nudOctDistanceSeparator.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudOctDistanceSeparator.ValueChanged += new System.EventHandler(this.OctMask_Changed);
            //
            // lblOctDistanceSeparator
            //
            this.lblOctDistanceSeparator.AutoSize = true;
            this.lblOctDistanceSeparator.Location = new System.Drawing.Point(6, 48);
            this.lblOctDistanceSeparator.Name = "lblOctDistanceSeparator";
            this.lblOctDistanceSeparator.Size = new System.Drawing.Size(186, 13);
            this.lblOctDistanceSeparator.TabIndex = 1;
            this.lblOctDistanceSeparator.Text = "Ab&stand zum nächsten Trennzeichen:";
            //
            // ckbOctMaskActivate
            //
            this.ckbOctMaskActivate.AutoSize = true;
            this.hlpOptions.SetHelpString(this.ckbOctMaskActivate, "Wenn Sie diesen Schalter markieren, wird der Schlüssel maskiert. Wählen Sie dazu " +
                    "ein Trennzeichen aus und den Abstand zum nächsten Trennzeichen.");
            this.ckbOctMaskActivate.Location = new System.Drawing.Point(6, 19);
            this.ckbOctMaskActivate.Name = "ckbOctMaskActivate";
            this.hlpOptions.SetShowHelp(this.ckbOctMaskActivate, true);
            this.ckbOctMaskActivate.Size = new System.Drawing.Size(107, 17);
            this.ckbOctMaskActivate.TabIndex = 0;
            this.ckbOctMaskActivate.Text = "Maske &aktivieren";
            this.ckbOctMaskActivate.UseVisualStyleBackColor = true;
            this.ckbOctMaskActivate.CheckedChanged += new System.EventHandler(this.OctMask_Changed);
            //
            // rgrOctLength
            //
            this.rgrOctLength.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgrOctLength.AutoResizeChilds = false;
            this.rgrOctLength.Controls.Add(this.radOct3Character);
            this.rgrOctLength.Controls.Add(this.radOct4Character);
            this.rgrOctLength.Controls.Add(this.radOct5Character);
            this.rgrOctLength.Controls.Add(this.radOct6Character);
            this.rgrOctLength.Controls.Add(this.radOctMaximal);
            this.hlpOptions.SetHelpString(this.rgrOctLength, "Wählen Sie hier wie lange ein einzelner Wert innerhalb des Schlüssels dargestellt w" +
                    "erden soll:");
            this.rgrOctLength.Items = new System.Windows.Forms.RadioButton[] {
        this.radOct3Character,
        this.radOct4Character,
        this.radOct5Character,
        this.radOct6Character,
        this.radOctMaximal};
            this.rgrOctLength.Location = new System.Drawing.Point(12, 75);
            this.rgrOctLength.Name = "rgrOctLength";
            this.rgrOctLength.SelectedIndex = 0;
            this.hlpOptions.SetShowHelp(this.rgrOctLength, true);
            this.rgrOctLength.Size = new System.Drawing.Size(388, 88);
            this.rgrOctLength.TabIndex = 0;
            this.rgrOctLength.TabStop = false;
            this.rgrOctLength.Text = "Länge";
            this.rgrOctLength.ItemsChecked += new Toolbox.BRadioGroup.ItemsCheckedEventHandler(this.OctMask_Changed);
            //
            // radOct3Character
            //
            this.radOct3Character.AutoSize = true;
            this.radOct3Character.Checked = true;
            this.radOct3Character.Location = new System.Drawing.Point(6, 23);
            this.radOct3Character.Name = "radOct3Character";
            this.radOct3Character.Size = new System.Drawing.Size(66, 17);
            this.radOct3Character.TabIndex = 0;
            this.radOct3Character.TabStop = true;
            this.radOct3Character.Text = "3 Stellen";
            this.radOct3Character.UseVisualStyleBackColor = true;
            //
            // radOct4Character
            //
            this.radOct4Character.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radOct4Character.AutoSize = true;
            this.radOct4Character.Location = new System.Drawing.Point(6, 57);
            this.radOct4Character.Name = "radOct4Character";
            this.radOct4Character.Size = new System.Drawing.Size(66, 17);
            this.radOct4Character.TabIndex = 1;
            this.radOct4Character.Text = "4 Stellen";
            this.radOct4Character.UseVisualStyleBackColor = true;
            //
            // radOct5Character
            //
            this.radOct5Character.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.radOct5Character.AutoSize = true;
            this.radOct5Character.Location = new System.Drawing.Point(157, 23);
            this.radOct5Character.Name = "radOct5Character";
            this.radOct5Character.Size = new System.Drawing.Size(66, 17);
            this.radOct5Character.TabIndex = 2;
            this.radOct5Character.Text = "5 Stellen";
            this.radOct5Character.UseVisualStyleBackColor = true;
            //
            // radOct6Character
            //
            this.radOct6Character.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.radOct6Character.AutoSize = true;
            this.radOct6Character.Location = new System.Drawing.Point(157, 57);
            this.radOct6Character.Name = "radOct6Character";
            this.radOct6Character.Size = new System.Drawing.Size(66, 17);
            this.radOct6Character.TabIndex = 3;
            this.radOct6Character.Text = "6 Stellen";
            this.radOct6Character.UseVisualStyleBackColor = true;
            //
            // radOctMaximal
            //
            this.radOctMaximal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radOctMaximal.AutoSize = true;
            this.radOctMaximal.Location = new System.Drawing.Point(308, 23);
            this.radOctMaximal.Name = "radOctMaximal";
            this.radOctMaximal.Size = new System.Drawing.Size(63, 17);
            this.radOctMaximal.TabIndex = 4;
            this.radOctMaximal.Text = "Maximal";
            this.radOctMaximal.UseVisualStyleBackColor = true;
            //
            // imlOptions
            //
            this.imlOptions.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlOptions.ImageStream")));
            this.imlOptions.TransparentColor = System.Drawing.Color.Transparent;
            this.imlOptions.Images.SetKeyName(0, "");
            this.imlOptions.Images.SetKeyName(1, "");
            this.imlOptions.Images.SetKeyName(2, "");
            this.imlOptions.Images.SetKeyName(3, "");
            this.imlOptions.Images.SetKeyName(4, "");
            this.imlOptions.Images.SetKeyName(5, "");
            //
            // OptionsDialog
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(444, 392);
            this.Controls.Add(this.tbcOptions);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOptions";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Optionen";
            this.Load += new System.EventHandler(this.frmOptions_Load);
            this.tbcOptions.ResumeLayout(false);
            this.tabGenaral.ResumeLayout(false);
            this.tabGenaral.PerformLayout();
            this.tabEmail.ResumeLayout(false);
            this.tabEmail.PerformLayout();
            this.tabHex.ResumeLayout(false);
            this.grbHexMask.ResumeLayout(false);
            this.grbHexMask.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHexDistanceSeparator)).EndInit();
            this.rgrHexPicture.ResumeLayout(false);
            this.rgrHexPicture.PerformLayout();
            this.tabNumeric.ResumeLayout(false);
            this.grbNumMask.ResumeLayout(false);
            this.grbNumMask.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumDistanceSeparator)).EndInit();
            this.rgrNumLength.ResumeLayout(false);
            this.rgrNumLength.PerformLayout();
            this.tabOctal.ResumeLayout(false);
            this.grbOctMask.ResumeLayout(false);
            this.grbOctMask.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOctDistanceSeparator)).EndInit();
            this.rgrOctLength.ResumeLayout(false);
            this.rgrOctLength.PerformLayout();
            this.ResumeLayout(false);

            #endregion
        }

        #endregion
        #region -- protected override void Dispose(bool disposing)

        /// <param name="disposing">true if managed resources should be
        /// disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is released here; the controls themselves are disposed
            // by the base Form through its Controls collection.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region -- private void frmOptions_Load(object sender, EventArgs e)

        private void frmOptions_Load(object sender, EventArgs e)
        {
            #region Edit: Load options
            // The separator lists must be filled before the Text assignments below, because a
            // DropDownList combo can only show text that matches one of its items; all three
            // combos receive the same item objects.
            object[] Sep = Seperators.ToObjects();
            cmbHexSeparator.Items.AddRange(Sep);
            cmbNumSeparator.Items.AddRange(Sep);
            cmbOctSeparator.Items.AddRange(Sep);

            //... Kopiere die derzeitigen globalen Werte in die Userevariablen ...
            txtAESPassword.Text = Settings.Default.AESPassword;
            // These two check boxes are wired to Click, which setting Checked in code does not
            // raise, so these assignments do not call Item_Changed.
            ckbSaveWinRect.Checked = Settings.Default.SaveWinRect;
            ckbLastFile.Checked = Settings.Default.UseFileName;

            // Each TextChanged here calls Item_Changed. At this point, fields not yet copied still
            // differ from their settings, so OK may briefly enable until the last copied field
            // brings every comparison back to equal.
            txtEmailName.Text = Settings.Default.EmailName;
            txtEmailAddress.Text = Settings.Default.EmailAddress;
            txtEmailSubject.Text = Settings.Default.EmailSubject;
            txtEmailText.Text = Settings.Default.EmailText;

            // Assigning the index, check state, value and separator text may each run
            // HexMask_Changed, so the preview is rebuilt from the loaded values; the same holds
            // for the numeric and octal groups below.
            rgrHexPicture.SelectedIndex = Settings.Default.HexPicture;
            ckbHexMaskActivate.Checked = Settings.Default.HexMaskActivate;
            nudHexDistanceSeparator.Value = Settings.Default.HexDistanceSeparator;
            // The stored separator is passed through Seperators.GetSeperator to get the text that
            // the combo displays; Item_Changed and btnOK_Click compare against the same mapped
            // text.
            cmbHexSeparator.Text = Seperators.GetSeperator(Settings.Default.HexSeparator);

            rgrNumLength.SelectedIndex = Settings.Default.NumLength;
            ckbNumMaskActivate.Checked = Settings.Default.NumMaskActivate;
            nudNumDistanceSeparator.Value = Settings.Default.NumDistanceSeparator;
            cmbNumSeparator.Text = Seperators.GetSeperator(Settings.Default.NumSeparator);

            rgrOctLength.SelectedIndex = Settings.Default.OctLength;
            ckbOctMaskActivate.Checked = Settings.Default.OctMaskActivate;
            nudOctDistanceSeparator.Value = Settings.Default.OctDistanceSeparator;
            cmbOctSeparator.Text = Seperators.GetSeperator(Settings.Default.OctSeparator);

            #endregion
        }

        #endregion

        #region -- private void Item_Changed(object sender, EventArgs e)

        ///...................................................................
        ///
        /// <summary>
        /// Rufe überall auf wo ein Wert Verändert wurde. Diese Routine prüft
        /// ob der OK Button aktiviert werden darf.
        /// </summary>
        private void Item_Changed(object sender, EventArgs e)
        {
            // Any single difference enables OK; reverting every edit back to its stored value
            // disables it again, because the whole expression is recomputed on each call.
            btnOK.Enabled = txtAESPassword.Text != Settings.Default.AESPassword ||
                            ckbSaveWinRect.Checked != Settings.Default.SaveWinRect ||
                            ckbLastFile.Checked != Settings.Default.UseFileName ||
                            txtEmailName.Text != Settings.Default.EmailName ||
                            txtEmailAddress.Text != Settings.Default.EmailAddress ||
                            txtEmailSubject.Text != Settings.Default.EmailSubject ||
                            txtEmailText.Text != Settings.Default.EmailText ||
                            rgrHexPicture.SelectedIndex != Settings.Default.HexPicture ||
                            ckbHexMaskActivate.Checked != Settings.Default.HexMaskActivate ||
                            nudHexDistanceSeparator.Value != Settings.Default.HexDistanceSeparator ||
                            cmbHexSeparator.Text != Seperators.GetSeperator(Settings.Default.HexSeparator) ||
                            rgrNumLength.SelectedIndex != Settings.Default.NumLength ||
                            ckbNumMaskActivate.Checked != Settings.Default.NumMaskActivate ||
                            nudNumDistanceSeparator.Value != Settings.Default.NumDistanceSeparator ||
                            cmbNumSeparator.Text != Seperators.GetSeperator(Settings.Default.NumSeparator) ||
                            rgrOctLength.SelectedIndex != Settings.Default.OctLength ||
                            ckbOctMaskActivate.Checked != Settings.Default.OctMaskActivate ||
                            nudOctDistanceSeparator.Value != Settings.Default.OctDistanceSeparator ||
                            cmbOctSeparator.Text != Seperators.GetSeperator(Settings.Default.OctSeparator);
        }

        #endregion

        #region -- private void HexMask_Changed(object sender, EventArgs e)

        ///...................................................................
        ///
        /// <summary>
        /// Baue ein Beispiel der gewählten Seperatordarstellung auf.
        /// </summary>
        private void HexMask_Changed(object sender, EventArgs e)
        {
            StringBuilder MaskBuilder = new StringBuilder();
            string Format;
            int Hits;
            string Sep;
            int s;

            // Format specifier X1 writes a hex digit in upper case and x1 in lower case; for
            // example, 11 becomes B or b.
            if (rgrHexPicture.SelectedIndex == 0)
            {
                Format = "X1";
            }
            else
            {
                Format = "x1";
            }

            // The up-down control keeps this value between 1 and 31, so Hits is never zero and the
            // counter below always reaches it.
            Hits = Convert.ToInt32(nudHexDistanceSeparator.Value);
            Sep = "-";
            // SelectedItem is null while the combo has no items or no matching selection, in which
            // case the preview uses a dash.
            if (cmbHexSeparator.SelectedItem != null)
            {
                Sep = (cmbHexSeparator.SelectedItem as SeperatorItem).Seperator;
            }

            // Counts digits since the last separator. It is not reset between the two passes, so
            // groups continue across the boundary from F back to 0.
            s = 0;

            // Two passes over 0 to F give a 32-digit sample; with Hits 4 and upper case the result
            // is 0123-4567-89AB-CDEF-0123-4567-89AB-CDEF.
            for (int PictNum = 0; PictNum < 2; PictNum++)
            {
                for (int Num = 0; Num < 16; Num++)
                {
                    MaskBuilder.Append(Num.ToString(Format));
                    // The final digit of the second pass leaves the loop before the counter runs,
                    // so the sample never ends with a separator.
                    if (((PictNum == 1) && (Num == 15)))
                    {
                        break;
                    }
                    else
                    {
                        s++;
                        if (s >= Hits)
                        {
                            s = 0;
                            MaskBuilder.Append(Sep);
                        }
                    }
                }
            }

            txtHexSeparatorPreview.Text = MaskBuilder.ToString();

            Item_Changed(sender, e);
        }

        #endregion

        #region -- private void NumMask_Changed(object sender, EventArgs e)

        ///...................................................................
        ///
        /// <summary>
        /// Baue ein Beispiel der gewählten Seperatordarstellung auf.
        /// </summary>
        private void NumMask_Changed(object sender, EventArgs e)
        {
            StringBuilder MaskBuilder = new StringBuilder();
            string[] Formats;
            string Format;
            int Hits;
            string Sep;

            // Indexes 0 to 3 pad each value to 3, 4, 5 or 6 digits with leading zeros; index 4
            // (Maximal) writes the value with no padding.
            Formats = new string[] { "000", "0000", "00000", "000000", "0" };
            Format = Formats[rgrNumLength.SelectedIndex];
            Hits = Convert.ToInt32(nudNumDistanceSeparator.Value);
            Sep = "-";
            if (cmbNumSeparator.SelectedItem != null)
            {
                Sep = (cmbNumSeparator.SelectedItem as SeperatorItem).Seperator;
            }

            for (int Num = 0; Num < 16; Num++)
            {
                // The sample values are the character codes 97 to 112. For example, format 000
                // gives 097, and 0000 gives 0097.
                MaskBuilder.Append((Num + Convert.ToInt32('a')).ToString(Format));
                // In Maximal mode values have no fixed width, so a separator goes between every
                // pair of values (15 in all) and the distance setting is ignored.
                if (Num < 15 && Format == "0")
                {
                    MaskBuilder.Append(Sep);
                }
            }

            // Jetzt schiebe noch den Seperator an seine Position ...
            if (Format != "0")
            {
                // Each step covers Hits digits plus the separator just inserted. For example, with
                // format 000 and Hits 4, the 48 digits become 0970-9809-9100-…, and the loop ends
                // after 11 separators because p is tested against the growing length, so nothing
                // is appended at the end.
                for (int p = Hits; p < MaskBuilder.Length; p += (Hits + 1))
                {
                    MaskBuilder.Insert(p, Sep);
                }
            }

            txtNumSeparatorPreview.Text = MaskBuilder.ToString();

            Item_Changed(sender, e);
        }

        #endregion

        #region -- private void OctMask_Changed(object sender, EventArgs e)

        ///...................................................................
        ///
        /// <summary>
        /// Baue ein Beispiel der gewählten Seperatordarstellung auf.
        /// </summary>
        private void OctMask_Changed(object sender, EventArgs e)
        {
            StringBuilder MaskBuilder = new StringBuilder();
            string[] Formats;
            string Format;
            int Hits;
            string Sep;

            Formats = new string[] { "000", "0000", "00000", "000000", "0" };
            Format = Formats[rgrOctLength.SelectedIndex];
            Hits = Convert.ToInt32(nudOctDistanceSeparator.Value);
            Sep = "-";
            if (cmbOctSeparator.SelectedItem != null)
            {
                Sep = (cmbOctSeparator.SelectedItem as SeperatorItem).Seperator;
            }

            for (int Num = 0; Num < 16; Num++)
            {
                // Each value is first written in base 8 and then parsed back as a decimal integer,
                // so that the numeric format can zero-pad the octal digits. For example, 97 gives
                // the string 141, which is parsed as 141 and becomes 0141 with format 0000.
                MaskBuilder.Append(Convert.ToInt32(Convert.ToString(Num + Convert.ToInt32('a'), 8)).ToString(Format));
                if (Num < 15 && Format == "0")
                {
                    // As in NumMask_Changed, Maximal mode puts a separator between values instead
                    // of using the distance setting.
                    MaskBuilder.Append(Sep);
                }
            }

            // Jetzt schiebe noch den Seperator an seine Position ...
            if (Format != "0")
            {
                // This uses the same positional insertion as the numeric preview, applied to the
                // concatenated octal digit groups.
                for (int p = Hits; p < MaskBuilder.Length; p += (Hits + 1))
                {
                    MaskBuilder.Insert(p, Sep);
                }
            }

            // The preview is updated before Item_Changed so that the text is current even when OK
            // stays disabled.
            txtOctSeparatorPreview.Text = MaskBuilder.ToString();

            Item_Changed(sender, e);
        }

        #endregion

        #region -- private void btnOK_Click(object sender, EventArgs e)

        /// <summary>
        /// Runs when OK is clicked. Because the button's DialogResult is OK, the dialog closes with
        /// that result after this handler returns. Each setting is assigned only when it differs
        /// from the control, using the same comparisons as Item_Changed.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            #region Edit: Save options

            //... Kopiere die derzeitigen Userwerte in die Globalen Variablen ...
            if (txtAESPassword.Text != Settings.Default.AESPassword)
            {
                Settings.Default.AESPassword = txtAESPassword.Text;
            }
            if (ckbSaveWinRect.Checked != Settings.Default.SaveWinRect)
            {
                Settings.Default.SaveWinRect = ckbSaveWinRect.Checked;
            }
            if (ckbLastFile.Checked != Settings.Default.UseFileName)
            {
                Settings.Default.UseFileName = ckbLastFile.Checked;
            }
            if (txtEmailName.Text != Settings.Default.EmailName)
            {
                Settings.Default.EmailName = txtEmailName.Text;
            }
            if (txtEmailAddress.Text != Settings.Default.EmailAddress)
            {
                Settings.Default.EmailAddress = txtEmailAddress.Text;
            }
            if (txtEmailSubject.Text != Settings.Default.EmailSubject)
            {
                Settings.Default.EmailSubject = txtEmailSubject.Text;
            }
            if (txtEmailText.Text != Settings.Default.EmailText)
            {
                Settings.Default.EmailText = txtEmailText.Text;
            }
            if (rgrHexPicture.SelectedIndex != Settings.Default.HexPicture)
            {
                Settings.Default.HexPicture = rgrHexPicture.SelectedIndex;
            }
            if (ckbHexMaskActivate.Checked != Settings.Default.HexMaskActivate)
            {
                Settings.Default.HexMaskActivate = ckbHexMaskActivate.Checked;
            }
            if (nudHexDistanceSeparator.Value != Settings.Default.HexDistanceSeparator)
            {
                Settings.Default.HexDistanceSeparator = nudHexDistanceSeparator.Value;
            }
            // The comparison uses the combo's displayed text against the mapped stored value, but
            // the value written back is the Seperator field of the selected item.
            if (cmbHexSeparator.Text != Seperators.GetSeperator(Settings.Default.HexSeparator))
            {
                Settings.Default.HexSeparator = (cmbHexSeparator.SelectedItem as SeperatorItem).Seperator;
            }
            if (rgrNumLength.SelectedIndex != Settings.Default.NumLength)
            {
                Settings.Default.NumLength = rgrNumLength.SelectedIndex;
            }
            if (ckbNumMaskActivate.Checked != Settings.Default.NumMaskActivate)
            {
                Settings.Default.NumMaskActivate = ckbNumMaskActivate.Checked;
            }
            if (nudNumDistanceSeparator.Value != Settings.Default.NumDistanceSeparator)
            {
                Settings.Default.NumDistanceSeparator = nudNumDistanceSeparator.Value;
            }
            // This is the same separator write-back as for hex, using the numeric combo.
            if (cmbNumSeparator.Text != Seperators.GetSeperator(Settings.Default.NumSeparator))
            {
                Settings.Default.NumSeparator = (cmbNumSeparator.SelectedItem as SeperatorItem).Seperator;
            }
            if (rgrOctLength.SelectedIndex != Settings.Default.OctLength)
            {
                Settings.Default.OctLength = rgrOctLength.SelectedIndex;
            }
            if (ckbOctMaskActivate.Checked != Settings.Default.OctMaskActivate)
            {
                Settings.Default.OctMaskActivate = ckbOctMaskActivate.Checked;
            }
            if (nudOctDistanceSeparator.Value != Settings.Default.OctDistanceSeparator)
            {
                Settings.Default.OctDistanceSeparator = nudOctDistanceSeparator.Value;
            }
            // This is the same separator write-back as for hex, using the octal combo.
            if (cmbOctSeparator.Text != Seperators.GetSeperator(Settings.Default.OctSeparator))
            {
                Settings.Default.OctSeparator = (cmbOctSeparator.SelectedItem as SeperatorItem).Seperator;
            }

            #endregion
        }

        #endregion

        #endregion
    }
}
