/*
 * Main window of a tool that derives a key from the entered text, using the chosen method and
 * display format, and keeps a list of text and key rows that can be loaded from and saved to a
 * file. Typing in the text box, switching format or method, and selecting a row all recompute the
 * key through Crypting.GetKey and then call SetMenu to refresh which commands are enabled. The
 * selected format and method are stored only as the Checked state of the menu items and read back
 * through CurrentKeyType and CurrentMethodType. The _isUpdated flag and
 * Settings.Default.LastFileName, the current list file, are shared by the file commands. SaveFirst
 * guards New, Open and closing. Each list row holds the method name as its Text, the input text in
 * SubItems[1], the key in SubItems[2], and the format name as its ImageKey.
 */
namespace BKeyGenerator {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using BKeyGenerator.Properties;

    /// <summary>
    /// Die Hauptklasse des Programmes.
    /// </summary>
    public class BKeyGeneratorWindow : Form {

        #region Membervariablen

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip mnsMenu;
        private System.Windows.Forms.ToolStrip tlsTools;
        private System.Windows.Forms.StatusStrip stsStatus;
        private System.Windows.Forms.ToolStripMenuItem menFile;
        private System.Windows.Forms.ToolStripMenuItem menNew;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menOpen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menSave;
        private System.Windows.Forms.ToolStripMenuItem menSaveAs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem menClose;
        private System.Windows.Forms.ToolStripMenuItem menList;
        private System.Windows.Forms.ToolStripMenuItem menView;
        private System.Windows.Forms.ToolStripMenuItem menKey;
        private System.Windows.Forms.ToolStripMenuItem menExtra;
        private System.Windows.Forms.ToolStripMenuItem menHelp;
        private System.Windows.Forms.ToolStripMenuItem menAdopt;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem menReplace;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem menDelete;
        /// <summary>
        /// The format items are matched by name: ItemKey_Click drops the three-letter prefix and
        /// compares the rest, so menText, menHex, menNumeric, menBinary, menOctal and menBase64
        /// must keep these names, like their tsb counterparts.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menText;
        private System.Windows.Forms.ToolStripMenuItem menNumeric;
        private System.Windows.Forms.ToolStripMenuItem menHex;
        private System.Windows.Forms.ToolStripMenuItem menBinary;
        private System.Windows.Forms.ToolStripMenuItem menOctal;
        private System.Windows.Forms.ToolStripMenuItem menKeyCopy;
        private System.Windows.Forms.ToolStripMenuItem menKeySaveAs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem menSend;
        private System.Windows.Forms.ToolStripMenuItem menOptions;
        private System.Windows.Forms.ToolStripMenuItem menHelpindex;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private System.Windows.Forms.ToolStripButton tsbOpen;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton tsbAdopt;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton tsbKeyCopy;
        private System.Windows.Forms.ToolStripButton tsbKeySave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton tsbText;
        private System.Windows.Forms.ToolStripButton tsbHex;
        private System.Windows.Forms.ToolStripButton tsbNumeric;
        private System.Windows.Forms.ToolStripButton tsbBinary;
        private System.Windows.Forms.ToolStripButton tsbOctal;
        /// <summary>
        /// Columns in order: method, text, key. This is the same order as the subitem indexes 0, 1
        /// and 2 used throughout the class.
        /// </summary>
        private System.Windows.Forms.ListView lsvMainList;
        private System.Windows.Forms.ColumnHeader colText;
        private System.Windows.Forms.ColumnHeader colKey;
        /// <summary>
        /// Row icons are looked up by key name, and rows set ImageKey to the BKeyItemType name, so
        /// these key names line up with the format enum names.
        /// </summary>
        private System.Windows.Forms.ImageList imlMainList;
        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.TextBox txtText;
        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.Label lblKey;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton tsbMD5;
        private System.Windows.Forms.ToolStripButton tsbSHA;
        private System.Windows.Forms.ToolStripButton tsbRIP;
        private System.Windows.Forms.ToolStripButton tsbAES;
        private System.Windows.Forms.ToolStripMenuItem menMethod;
        /// <summary>
        /// As with the format items, ItemMethod_Click compares the name without its prefix against
        /// "MD5", "SHA", "RIP" and "AES", so renaming a method item or button breaks its selection.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menMD5;
        private System.Windows.Forms.ToolStripMenuItem menSHA;
        private System.Windows.Forms.ToolStripMenuItem menRIP;
        private System.Windows.Forms.ToolStripMenuItem menAES;
        private System.Windows.Forms.ColumnHeader colMethod;
        private System.Windows.Forms.ToolStripMenuItem menBase64;
        private System.Windows.Forms.ToolStripButton tsbBase64;
        private System.Windows.Forms.ToolStripButton tsbReplace;

        /// <summary>
        /// Die Liste muss gespeichert werden, wenn sich diese zwischendurch geändert hat.
        /// </summary>
        private bool _isUpdated;

        #endregion

        #region Konstruktor

        /// <summary>
        /// Konstruktor der <see cref="BKeyGeneratorWindow"/> Klasse.
        /// </summary>
        public BKeyGeneratorWindow() {
            // Only builds the controls; the window position, the last file and the initial menu
            // state are applied later in frmBKeyGenerator_Load.
            this.InitializeComponent();
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">
        /// <c>true</c>, falls verwaltete Ressourcen gelöscht werden sollen, andernfalls <c>false</c>.
        /// </param>
        protected override void Dispose(bool disposing) {
            // In the shown setup only the image list is created with this.components, so it is
            // disposed here together with the form.
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Diese Methode benötigt Visual Studio.
        /// Verwenden Sie nicht den Code-Editor, um die Methode zu bearbeiten.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BKeyGeneratorWindow));
            this.mnsMenu = new System.Windows.Forms.MenuStrip();
            this.menFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menNew = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menSave = new System.Windows.Forms.ToolStripMenuItem();
            this.menSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menClose = new System.Windows.Forms.ToolStripMenuItem();
            this.menList = new System.Windows.Forms.ToolStripMenuItem();
            this.menAdopt = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menReplace = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.menDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.menView = new System.Windows.Forms.ToolStripMenuItem();
            this.menText = new System.Windows.Forms.ToolStripMenuItem();
            this.menHex = new System.Windows.Forms.ToolStripMenuItem();
            this.menNumeric = new System.Windows.Forms.ToolStripMenuItem();
            this.menBinary = new System.Windows.Forms.ToolStripMenuItem();
            this.menOctal = new System.Windows.Forms.ToolStripMenuItem();
            this.menBase64 = new System.Windows.Forms.ToolStripMenuItem();
            this.menMethod = new System.Windows.Forms.ToolStripMenuItem();
            this.menMD5 = new System.Windows.Forms.ToolStripMenuItem();
            this.menSHA = new System.Windows.Forms.ToolStripMenuItem();
            this.menRIP = new System.Windows.Forms.ToolStripMenuItem();
            this.menAES = new System.Windows.Forms.ToolStripMenuItem();
            this.menKey = new System.Windows.Forms.ToolStripMenuItem();
            this.menKeyCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.menKeySaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.menSend = new System.Windows.Forms.ToolStripMenuItem();
            this.menExtra = new System.Windows.Forms.ToolStripMenuItem();
            this.menOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.menHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menHelpindex = new System.Windows.Forms.ToolStripMenuItem();
            this.tlsTools = new System.Windows.Forms.ToolStrip();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tsbOpen = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAdopt = new System.Windows.Forms.ToolStripButton();
            this.tsbReplace = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbKeyCopy = new System.Windows.Forms.ToolStripButton();
            this.tsbKeySave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbText = new System.Windows.Forms.ToolStripButton();
            this.tsbHex = new System.Windows.Forms.ToolStripButton();
            this.tsbNumeric = new System.Windows.Forms.ToolStripButton();
            this.tsbBinary = new System.Windows.Forms.ToolStripButton();
            this.tsbOctal = new System.Windows.Forms.ToolStripButton();
            this.tsbBase64 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbMD5 = new System.Windows.Forms.ToolStripButton();
            this.tsbSHA = new System.Windows.Forms.ToolStripButton();
            this.tsbRIP = new System.Windows.Forms.ToolStripButton();
            this.tsbAES = new System.Windows.Forms.ToolStripButton();
            this.stsStatus = new System.Windows.Forms.StatusStrip();
            this.lsvMainList = new System.Windows.Forms.ListView();
            this.colMethod = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colText = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colKey = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.imlMainList = new System.Windows.Forms.ImageList(this.components);
            this.panTop = new System.Windows.Forms.Panel();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.lblKey = new System.Windows.Forms.Label();
            this.txtText = new System.Windows.Forms.TextBox();
            this.lblText = new System.Windows.Forms.Label();
            this.mnsMenu.SuspendLayout();
            this.tlsTools.SuspendLayout();
            this.panTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnsMenu
            // 
            this.mnsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menFile,
            this.menList,
            this.menView,
            this.menMethod,
            this.menKey,
            this.menExtra,
            this.menHelp});
            this.mnsMenu.Location = new System.Drawing.Point(0, 0);
            this.mnsMenu.Name = "mnsMenu";
            this.mnsMenu.Size = new System.Drawing.Size(677, 24);
            this.mnsMenu.TabIndex = 0;
            // 
            // menFile
            // 
            this.menFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menNew,
            this.toolStripSeparator1,
            this.menOpen,
            this.toolStripSeparator2,
            this.menSave,
            this.menSaveAs,
            this.toolStripSeparator3,
            this.menClose});
            this.menFile.Name = "menFile";
            this.menFile.Size = new System.Drawing.Size(46, 20);
            this.menFile.Text = "&Datei";
            // 
            // menNew
            // 
            this.menNew.Image = global::BKeyGenerator.Properties.Resources.New;
            this.menNew.Name = "menNew";
            this.menNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.menNew.Size = new System.Drawing.Size(185, 22);
            this.menNew.Text = "&Neu";
            this.menNew.Click += new System.EventHandler(this.menNew_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(182, 6);
            // 
            // menOpen
            // 
            this.menOpen.Image = global::BKeyGenerator.Properties.Resources.Open;
            this.menOpen.Name = "menOpen";
            this.menOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.menOpen.Size = new System.Drawing.Size(185, 22);
            this.menOpen.Text = "Ö&ffnen...";
            this.menOpen.Click += new System.EventHandler(this.menOpen_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(182, 6);
            // 
            // menSave
            // 
            this.menSave.Image = global::BKeyGenerator.Properties.Resources.Save;
            this.menSave.Name = "menSave";
            this.menSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.menSave.Size = new System.Drawing.Size(185, 22);
            this.menSave.Text = "&Speichern";
            this.menSave.Click += new System.EventHandler(this.menSave_Click);
            // 
            // menSaveAs
            // 
            this.menSaveAs.Image = global::BKeyGenerator.Properties.Resources.SaveAs;
            this.menSaveAs.Name = "menSaveAs";
            this.menSaveAs.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.menSaveAs.Size = new System.Drawing.Size(185, 22);
            this.menSaveAs.Text = "Speichern &unter...";
            this.menSaveAs.Click += new System.EventHandler(this.menSaveAs_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(182, 6);
            // 
            // menClose
            // 
            this.menClose.Image = global::BKeyGenerator.Properties.Resources.Exit;
            this.menClose.Name = "menClose";
            this.menClose.Size = new System.Drawing.Size(185, 22);
            this.menClose.Text = "Be&enden";
            this.menClose.Click += new System.EventHandler(this.menClose_Click);
            // 
            // menList
            // 
            this.menList.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menAdopt,
            this.toolStripSeparator4,
            this.menReplace,
            this.toolStripSeparator5,
            this.menDelete});
            this.menList.Name = "menList";
            this.menList.Size = new System.Drawing.Size(43, 20);
            this.menList.Text = "&Liste";
            // 
            // menAdopt
            // 
            this.menAdopt.Image = global::BKeyGenerator.Properties.Resources.CardEdit;
            this.menAdopt.Name = "menAdopt";
            this.menAdopt.Size = new System.Drawing.Size(155, 22);
            this.menAdopt.Text = "Über&nehmen";
            this.menAdopt.Click += new System.EventHandler(this.menAdopt_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(152, 6);
            // 
            // menReplace
            // 
            this.menReplace.Image = global::BKeyGenerator.Properties.Resources.CardRename;
            this.menReplace.Name = "menReplace";
            this.menReplace.Size = new System.Drawing.Size(155, 22);
            this.menReplace.Text = "&Ersetzen";
            this.menReplace.Click += new System.EventHandler(this.menReplace_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(152, 6);
            // 
            // menDelete
            // 
            this.menDelete.Image = global::BKeyGenerator.Properties.Resources.CardDelete;
            this.menDelete.Name = "menDelete";
            this.menDelete.Size = new System.Drawing.Size(155, 22);
            this.menDelete.Text = "Eintrag &löschen";
            this.menDelete.Click += new System.EventHandler(this.menDelete_Click);
            // 
            // menView
            // 
            this.menView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menText,
            this.menHex,
            this.menNumeric,
            this.menBinary,
            this.menOctal,
            this.menBase64});
            this.menView.Name = "menView";
            this.menView.Size = new System.Drawing.Size(59, 20);
            this.menView.Text = "&Ansicht";
            // 
            // menText
            // 
            this.menText.Checked = true;
            this.menText.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menText.Image = global::BKeyGenerator.Properties.Resources.FormatText;
            this.menText.Name = "menText";
            this.menText.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.T)));
            this.menText.Size = new System.Drawing.Size(175, 22);
            this.menText.Text = "&Text";
            this.menText.Click += new System.EventHandler(this.ItemKey_Click);
            // 
            // menHex
            // 
            this.menHex.Image = global::BKeyGenerator.Properties.Resources.FormatHex;
            this.menHex.Name = "menHex";
            this.menHex.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.H)));
            this.menHex.Size = new System.Drawing.Size(175, 22);
            this.menHex.Text = "&Hex";
            this.menHex.Click += new System.EventHandler(this.ItemKey_Click);
            // 
            // menNumeric
            // 
            this.menNumeric.Image = global::BKeyGenerator.Properties.Resources.FormatNumbers;
            this.menNumeric.Name = "menNumeric";
            this.menNumeric.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.Z)));
            this.menNumeric.Size = new System.Drawing.Size(175, 22);
            this.menNumeric.Text = "&Zahl";
            this.menNumeric.Click += new System.EventHandler(this.ItemKey_Click);
            // 
            // menBinary
            // 
            this.menBinary.Image = global::BKeyGenerator.Properties.Resources.FormatBinary;
            this.menBinary.Name = "menBinary";
            this.menBinary.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.B)));
            this.menBinary.Size = new System.Drawing.Size(175, 22);
            this.menBinary.Text = "&Binär";
            this.menBinary.Click += new System.EventHandler(this.ItemKey_Click);
            // 
            // menOctal
            // 
            this.menOctal.Image = global::BKeyGenerator.Properties.Resources.FormatOctal;
            this.menOctal.Name = "menOctal";
            this.menOctal.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.O)));
            this.menOctal.Size = new System.Drawing.Size(175, 22);
            this.menOctal.Text = "&Oktal";
            this.menOctal.Click += new System.EventHandler(this.ItemKey_Click);
            // 
            // menBase64
            // 
            this.menBase64.Image = global::BKeyGenerator.Properties.Resources.Base64;
            this.menBase64.Name = "menBase64";
            this.menBase64.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.D6)));
            this.menBase64.Size = new System.Drawing.Size(175, 22);
            this.menBase64.Text = "Base&64";
            this.menBase64.Click += new System.EventHandler(this.ItemKey_Click);
            // 
            // menMethod
            // 
            this.menMethod.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menMD5,
            this.menSHA,
            this.menRIP,
            this.menAES});
            this.menMethod.Name = "menMethod";
            this.menMethod.Size = new System.Drawing.Size(70, 20);
            this.menMethod.Text = "&Verfahren";
            // 
            // menMD5
            // 
            this.menMD5.Checked = true;
            this.menMD5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menMD5.Image = global::BKeyGenerator.Properties.Resources.MD5;
            this.menMD5.Name = "menMD5";
            this.menMD5.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.M)));
            this.menMD5.Size = new System.Drawing.Size(214, 22);
            this.menMD5.Text = "&MD5";
            this.menMD5.Click += new System.EventHandler(this.ItemMethod_Click);
            // 
            // menSHA
            // 
            this.menSHA.Image = global::BKeyGenerator.Properties.Resources.SHA;
            this.menSHA.Name = "menSHA";
            this.menSHA.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.S)));
            this.menSHA.Size = new System.Drawing.Size(214, 22);
            this.menSHA.Text = "&SHA";
            this.menSHA.Click += new System.EventHandler(this.ItemMethod_Click);
            // 
            // menRIP
            // 
            this.menRIP.Image = global::BKeyGenerator.Properties.Resources.RIP;
            this.menRIP.Name = "menRIP";
            this.menRIP.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.R)));
            this.menRIP.Size = new System.Drawing.Size(214, 22);
            this.menRIP.Text = "&RIPEMD";
            this.menRIP.Click += new System.EventHandler(this.ItemMethod_Click);
            // 
            // menAES
            // 
            this.menAES.Image = global::BKeyGenerator.Properties.Resources.AES;
            this.menAES.Name = "menAES";
            this.menAES.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.A)));
            this.menAES.Size = new System.Drawing.Size(214, 22);
            this.menAES.Text = "&AES (Rijndael)";
            this.menAES.Click += new System.EventHandler(this.ItemMethod_Click);
            // 
            // menKey
            // 
            this.menKey.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menKeyCopy,
            this.menKeySaveAs,
            this.toolStripSeparator6,
            this.menSend});
            this.menKey.Name = "menKey";
            this.menKey.Size = new System.Drawing.Size(67, 20);
            this.menKey.Text = "&Schlüssel";
            // 
            // menKeyCopy
            // 
            this.menKeyCopy.Image = global::BKeyGenerator.Properties.Resources.KeyCopy;
            this.menKeyCopy.Name = "menKeyCopy";
            this.menKeyCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.menKeyCopy.Size = new System.Drawing.Size(166, 22);
            this.menKeyCopy.Text = "&Kopieren";
            this.menKeyCopy.Click += new System.EventHandler(this.menKeyCopy_Click);
            // 
            // menKeySaveAs
            // 
            this.menKeySaveAs.Image = global::BKeyGenerator.Properties.Resources.KeySave;
            this.menKeySaveAs.Name = "menKeySaveAs";
            this.menKeySaveAs.Size = new System.Drawing.Size(166, 22);
            this.menKeySaveAs.Text = "Speichern &unter...";
            this.menKeySaveAs.Click += new System.EventHandler(this.menKeySaveAs_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(163, 6);
            // 
            // menSend
            // 
            this.menSend.Image = global::BKeyGenerator.Properties.Resources.Send;
            this.menSend.Name = "menSend";
            this.menSend.Size = new System.Drawing.Size(166, 22);
            this.menSend.Text = "&Senden";
            this.menSend.Click += new System.EventHandler(this.menSend_Click);
            // 
            // menExtra
            // 
            this.menExtra.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menOptions});
            this.menExtra.Name = "menExtra";
            this.menExtra.Size = new System.Drawing.Size(49, 20);
            this.menExtra.Text = "&Extras";
            // 
            // menOptions
            // 
            this.menOptions.Image = global::BKeyGenerator.Properties.Resources.Options;
            this.menOptions.Name = "menOptions";
            this.menOptions.Size = new System.Drawing.Size(133, 22);
            this.menOptions.Text = "&Optionen...";
            this.menOptions.Click += new System.EventHandler(this.menOptions_Click);
            // 
            // menHelp
            // 
            this.menHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menHelpindex});
            this.menHelp.Name = "menHelp";
            this.menHelp.Size = new System.Drawing.Size(24, 20);
            this.menHelp.Text = "&?";
            // 
            // menHelpindex
            // 
            this.menHelpindex.Image = global::BKeyGenerator.Properties.Resources.HelpIndex;
            this.menHelpindex.Name = "menHelpindex";
            this.menHelpindex.Size = new System.Drawing.Size(140, 22);
            this.menHelpindex.Text = "&Hilfethemen";
            this.menHelpindex.Click += new System.EventHandler(this.menHelpindex_Click);
            // 
            // tlsTools
            // 
            this.tlsTools.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tlsTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNew,
            this.tsbOpen,
            this.tsbSave,
            this.toolStripSeparator7,
            this.tsbAdopt,
            this.tsbReplace,
            this.tsbDelete,
            this.toolStripSeparator8,
            this.tsbKeyCopy,
            this.tsbKeySave,
            this.toolStripSeparator9,
            this.tsbText,
            this.tsbHex,
            this.tsbNumeric,
            this.tsbBinary,
            this.tsbOctal,
            this.tsbBase64,
            this.toolStripSeparator10,
            this.tsbMD5,
            this.tsbSHA,
            this.tsbRIP,
            this.tsbAES});
            this.tlsTools.Location = new System.Drawing.Point(0, 24);
            this.tlsTools.Name = "tlsTools";
            this.tlsTools.Size = new System.Drawing.Size(677, 25);
            this.tlsTools.TabIndex = 1;
            // 
            // tsbNew
            // 
            this.tsbNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbNew.Image = global::BKeyGenerator.Properties.Resources.New;
            this.tsbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Size = new System.Drawing.Size(23, 22);
            this.tsbNew.Text = "Neu";
            this.tsbNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbNew.Click += new System.EventHandler(this.menNew_Click);
            // 
            // tsbOpen
            // 
            this.tsbOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbOpen.Image = global::BKeyGenerator.Properties.Resources.Open;
            this.tsbOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOpen.Name = "tsbOpen";
            this.tsbOpen.Size = new System.Drawing.Size(23, 22);
            this.tsbOpen.Text = "Öffnen";
            this.tsbOpen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbOpen.Click += new System.EventHandler(this.menOpen_Click);
            // 
            // tsbSave
            // 
            this.tsbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSave.Image = global::BKeyGenerator.Properties.Resources.Save;
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(23, 22);
            this.tsbSave.Text = "Speichern";
            this.tsbSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbSave.Click += new System.EventHandler(this.menSave_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbAdopt
            // 
            this.tsbAdopt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAdopt.Image = global::BKeyGenerator.Properties.Resources.CardEdit;
            this.tsbAdopt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAdopt.Name = "tsbAdopt";
            this.tsbAdopt.Size = new System.Drawing.Size(23, 22);
            this.tsbAdopt.Text = "Übernehmen";
            this.tsbAdopt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbAdopt.Click += new System.EventHandler(this.menAdopt_Click);
            // 
            // tsbReplace
            // 
            this.tsbReplace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbReplace.Image = global::BKeyGenerator.Properties.Resources.CardRename;
            this.tsbReplace.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReplace.Name = "tsbReplace";
            this.tsbReplace.Size = new System.Drawing.Size(23, 22);
            this.tsbReplace.Text = "Ersetzen";
            this.tsbReplace.Click += new System.EventHandler(this.menReplace_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDelete.Image = global::BKeyGenerator.Properties.Resources.CardDelete;
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(23, 22);
            this.tsbDelete.Text = "Löschen";
            this.tsbDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbDelete.Click += new System.EventHandler(this.menDelete_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbKeyCopy
            // 
            this.tsbKeyCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbKeyCopy.Image = global::BKeyGenerator.Properties.Resources.KeyCopy;
            this.tsbKeyCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbKeyCopy.Name = "tsbKeyCopy";
            this.tsbKeyCopy.Size = new System.Drawing.Size(23, 22);
            this.tsbKeyCopy.Text = "Kopieren";
            this.tsbKeyCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbKeyCopy.Click += new System.EventHandler(this.menKeyCopy_Click);
            // 
            // tsbKeySave
            // 
            this.tsbKeySave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbKeySave.Image = global::BKeyGenerator.Properties.Resources.KeySave;
            this.tsbKeySave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbKeySave.Name = "tsbKeySave";
            this.tsbKeySave.Size = new System.Drawing.Size(23, 22);
            this.tsbKeySave.Text = "Speichern";
            this.tsbKeySave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbKeySave.Click += new System.EventHandler(this.menKeySaveAs_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbText
            // 
            this.tsbText.Checked = true;
            this.tsbText.CheckOnClick = true;
            this.tsbText.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsbText.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbText.Image = global::BKeyGenerator.Properties.Resources.FormatText;
            this.tsbText.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbText.Name = "tsbText";
            this.tsbText.Size = new System.Drawing.Size(23, 22);
            this.tsbText.Text = "Text";
            this.tsbText.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbText.Click += new System.EventHandler(this.ItemKey_Click);
            // 
            // tsbHex
            // 
            this.tsbHex.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbHex.Image = global::BKeyGenerator.Properties.Resources.FormatHex;
            this.tsbHex.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHex.Name = "tsbHex";
            this.tsbHex.Size = new System.Drawing.Size(23, 22);
            this.tsbHex.Text = "Hex";
            this.tsbHex.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbHex.Click += new System.EventHandler(this.ItemKey_Click);
            // 
            // tsbNumeric
            // 
            this.tsbNumeric.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbNumeric.Image = global::BKeyGenerator.Properties.Resources.FormatNumbers;
            this.tsbNumeric.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNumeric.Name = "tsbNumeric";
            this.tsbNumeric.Size = new System.Drawing.Size(23, 22);
            this.tsbNumeric.Text = "Zahl";
            this.tsbNumeric.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbNumeric.Click += new System.EventHandler(this.ItemKey_Click);
            // 
            // tsbBinary
            // 
            this.tsbBinary.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbBinary.Image = global::BKeyGenerator.Properties.Resources.FormatBinary;
            this.tsbBinary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBinary.Name = "tsbBinary";
            this.tsbBinary.Size = new System.Drawing.Size(23, 22);
            this.tsbBinary.Text = "Binär";
            this.tsbBinary.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbBinary.Click += new System.EventHandler(this.ItemKey_Click);
            // 
            // tsbOctal
            // 
            this.tsbOctal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbOctal.Image = global::BKeyGenerator.Properties.Resources.FormatOctal;
            this.tsbOctal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOctal.Name = "tsbOctal";
            this.tsbOctal.Size = new System.Drawing.Size(23, 22);
            this.tsbOctal.Text = "Oktal";
            this.tsbOctal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbOctal.Click += new System.EventHandler(this.ItemKey_Click);
            // 
            // tsbBase64
            // 
            this.tsbBase64.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbBase64.Image = global::BKeyGenerator.Properties.Resources.Base64;
            this.tsbBase64.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBase64.Name = "tsbBase64";
            this.tsbBase64.Size = new System.Drawing.Size(23, 22);
            this.tsbBase64.Text = "Base64";
            this.tsbBase64.Click += new System.EventHandler(this.ItemKey_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbMD5
            // 
            this.tsbMD5.Checked = true;
            this.tsbMD5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsbMD5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbMD5.Image = global::BKeyGenerator.Properties.Resources.MD5;
            this.tsbMD5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMD5.Name = "tsbMD5";
            this.tsbMD5.Size = new System.Drawing.Size(23, 22);
            this.tsbMD5.Text = "MD5";
            this.tsbMD5.Click += new System.EventHandler(this.ItemMethod_Click);
            // 
            // tsbSHA
            // 
            this.tsbSHA.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSHA.Image = global::BKeyGenerator.Properties.Resources.SHA;
            this.tsbSHA.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSHA.Name = "tsbSHA";
            this.tsbSHA.Size = new System.Drawing.Size(23, 22);
            this.tsbSHA.Text = "SHA";
            this.tsbSHA.Click += new System.EventHandler(this.ItemMethod_Click);
            // 
            // tsbRIP
            // 
            this.tsbRIP.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRIP.Image = global::BKeyGenerator.Properties.Resources.RIP;
            this.tsbRIP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRIP.Name = "tsbRIP";
            this.tsbRIP.Size = new System.Drawing.Size(23, 22);
            this.tsbRIP.Text = "RIPEMD";
            this.tsbRIP.Click += new System.EventHandler(this.ItemMethod_Click);
            // 
            // tsbAES
            // 
            this.tsbAES.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAES.Image = global::BKeyGenerator.Properties.Resources.AES;
            this.tsbAES.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAES.Name = "tsbAES";
            this.tsbAES.Size = new System.Drawing.Size(23, 22);
            this.tsbAES.Text = "AES";
            this.tsbAES.Click += new System.EventHandler(this.ItemMethod_Click);
            // 
            // stsStatus
            // 
            this.stsStatus.Location = new System.Drawing.Point(0, 342);
            this.stsStatus.Name = "stsStatus";
            this.stsStatus.Size = new System.Drawing.Size(677, 22);
            this.stsStatus.TabIndex = 2;
            // 
            // lsvMainList
            // 
            this.lsvMainList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colMethod,
            this.colText,
            this.colKey});
            this.lsvMainList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lsvMainList.FullRowSelect = true;
            this.lsvMainList.HideSelection = false;
            this.lsvMainList.Location = new System.Drawing.Point(0, 118);
            this.lsvMainList.Name = "lsvMainList";
            this.lsvMainList.Size = new System.Drawing.Size(677, 224);
            this.lsvMainList.SmallImageList = this.imlMainList;
            this.lsvMainList.TabIndex = 4;
            this.lsvMainList.UseCompatibleStateImageBehavior = false;
            this.lsvMainList.View = System.Windows.Forms.View.Details;
            this.lsvMainList.Resize += new System.EventHandler(this.lsvMainList_Resize);
            this.lsvMainList.SelectedIndexChanged += new System.EventHandler(this.lsvMainList_SelectedIndexChanged);
            // 
            // colMethod
            // 
            this.colMethod.Text = "Verfahren";
            this.colMethod.Width = 58;
            // 
            // colText
            // 
            this.colText.Text = "Text";
            this.colText.Width = 200;
            // 
            // colKey
            // 
            this.colKey.Text = "Schlüssel";
            this.colKey.Width = 394;
            // 
            // imlMainList
            // 
            this.imlMainList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlMainList.ImageStream")));
            this.imlMainList.TransparentColor = System.Drawing.Color.Transparent;
            this.imlMainList.Images.SetKeyName(0, "Text");
            this.imlMainList.Images.SetKeyName(1, "Hex");
            this.imlMainList.Images.SetKeyName(2, "Numeric");
            this.imlMainList.Images.SetKeyName(3, "Binary");
            this.imlMainList.Images.SetKeyName(4, "Octal");
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.txtKey);
            this.panTop.Controls.Add(this.lblKey);
            this.panTop.Controls.Add(this.txtText);
            this.panTop.Controls.Add(this.lblText);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 49);
            this.panTop.Name = "panTop";
            this.panTop.Padding = new System.Windows.Forms.Padding(9);
            this.panTop.Size = new System.Drawing.Size(677, 69);
            this.panTop.TabIndex = 5;
            // 
            // txtKey
            // 
            this.txtKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKey.Location = new System.Drawing.Point(70, 37);
            this.txtKey.Name = "txtKey";
            this.txtKey.ReadOnly = true;
            this.txtKey.Size = new System.Drawing.Size(595, 20);
            this.txtKey.TabIndex = 3;
            // 
            // lblKey
            // 
            this.lblKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblKey.AutoSize = true;
            this.lblKey.Location = new System.Drawing.Point(12, 40);
            this.lblKey.Name = "lblKey";
            this.lblKey.Size = new System.Drawing.Size(52, 13);
            this.lblKey.TabIndex = 2;
            this.lblKey.Text = "Schlüssel";
            // 
            // txtText
            // 
            this.txtText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtText.Location = new System.Drawing.Point(70, 12);
            this.txtText.Name = "txtText";
            this.txtText.Size = new System.Drawing.Size(595, 20);
            this.txtText.TabIndex = 1;
            this.txtText.TextChanged += new System.EventHandler(this.txtText_TextChanged);
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.Location = new System.Drawing.Point(12, 15);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(28, 13);
            this.lblText.TabIndex = 0;
            this.lblText.Text = "Text";
            // 
            // BKeyGeneratorWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(677, 364);
            this.Controls.Add(this.lsvMainList);
            this.Controls.Add(this.panTop);
            this.Controls.Add(this.stsStatus);
            this.Controls.Add(this.tlsTools);
            this.Controls.Add(this.mnsMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mnsMenu;
            this.MinimumSize = new System.Drawing.Size(614, 400);
            this.Name = "BKeyGeneratorWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultBounds;
            this.Text = "BKeyGenerator";
            this.Load += new System.EventHandler(this.frmBKeyGenerator_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBKeyGenerator_FormClosing);
            this.mnsMenu.ResumeLayout(false);
            this.mnsMenu.PerformLayout();
            this.tlsTools.ResumeLayout(false);
            this.tlsTools.PerformLayout();
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Ermittelt den aktuell ausgewählten Schlüsseltyp.
        /// </summary>
        private BKeyItemType CurrentKeyType {
            // Checks the format items in a fixed order and returns the first checked one.
            // ItemKey_Click leaves exactly one item checked for any of the six known names; if
            // none is checked, the result falls back to Text.
            get {
                if (this.menText.Checked) {
                    return BKeyItemType.Text;
                }
                else if (this.menHex.Checked) {
                    return BKeyItemType.Hex;
                }
                else if (this.menNumeric.Checked) {
                    return BKeyItemType.Numeric;
                }
                else if (this.menBinary.Checked) {
                    return BKeyItemType.Binary;
                }
                else if (this.menOctal.Checked) {
                    return BKeyItemType.Octal;
                }
                else if (this.menBase64.Checked) {
                    return BKeyItemType.Base64;
                }
                return BKeyItemType.Text;
            }
        }

        /// <summary>
        /// Ermittelt den aktuell ausgewählten Verschlüsselungstyp.
        /// </summary>
        private BKeyCryptoType CurrentMethodType {
            // Same pattern for the method: the first checked item wins, and MD5 is the fallback
            // when none is checked.
            get {
                if (this.menMD5.Checked) {
                    return BKeyCryptoType.MD5;
                }
                else if (this.menSHA.Checked) {
                    return BKeyCryptoType.SHA;
                }
                else if (this.menRIP.Checked) {
                    return BKeyCryptoType.RIP;
                }
                else if (this.menAES.Checked) {
                    return BKeyCryptoType.AES;
                }
                return BKeyCryptoType.MD5;
            }
        }

        /// <summary>
        /// Aktiviert bzw. deaktiviert die Menüeinträge abhängig vom aktuellen Zustand.
        /// </summary>
        private void SetMenu() {
            // Uses the focused row rather than the selection, matching menReplace_Click and
            // menDelete_Click, which act on the same row.
            ListViewItem current = this.lsvMainList.FocusedItem;

            Boolean validItem = (current != null);           // Wurde ein Eintrag in der Liste ausgewählt?
            Boolean carriedOut = false;                      // Wurde das Text-Verarbeitungsergebnis geändert?
            Boolean changed = false;                         // Wurde der Text geändert?
            Boolean isvalidText = false;                     // Wurde überhaupt was eigegeben?
            // The text is trimmed here as in every handler, so input made only of spaces counts as
            // empty and disables the key commands.
            String text = this.txtText.Text.Trim();

            // Prüfen ob etwas eingegeben wurde
            if (text != "") {
                isvalidText = true;

                // Prüfen, ob das Text-Verarbeitungsergebnis geändert wurde
                if (validItem) {
                    // Replace becomes possible when either the text or the displayed key differs
                    // from the row. For example, if a row stores "abc" in Hex and the user
                    // switches to Binary, the text matches but the key does not, so Replace is
                    // enabled.
                    changed = (text != current.SubItems[1].Text) || (this.txtKey.Text != current.SubItems[2].Text);
                }

                // Prüfen, ob Wert schon enthalten
                Boolean found = false;
                // The duplicate test compares only the text column and ignores method and format.
                // If "abc" is listed with MD5, adopting "abc" with SHA stays disabled.
                foreach (ListViewItem item in this.lsvMainList.Items) {
                    if (item.SubItems[1].Text == text) {
                        found = true;
                        break;
                    }
                }
                carriedOut = !found;
            }

            // Menüeinträge und Symbole aktivieren bzw. deaktivieren
            this.menSave.Enabled = this.tsbSave.Enabled = this._isUpdated;
            this.menAdopt.Enabled = this.tsbAdopt.Enabled = carriedOut;
            this.menReplace.Enabled = this.tsbReplace.Enabled = changed;
            this.menDelete.Enabled = this.tsbDelete.Enabled = validItem;
            // Copy, save key and send depend only on non-empty text, not on a list row.
            this.menKeyCopy.Enabled = this.tsbKeyCopy.Enabled = isvalidText;
            this.menKeySaveAs.Enabled = this.tsbKeySave.Enabled = isvalidText;
            this.menSend.Enabled = isvalidText;
        }

        /// <summary>
        /// Schreibt den Dateinamen der aktuellen Eigabelist in die Titelleiste.
        /// </summary>
        private void SetFormCaption() {
            string[] ar = this.Text.Split('-');
            if ((ar != null) && (ar.Length > 0)) {
                if (Settings.Default.LastFileName == "") {
                    this.Text = ar[ar.Length - 1].Trim();
                }
                else {
                    this.Text = string.Format("{0} - {1}", Path.GetFileNameWithoutExtension(Settings.Default.LastFileName), ar[ar.Length - 1].Trim());
                }
            }
        }

        /// <summary>
        /// Fragt, ob die aktuellen Änderungen in der Liste gespeichert werden sollen und speichert
        /// sie gegebenenfalls.
        /// </summary>
        /// <returns>
        /// <c>true</c>, wenn die Änderungen gespeichert wurden oder das Speichern nicht gewünscht
        /// wurde, <c>false</c>, wenn der Benutzer beschließt, den Vorgang abzubrechen.
        /// </returns>
        private Boolean SaveFirst() {
            // Without unsaved changes, the method returns true without asking.
            if (this._isUpdated) {
                switch (MessageBox.Show(this, string.Format(Resources.SaveChangesFirst, Path.GetFileNameWithoutExtension(Settings.Default.LastFileName)), Resources.SaveChanges, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning)) {
                    // No means discard: the break falls through to return true, so the caller goes
                    // on and the changes are lost.
                    case DialogResult.No: {
                            break;
                        }
                    case DialogResult.Yes: {
                            this.menSaveAs_Click(this.menSaveAs, EventArgs.Empty);
                            // menSaveAs_Click clears _isUpdated only when the list was written.
                            // If the user cancels the file dialog or saving fails, this returns
                            // false and the caller aborts.
                            return !this._isUpdated;
                        }
                    // Cancel, or closing the message box, stops the caller's action.
                    default: {
                            return false;
                        }
                }
            }
            return true;
        }

        #endregion

        #region Ereignisbehandlungsroutinen

        /// <summary>
        /// Wird beim Laden des Formulares aufgerufen.
        /// </summary>
        private void frmBKeyGenerator_Load(object sender, EventArgs e) {
            BInfo.Info.AddUBSItems(this.MainMenuStrip);

            #region Fensterposition setzen

            // The saved window rectangle is used only when the option is on; otherwise the form
            // keeps its default bounds.
            if (Settings.Default.SaveWinRect) {
                Rectangle rc = Settings.Default.WinRect;
                // Negative positions are clamped to 0 and the size to the primary screen before
                // the stored bounds are applied to the form.
                if (rc.X < 0) { rc.X = 0; }
                if (rc.Y < 0) { rc.Y = 0; }

                // Prüfen, ob die Breite und Höhe vom Fenster möglich sind
                if (rc.Width > Screen.PrimaryScreen.Bounds.Width) {
                    rc.Width = Screen.PrimaryScreen.Bounds.Width;
                }
                if (rc.Height > Screen.PrimaryScreen.Bounds.Height) {
                    rc.Height = Screen.PrimaryScreen.Bounds.Height;
                }
                this.Bounds = rc;
            }

            #endregion

            // Zuletzt geöffnete Datei öffnen
            if (Settings.Default.UseFileName && File.Exists(Settings.Default.LastFileName)) {
                // The last list is reopened only when the option is on and the file still exists;
                // _isUpdated stays false because loading is not a change.
                BKeyList.Load(this.lsvMainList);
                this.SetFormCaption();
            }
            else {
                // Die Liste beginnt ohne Dateinamen wie nach menNew_Click.
                Settings.Default.LastFileName = "";
            }

            // Sets the initial enabled state, so Save is disabled and the key commands are off
            // until text is entered.
            this.SetMenu();
        }

        /// <summary>
        /// Wird beim Schließen des Programms aufgerufen.
        /// </summary>
        private void frmBKeyGenerator_FormClosing(object sender, FormClosingEventArgs e) {
            // Jedes Schließen, auch über die Titelleiste, fragt nach ungespeicherten Änderungen.
            if (!this.SaveFirst()) {
                e.Cancel = true;
                return;
            }
            // Bounds are stored only when the option is on, but the settings are saved on every
            // close, which keeps LastFileName for the next start.
            if (Settings.Default.SaveWinRect) {
                Settings.Default.WinRect = this.Bounds;
            }
            Settings.Default.Save();
        }

        /// <summary>
        /// Erzeugt eine neue Aufzeichnung.
        /// </summary>
        private void menNew_Click(object sender, EventArgs e) {
            // Nothing is cleared if the user cancels in SaveFirst.
            if (this.SaveFirst()) {
                this.txtText.Clear();
                this.txtKey.Clear();
                this.lsvMainList.Items.Clear();

                // Clearing the file name sends the next Save through the Save As dialog.
                Settings.Default.LastFileName = "";

                this._isUpdated = false;
                // With no file name, the caption shrinks back to the base title.
                this.SetFormCaption();

                this.SetMenu();
            }
        }

        /// <summary>
        /// Öffnet eine Aufzeichnung.
        /// </summary>
        private void menOpen_Click(object sender, EventArgs e) {
            if (this.SaveFirst()) {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Filter = Resources.PKGFilter;
                dlg.DefaultExt = "bkg";
                // The dialog starts in the folder of the current file, if there is one.
                if (!String.IsNullOrEmpty(Settings.Default.LastFileName) && (Settings.Default.LastFileName.Trim() != "")) {
                    dlg.InitialDirectory = Path.GetDirectoryName(Settings.Default.LastFileName);
                }
                dlg.FileName = Path.GetFileName(Settings.Default.LastFileName);

                if (dlg.ShowDialog(this) == DialogResult.OK) {
                    // The setting is updated before BKeyList.Load is called, and Load is given no
                    // file name, only the list view.
                    Settings.Default.LastFileName = dlg.FileName;
                    BKeyList.Load(this.lsvMainList);
                    this.SetFormCaption();

                    // If the dialog is cancelled, the list and _isUpdated stay as they were, even
                    // after the user chose No in SaveFirst.
                    this._isUpdated = false;
                }
                this.SetMenu();
            }
        }

        /// <summary>
        /// Speichert eine Aufzeichnung.
        /// </summary>
        private void menSave_Click(object sender, EventArgs e) {
            // A list without a file name yet is saved under a name the user enters.
            if (String.IsNullOrEmpty(Settings.Default.LastFileName)) {
                this.menSaveAs_Click(sender, e);
                return;
            }
            // BKeyList.Save gets no file name here, only the list view. Only a list that was
            // written counts as unchanged.
            this._isUpdated = !BKeyList.Save(this.lsvMainList);
            this.SetFormCaption();

            this.SetMenu();
        }

        /// <summary>
        /// Speichert eine Aufzeichnung unter einem eingebbaren Dateinamen.
        /// </summary>
        private void menSaveAs_Click(object sender, EventArgs e) {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = Resources.PKGFilter;
            dlg.DefaultExt = "bkg";
            if (!String.IsNullOrEmpty(Settings.Default.LastFileName) && (Settings.Default.LastFileName.Trim() != "")) {
                dlg.InitialDirectory = Path.GetDirectoryName(Settings.Default.LastFileName);
            }
            dlg.FileName = Path.GetFileName(Settings.Default.LastFileName);

            // Cancelling leaves LastFileName and _isUpdated untouched; SaveFirst relies on this to
            // detect an aborted save.
            if (dlg.ShowDialog(this) == DialogResult.OK) {
                // The new name is stored before BKeyList.Save runs, so it stays the current file
                // even when Save returns false.
                Settings.Default.LastFileName = dlg.FileName;
                this._isUpdated = !BKeyList.Save(this.lsvMainList);
                this.SetFormCaption();
            }
            this.SetMenu();
        }

        /// <summary>
        /// Beendet das Programm.
        /// </summary>
        private void menClose_Click(object sender, EventArgs e) {
            // Die Frage nach ungespeicherten Änderungen stellt frmBKeyGenerator_FormClosing.
            this.Close();
        }

        /// <summary>
        /// Nimmt den Textinhalt mit Schlüssel in die Liste auf.
        /// </summary>
        private void menAdopt_Click(object sender, EventArgs e) {
            String text = this.txtText.Text.Trim();
            if (text != "") {
                BKeyItemType type = this.CurrentKeyType;
                BKeyCryptoType crypt = this.CurrentMethodType;
                // The key is recomputed from the text and the current selection rather than read
                // from txtKey, so the row always matches the chosen format and method.
                String key = Crypting.GetKey(text, type, crypt);

                // The second argument is the image key, set to the format name. menOptions_Click
                // and lsvMainList_SelectedIndexChanged later parse it back with Enum.Parse, along
                // with the method name in the first column.
                this.lsvMainList.Items.Add(new ListViewItem(new String[] { crypt.ToString(), text, key }, type.ToString()));

                this._isUpdated = true;
                this.SetMenu();
            }
        }

        /// <summary>
        /// Ersetzt den aktuell bearbeiteten Eintrag mit dem im Textfeld angezeigten Wert und 
        /// dem zugehörigen Schlüssel.
        /// </summary>
        private void menReplace_Click(object sender, EventArgs e) {
            // Acts on the focused row, the same row SetMenu compared when it enabled Replace.
            ListViewItem item = this.lsvMainList.FocusedItem;
            String text = this.txtText.Text.Trim();
            if ((item != null) && (text != "")) {
                BKeyItemType type = this.CurrentKeyType;
                BKeyCryptoType crypt = this.CurrentMethodType;
                // All four parts of the row are rewritten, so the row takes over the current
                // method and format, not only the new text.
                item.Text = crypt.ToString();
                item.SubItems[1].Text = text;
                item.SubItems[2].Text = Crypting.GetKey(text, type, crypt);
                item.ImageKey = type.ToString();

                this._isUpdated = true;
                this.SetMenu();
            }
        }

        /// <summary>
        /// Löscht den aktuell ausgewählten Listenwert.
        /// </summary>
        private void menDelete_Click(object sender, EventArgs e) {
            ListViewItem item = this.lsvMainList.FocusedItem;
            if (item != null) {
                // Button2 makes No the default, so pressing Enter does not delete the row.
                if (MessageBox.Show(this, string.Format(Resources.RealyDelete, item.SubItems[1].Text), Resources.Delete, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
                    item.Remove();
                    this._isUpdated = true;
                    this.SetMenu();
                }
            }
        }

        /// <summary>
        /// Ändert die Anzeige des Schlüssels je nach Auswahl. 
        /// </summary>
        private void ItemKey_Click(object sender, EventArgs e) {
            // Menu items and toolbar buttons share this handler; stripping the "men" or "tsb"
            // prefix gives the format name. For example, "tsbHex" becomes "Hex".
            string name = ((ToolStripItem)sender).Name.Substring(3);
            // Each menu item and its toolbar button are set together, so exactly one pair ends up
            // checked and the two stay in step.
            this.menText.Checked = this.tsbText.Checked = (name == "Text");
            this.menHex.Checked = this.tsbHex.Checked = (name == "Hex");
            this.menNumeric.Checked = this.tsbNumeric.Checked = (name == "Numeric");
            this.menBinary.Checked = this.tsbBinary.Checked = (name == "Binary");
            this.menOctal.Checked = this.tsbOctal.Checked = (name == "Octal");
            this.menBase64.Checked = this.tsbBase64.Checked = (name == "Base64");

            String text = this.txtText.Text.Trim();
            if (text != "") {
                // An empty text leaves txtKey alone here; txtText_TextChanged clears it when the
                // text becomes empty.
                this.txtKey.Text = Crypting.GetKey(text, this.CurrentKeyType, this.CurrentMethodType);
            }
            this.SetMenu();
        }

        /// <summary>
        /// Ändert das Verschlüsselungsverfahren je nach Auswahl. 
        /// </summary>
        private void ItemMethod_Click(object sender, EventArgs e) {
            // For example, "menRIP" becomes "RIP". The literals compared below are the short
            // names, not the menu captions.
            string name = ((ToolStripItem)sender).Name.Substring(3);
            this.menMD5.Checked = this.tsbMD5.Checked = (name == "MD5");
            this.menSHA.Checked = this.tsbSHA.Checked = (name == "SHA");
            this.menRIP.Checked = this.tsbRIP.Checked = (name == "RIP");
            this.menAES.Checked = this.tsbAES.Checked = (name == "AES");

            string text = this.txtText.Text.Trim();
            if (text != "") {
                // The key display follows the new method right away, which can also enable Replace
                // for a focused row.
                this.txtKey.Text = Crypting.GetKey(text, this.CurrentKeyType, this.CurrentMethodType);
            }
            this.SetMenu();
        }

        /// <summary>
        /// Kopiert den aktuellen Schlüssel in die Zwischenablage.
        /// </summary>
        private void menKeyCopy_Click(object sender, EventArgs e) {
            String text = this.txtText.Text.Trim();
            if (text != "") {
                // Any '\0' characters in the key are replaced with spaces before the key goes to
                // the clipboard; the key file written in menKeySaveAs_Click gets the key without
                // this replacement.
                Clipboard.SetText(Crypting.GetKey(text, this.CurrentKeyType, this.CurrentMethodType).Replace('\0', ' '));
            }
        }

        /// <summary>
        /// Speichert den aktuellen Schlüssel in einer beliebigen Datei.
        /// </summary>
        private void menKeySaveAs_Click(object sender, EventArgs e) {
            string text = txtText.Text.Trim();
            if (text != "") {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.DefaultExt = "key";
                dlg.Filter = Resources.KEYFilter;
                if (dlg.ShowDialog(this) == DialogResult.OK) {
                    // The key is computed anew from the current text and selection, not copied
                    // from txtKey.
                    File.WriteAllText(dlg.FileName, Crypting.GetKey(text, this.CurrentKeyType, this.CurrentMethodType));
                }
            }
        }

        /// <summary>
        /// Sendet den aktuellen Schlüssel per Email.
        /// </summary>
        private void menSend_Click(object sender, EventArgs e) {
            String text = this.txtText.Text.Trim();
            if (text != "") {
                // The dialog gets the EMail object and the key; the mail is sent only if the
                // dialog closes with OK, and any exception from Send is shown as an error box.
                EMail mail = new EMail();
                EmailDialog dlg = new EmailDialog(mail, Crypting.GetKey(text, this.CurrentKeyType, this.CurrentMethodType));
                if (dlg.ShowDialog(this) == DialogResult.OK) {
                    try {
                        mail.Send();
                    }
                    catch (Exception ex) {
                        Program.ErrBox(ex.Message);
                    }
                }
                // Disposed whether or not the mail was sent.
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Zeigt die Optionen an und berechnet danach alle Schlüssel neu.
        /// </summary>
        private void menOptions_Click(object sender, EventArgs e) {
            OptionsDialog dlg = new OptionsDialog();
            if (dlg.ShowDialog(this) == DialogResult.OK) {
                // After the options change, every row's key is recomputed from its stored text,
                // its format (ImageKey) and its method (Text). Enum.Parse throws if either value
                // is not a valid enum name.
                foreach (ListViewItem item in this.lsvMainList.Items) {
                    BKeyItemType type = (BKeyItemType)Enum.Parse(typeof(BKeyItemType), item.ImageKey);
                    BKeyCryptoType crypt = (BKeyCryptoType)Enum.Parse(typeof(BKeyCryptoType), item.Text);
                    item.SubItems[2].Text = Crypting.GetKey(item.SubItems[1].Text, type, crypt);
                }

                string text = this.txtText.Text.Trim();
                if (text != "") {
                    this.txtKey.Text = Crypting.GetKey(text, this.CurrentKeyType, this.CurrentMethodType);
                }

                // The list is marked as changed even when no key actually differed.
                this._isUpdated = true;
                this.SetMenu();
            }
            dlg.Dispose();
        }

        /// <summary>
        /// Zeigt die Hilfedatei an.
        /// </summary>
        private void menHelpindex_Click(object sender, EventArgs e) {
            // The help file is expected next to the program with the same base name, for example
            // BKeyGenerator.exe becomes BKeyGenerator.chm.
            Help.ShowHelpIndex(this, Path.ChangeExtension(Application.ExecutablePath, ".chm"));
        }

        /// <summary>
        /// Überträgt den aktuellen Text, indem er je nach Auswahl entsprechend verschlüsselt wird 
        /// und in das entsprechende Textfeld geschrieben wird.
        /// </summary>
        /// <param name="sender"> der Ereignisauslöser.</param>
        private void txtText_TextChanged(object sender, EventArgs e) {
            // Runs on every keystroke and also when code sets txtText, as
            // lsvMainList_SelectedIndexChanged does.
            string text = this.txtText.Text.Trim();
            if (text == "") {
                this.txtKey.Clear();
            }
            else {
                this.txtKey.Text = Crypting.GetKey(text, this.CurrentKeyType, this.CurrentMethodType);
            }
            this.SetMenu();
        }

        /// <summary>
        /// Setzt Datentyp und Bearbeitungstyp an die selektierte Zeile und überträgt den Text in das
        /// Textfeld. Dadurch wird der Schlüssel in der Anzeige ebenfalls aktualisiert.
        /// </summary>
        private void lsvMainList_SelectedIndexChanged(object sender, EventArgs e) {
            ListViewItem item = this.lsvMainList.FocusedItem;
            if (item != null) {
                // Setting the text fires txtText_TextChanged, which computes a key with the format
                // and method still selected; the clicks below then recompute it with the row's own
                // settings.
                this.txtText.Text = item.SubItems[1].Text;

                BKeyItemType type = (BKeyItemType)Enum.Parse(typeof(BKeyItemType), item.ImageKey);
                switch (type) {
                    case BKeyItemType.Text: {
                            // PerformClick runs ItemKey_Click, so the format items, the buttons
                            // and txtKey all follow the row's format.
                            this.menText.PerformClick();
                            break;
                        }
                    case BKeyItemType.Hex: {
                            this.menHex.PerformClick();
                            break;
                        }
                    case BKeyItemType.Numeric: {
                            this.menNumeric.PerformClick();
                            break;
                        }
                    case BKeyItemType.Binary: {
                            this.menBinary.PerformClick();
                            break;
                        }
                    case BKeyItemType.Octal: {
                            this.menOctal.PerformClick();
                            break;
                        }
                    case BKeyItemType.Base64: {
                            this.menBase64.PerformClick();
                            break;
                        }
                }

                // The row's Text holds the method name from crypt.ToString(), so it parses back to
                // the same BKeyCryptoType. Any other text makes Enum.Parse throw.
                BKeyCryptoType crypt = (BKeyCryptoType)Enum.Parse(typeof(BKeyCryptoType), item.Text);
                switch (crypt) {
                    case BKeyCryptoType.MD5: {
                            this.menMD5.PerformClick();
                            break;
                        }
                    case BKeyCryptoType.SHA: {
                            this.menSHA.PerformClick();
                            break;
                        }
                    case BKeyCryptoType.RIP: {
                            this.menRIP.PerformClick();
                            break;
                        }
                    case BKeyCryptoType.AES: {
                            this.menAES.PerformClick();
                            break;
                        }
                }
                // By now txtText and txtKey match the row, so Replace is disabled until something
                // is changed.
                this.SetMenu();
            }
        }

        /// <summary>
        /// Ändert die Spaltenbreite, um die gesamte Breite auszunutzen.
        /// </summary>
        private void lsvMainList_Resize(object sender, EventArgs e) {
            // The method column keeps its width and the rest is split one third to text and two
            // thirds to key. For example, 616 pixels left gives text 205 and key 411, because the
            // key takes the remainder of the integer division.
            int w = this.lsvMainList.ClientSize.Width - this.colMethod.Width;
            int c = w / 3;
            this.colText.Width = c;
            this.colKey.Width = (w - c);
        }
        #endregion
    }
}
