/*
 * Lets the user edit the recipient's name and address, the subject and the text of an email that
 * carries a key, in a fixed-size dialog. The constructor fills the fields from the saved settings
 * and adds the key, while the EMail object stays the caller's. Only OK copies the fields into that
 * object, so Cancel leaves it as it came. Enter and Escape act as OK and Cancel, but Enter inside
 * the multiline text box starts a new line.
 */
namespace BKeyGenerator
{
    #region
    using BKeyGenerator.Properties;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    #endregion

    /// <summary>
    /// Fragt Empfänger, Betreff und Text einer Email mit dem Schlüssel ab.
    /// </summary>
    public class EmailDialog : Form
    {
        #region Private instance variables
        private IContainer components;
        private Toolbox.BButton btnOK;
        private Toolbox.BButton btnCancel;
        private Label lblName;
        private TextBox txtName;
        private Label lblAddress;
        private TextBox txtAddress;
        private Label lblSubject;
        private TextBox txtSubject;
        private Label lblText;
        private TextBox txtText;
        /// <summary>
        /// The caller's EMail. btnOK_Click fills it in, and nothing else in this class reads it.
        /// </summary>
        private EMail _mail;

        #endregion

        #region EmailDialog - Class initialize

        /// <summary>
        /// Füllt die Felder mit den Vorgaben aus den Optionen und hängt den Schlüssel in einer
        /// eigenen Zeile an den Text an.
        /// </summary>
        public EmailDialog(EMail mail, string key)
        {
            //... Required for Windows Form Designer support ...
            InitializeComponent();

            _mail = mail;
            txtName.Text = Settings.Default.EmailName;
            txtAddress.Text = Settings.Default.EmailAddress;
            txtSubject.Text = Settings.Default.EmailSubject;
            // Environment.NewLine depends on the platform. With an empty default text on Linux,
            // the body becomes "\n" plus the key, and the send test sees that as "%0A" before the
            // key.
            txtText.Text = Settings.Default.EmailText + Environment.NewLine + key;
        }

        #endregion

        #region Private instance methods
        #region -- private void InitializeComponent()

        private void InitializeComponent()
        {
            #region Edit: Object Initialize
            this.components = new System.ComponentModel.Container();
            this.btnOK = new Toolbox.BButton();
            this.btnCancel = new Toolbox.BButton();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblSubject = new System.Windows.Forms.Label();
            this.txtSubject = new System.Windows.Forms.TextBox();
            this.lblText = new System.Windows.Forms.Label();
            this.txtText = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            //
            // btnOK
            //
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Image = global::BKeyGenerator.Properties.Resources.OK;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(236, 235);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(95, 25);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "        OK        ";
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = global::BKeyGenerator.Properties.Resources.Cancel;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(337, 235);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 25);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "  Abbrechen  ";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = true;
            //
            // lblName
            //
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 15);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(38, 13);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "&Name:";
            //
            // txtName
            //
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.Location = new System.Drawing.Point(66, 12);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(366, 20);
            this.txtName.TabIndex = 1;
            //
            // lblAddress
            //
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(12, 41);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(48, 13);
            this.lblAddress.TabIndex = 2;
            this.lblAddress.Text = "&Adresse:";
            //
            // txtAddress
            //
            this.txtAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAddress.Location = new System.Drawing.Point(66, 38);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(366, 20);
            this.txtAddress.TabIndex = 3;
            //
            // lblSubject
            //
            this.lblSubject.AutoSize = true;
            this.lblSubject.Location = new System.Drawing.Point(12, 67);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(41, 13);
            this.lblSubject.TabIndex = 4;
            this.lblSubject.Text = "&Betreff:";
            //
            // txtSubject
            //
            this.txtSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubject.Location = new System.Drawing.Point(66, 64);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(366, 20);
            this.txtSubject.TabIndex = 5;
            //
            // lblText
            //
            this.lblText.AutoSize = true;
            this.lblText.Location = new System.Drawing.Point(12, 93);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(31, 13);
            this.lblText.TabIndex = 6;
            this.lblText.Text = "&Text:";
            //
            // txtText
            //
            this.txtText.AcceptsReturn = true;
            this.txtText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtText.Location = new System.Drawing.Point(66, 90);
            this.txtText.Multiline = true;
            this.txtText.Name = "txtText";
            this.txtText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtText.Size = new System.Drawing.Size(366, 139);
            this.txtText.TabIndex = 7;
            //
            // EmailDialog
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(444, 272);
            this.Controls.Add(this.txtText);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.txtSubject);
            this.Controls.Add(this.lblSubject);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EmailDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Email senden";
            this.ResumeLayout(false);
            this.PerformLayout();

            #endregion
        }

        #endregion
        #region -- protected override void Dispose(bool disposing)

        /// <param name="disposing">true if managed resources should be
        /// disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is set by InitializeComponent and released only on an explicit Dispose,
            // not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region -- private void btnOK_Click(object sender, EventArgs e)

        /// <summary>
        /// Übernimmt Empfänger, Betreff und Text in die Email. Ohne Adresse bleibt die Liste der
        /// Empfänger leer.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // An empty address adds no recipient, so the EMail can reach Send with no address at
            // all, and Send then throws.
            if (txtAddress.Text != "")
            {
                _mail.Addresses.Add(txtAddress.Text, txtName.Text);
            }
            // Subject and body are taken as typed, even when empty.
            _mail.Subject = txtSubject.Text;
            _mail.Body = txtText.Text;
        }

        #endregion

        #endregion
    }
}
