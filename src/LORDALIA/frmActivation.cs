/*
 * Runs the software activation dialog, which can take an activation code, prepare a support
 * request, or load a key file. The load handler fills a read-only box with the machine name and
 * terminal identifier, and the radio buttons only relabel the single action button.
 * btnActivate_Click branches on the checked option. Both unlocking paths write three settings
 * through Helpers.AppSettings, save the file, set LicenseState.IsUnlocked and close the form. Key
 * files are Base64 text that DecryptKeyFile decrypts before the pipe-separated fields are checked
 * against this terminal.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DataStore;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System.Runtime.CompilerServices;
using Licensing;
namespace LORDALIA
{
    /// <summary>
    /// Borderless form whose visible frame, title and layout come from CtlForm1; every input
    /// control sits in CtlForm1.WorkingPanel.
    /// </summary>
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class frmActivation : System.Windows.Forms.Form
    {
        internal virtual ctlForm CtlForm1 { get; set; }

        /// <summary>
        /// The setter moves the Click handler from the old button to the new one, so the assignment
        /// in InitializeComponent is what connects btnActivate_Click.
        /// </summary>
        internal virtual System.Windows.Forms.Button btnActivate
        {
            get
            {
                return withEventsField_btnActivate;
            }

            set
            {
                if (withEventsField_btnActivate != null)
                {
                    withEventsField_btnActivate.Click -= btnActivate_Click;
                }

                withEventsField_btnActivate = value;
                if (withEventsField_btnActivate != null)
                {
                    withEventsField_btnActivate.Click += btnActivate_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.Label Label1 { get; set; }
        internal virtual System.Windows.Forms.TextBox txtRefID { get; set; }
        internal virtual System.Windows.Forms.TextBox txtSysID { get; set; }

        /// <summary>
        /// Same handler-moving setter as btnActivate, here for CheckedChanged, which keeps the
        /// button caption in step with the selected option.
        /// </summary>
        internal virtual System.Windows.Forms.RadioButton Opt3
        {
            get
            {
                return withEventsField_Opt3;
            }

            set
            {
                if (withEventsField_Opt3 != null)
                {
                    withEventsField_Opt3.CheckedChanged -= Opt3_CheckedChanged;
                }

                withEventsField_Opt3 = value;
                if (withEventsField_Opt3 != null)
                {
                    withEventsField_Opt3.CheckedChanged += Opt3_CheckedChanged;
                }
            }
        }

        internal virtual System.Windows.Forms.RadioButton Opt2
        {
            get
            {
                return withEventsField_Opt2;
            }

            set
            {
                if (withEventsField_Opt2 != null)
                {
                    withEventsField_Opt2.CheckedChanged -= Opt2_CheckedChanged;
                }

                withEventsField_Opt2 = value;
                if (withEventsField_Opt2 != null)
                {
                    withEventsField_Opt2.CheckedChanged += Opt2_CheckedChanged;
                }
            }
        }

        internal virtual System.Windows.Forms.RadioButton Opt1
        {
            get
            {
                return withEventsField_Opt1;
            }

            set
            {
                if (withEventsField_Opt1 != null)
                {
                    withEventsField_Opt1.CheckedChanged -= Opt1_CheckedChanged_1;
                }

                withEventsField_Opt1 = value;
                if (withEventsField_Opt1 != null)
                {
                    withEventsField_Opt1.CheckedChanged += Opt1_CheckedChanged_1;
                }
            }
        }

        internal virtual System.Windows.Forms.Panel Panel1 { get; set; }
        internal virtual System.Windows.Forms.Label Label6 { get; set; }
        internal virtual System.Windows.Forms.Label lblStatus { get; set; }
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Load is subscribed before InitializeComponent so that frmActivation_Load runs when the
        /// form is first shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public frmActivation()
        {
            base.Load += frmActivation_Load;
            InitializeComponent();
        }

        /// <summary>
        /// Releases designer components only on explicit disposal, and the base form is disposed
        /// even if that throws.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Opt1 starts checked, which matches the initial "Ativar" caption on the button. txtSysID
        /// is multiline and read-only, so the user cannot edit the system details. Layout stays
        /// suspended until every control is configured.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.CtlForm1 = new ctlForm();
            this.lblStatus = new System.Windows.Forms.Label();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.Label6 = new System.Windows.Forms.Label();
            this.btnActivate = new System.Windows.Forms.Button();
            this.Opt3 = new System.Windows.Forms.RadioButton();
            this.Opt2 = new System.Windows.Forms.RadioButton();
            this.Opt1 = new System.Windows.Forms.RadioButton();
            this.txtRefID = new System.Windows.Forms.TextBox();
            this.txtSysID = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.CtlForm1.WorkingPanel.SuspendLayout();
            this.SuspendLayout();
            //
            //CtlForm1
            //
            this.CtlForm1.BackClose = true;
            this.CtlForm1.BackColor = System.Drawing.Color.SteelBlue;
            //
            //CtlForm1.BottomPanel
            //
            this.CtlForm1.BottomPanel.BackColor = System.Drawing.Color.Lavender;
            this.CtlForm1.BottomPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CtlForm1.BottomPanel.Location = new System.Drawing.Point(5, 403);
            this.CtlForm1.BottomPanel.Margin = new System.Windows.Forms.Padding(0);
            this.CtlForm1.BottomPanel.MinimumSize = new System.Drawing.Size(0, 40);
            this.CtlForm1.BottomPanel.Name = "BottomPanel";
            this.CtlForm1.BottomPanel.Size = new System.Drawing.Size(719, 40);
            this.CtlForm1.BottomPanel.TabIndex = 67;
            this.CtlForm1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CtlForm1.Font = new System.Drawing.Font("Tahoma", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            this.CtlForm1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.CtlForm1.Location = new System.Drawing.Point(0, 0);
            this.CtlForm1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CtlForm1.MaxVisible = false;
            this.CtlForm1.MinVisible = false;
            this.CtlForm1.Name = "CtlForm1";
            this.CtlForm1.RemoveBottom = false;
            this.CtlForm1.Size = new System.Drawing.Size(450, 360);
            this.CtlForm1.TabIndex = 0;
            this.CtlForm1.TipIcon = null;
            this.CtlForm1.TipText = "";
            this.CtlForm1.TipVisible = false;
            this.CtlForm1.Title = "Activação do Software";
            this.CtlForm1.TitleIcon = null;
            this.CtlForm1.TopSmall = true;
            this.CtlForm1.VersionVisible = false;
            //
            //CtlForm1.WorkingPanel
            //
            this.CtlForm1.WorkingPanel.BackColor = System.Drawing.Color.White;
            this.CtlForm1.WorkingPanel.Controls.Add(this.lblStatus);
            this.CtlForm1.WorkingPanel.Controls.Add(this.Panel1);
            this.CtlForm1.WorkingPanel.Controls.Add(this.Label6);
            this.CtlForm1.WorkingPanel.Controls.Add(this.btnActivate);
            this.CtlForm1.WorkingPanel.Controls.Add(this.Opt3);
            this.CtlForm1.WorkingPanel.Controls.Add(this.Opt2);
            this.CtlForm1.WorkingPanel.Controls.Add(this.Opt1);
            this.CtlForm1.WorkingPanel.Controls.Add(this.txtRefID);
            this.CtlForm1.WorkingPanel.Controls.Add(this.txtSysID);
            this.CtlForm1.WorkingPanel.Controls.Add(this.Label1);
            this.CtlForm1.WorkingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CtlForm1.WorkingPanel.Location = new System.Drawing.Point(5, 43);
            this.CtlForm1.WorkingPanel.Margin = new System.Windows.Forms.Padding(0);
            this.CtlForm1.WorkingPanel.Name = "WorkingPanel";
            this.CtlForm1.WorkingPanel.Size = new System.Drawing.Size(440, 312);
            this.CtlForm1.WorkingPanel.TabIndex = 68;
            //
            //lblStatus
            //
            this.lblStatus.AutoSize = true;
            this.lblStatus.ForeColor = System.Drawing.Color.Green;
            this.lblStatus.Location = new System.Drawing.Point(18, 233);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(265, 18);
            this.lblStatus.TabIndex = 42;
            this.lblStatus.Text = "Informe as informações de ativação e clique em Ativar.";
            //
            //Panel1
            //
            this.Panel1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Panel1.Location = new System.Drawing.Point(-1, 260);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(433, 1);
            this.Panel1.TabIndex = 41;
            //
            //Label6
            //
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(18, 70);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(86, 18);
            this.Label6.TabIndex = 40;
            this.Label6.Text = "SystemID:";
            //
            //btnActivate
            //
            this.btnActivate.BackColor = System.Drawing.SystemColors.Control;
            this.btnActivate.Location = new System.Drawing.Point(118, 271);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new System.Drawing.Size(200, 30);
            this.btnActivate.TabIndex = 1;
            this.btnActivate.Text = "Ativar";
            this.btnActivate.UseVisualStyleBackColor = true;
            //
            //Opt3
            //
            this.Opt3.AutoSize = true;
            this.Opt3.Location = new System.Drawing.Point(21, 202);
            this.Opt3.Name = "Opt3";
            this.Opt3.Size = new System.Drawing.Size(195, 22);
            this.Opt3.TabIndex = 11;
            this.Opt3.Text = "Ativação automatizada";
            this.Opt3.UseVisualStyleBackColor = true;
            //
            //Opt2
            //
            this.Opt2.AutoSize = true;
            this.Opt2.Location = new System.Drawing.Point(21, 176);
            this.Opt2.Name = "Opt2";
            this.Opt2.Size = new System.Drawing.Size(297, 22);
            this.Opt2.TabIndex = 10;
            this.Opt2.Text = "Entre em contato com a Exemplo Sistemas";
            this.Opt2.UseVisualStyleBackColor = true;
            //
            //Opt1
            //
            this.Opt1.AutoSize = true;
            this.Opt1.Checked = true;
            this.Opt1.Location = new System.Drawing.Point(21, 150);
            this.Opt1.Name = "Opt1";
            this.Opt1.Size = new System.Drawing.Size(313, 22);
            this.Opt1.TabIndex = 9;
            this.Opt1.TabStop = true;
            this.Opt1.Text = "Informe o Código de Ativação recebido";
            this.Opt1.UseVisualStyleBackColor = true;
            //
            //txtRefID
            //
            this.txtRefID.Location = new System.Drawing.Point(20, 37);
            this.txtRefID.Name = "txtRefID";
            this.txtRefID.Size = new System.Drawing.Size(405, 21);
            this.txtRefID.TabIndex = 0;
            //
            //txtSysID
            //
            this.txtSysID.BackColor = System.Drawing.Color.Lavender;
            this.txtSysID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSysID.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            this.txtSysID.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txtSysID.Location = new System.Drawing.Point(20, 93);
            this.txtSysID.Multiline = true;
            this.txtSysID.Name = "txtSysID";
            this.txtSysID.ReadOnly = true;
            this.txtSysID.Size = new System.Drawing.Size(405, 40);
            this.txtSysID.TabIndex = 39;
            this.txtSysID.Text = "{}";
            //
            //Label1
            //
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(18, 15);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(141, 18);
            this.Label1.TabIndex = 1;
            this.Label1.Text = "Código de Ativação:";
            //
            //frmActivation
            //
            System.Drawing.SizeF
            autoScaleDimensions = new System.Drawing.SizeF(96.0f, 96.0f);
            this.AutoScaleDimensions = autoScaleDimensions;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(450, 360);
            this.Controls.Add(this.CtlForm1);
            this.Font = new System.Drawing.Font("Tahoma", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            this.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmActivation";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ativação do Software";
            this.CtlForm1.WorkingPanel.ResumeLayout(false);
            this.CtlForm1.WorkingPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Backing fields for the event-wiring properties above; assign through the properties, not
        /// these fields, or the handlers are not attached.
        /// </summary>
        private Button withEventsField_btnActivate;

        private RadioButton withEventsField_Opt3;

        private RadioButton withEventsField_Opt2;

        private RadioButton withEventsField_Opt1;

        /// <summary>
        /// Replaces the designer placeholder with the computer name and the terminal identifier.
        /// That text is appended to the support request when Opt2 is used.
        /// </summary>
        private void frmActivation_Load(object sender, EventArgs e)
        {
            txtSysID.Text = "Computador: " + Host.AppHost.FileOps.Name + ".";
            txtSysID.Text = txtSysID.Text + "\nTerminal: " + Licensing.CodecHelpers.AppDir(false);
            // Clears the designer hint so the status line starts empty.
            lblStatus.Text = "";
        }

        /// <summary>
        /// The three radio buttons share WorkingPanel, so checking one unchecks the others and at
        /// most one of the Opt blocks in btnActivate_Click runs.
        /// </summary>
        private void Opt1_CheckedChanged_1(object sender, EventArgs e)
        {
            btnActivate.Text = "Ativar";
        }

        private void Opt2_CheckedChanged(object sender, EventArgs e)
        {
            btnActivate.Text = "Enviar Solicitação";
        }

        private void Opt3_CheckedChanged(object sender, EventArgs e)
        {
            btnActivate.Text = "Ativação Automática";
        }

        /// <summary>
        /// Dispatches on the checked option. Opt1 decodes a typed activation code, Opt2 builds a
        /// support request, and Opt3 reads and verifies a key file.
        /// </summary>
        private void btnActivate_Click(object sender, EventArgs e)
        {
            if (Opt1.Checked)
            {
                // Codes shorter than 10 characters are rejected before decoding. For example, a
                // 9-character entry only shows the message and returns.
                if (txtRefID.TextLength < 10)
                {
                    Helpers.ShowMessage("Código Inválido", Helpers.MessageIcon.Information, "", false, "");
                    return;
                }

                lblStatus.Text = "Código verificado, iniciando ativação...";
                btnActivate.Enabled = false;
                // f[0] is a status word. f[1] holds either the message to display (ACTIVE) or a
                // yyyyMMdd date (EXPCHECK).
                string[] f = Strings.Split(Licensing.CodecHelpers.DecodeQuick(txtRefID.Text), "");
                if (Operators.CompareString(f[0], "ACTIVE", false) == 0)
                {
                    Helpers.ShowMessage(f[1], Helpers.MessageIcon.Information, "", false, "");
                }
                else if (Operators.CompareString(f[0], "EXPIRED", false) == 0)
                {
                    Helpers.ShowMessage("O código informado está expirado, será necessário enviar nova solicitação.", Helpers.MessageIcon.Information, "", false, "");
                    lblStatus.Text = "Solicitação cancelada";
                }
                else if (Operators.CompareString(f[0], "USED", false) == 0)
                {
                    Helpers.ShowMessage("O código informado já foi utilizado.", Helpers.MessageIcon.Information, "", false, "");
                    lblStatus.Text = "Solicitação cancelada";
                }
                else if (Operators.CompareString(f[0], "EXPCHECK", false) == 0)
                {
                    // Builds the expiry date from fixed positions. For example, "20240315" gives
                    // year 2024, month 3, day 15. A non-numeric or short f[1] throws here.
                    LicenseState.ExpDate = Conversions.ToString(DateAndTime.DateSerial(Conversions.ToInteger(Strings.Mid(f[1], 1, 4)), Conversions.ToInteger(Strings.Mid(f[1], 5, 2)), Conversions.ToInteger(Strings.Mid(f[1], 7, 2))));
                    // Compares date strings of equal length, so a greater fixed string means f[1]
                    // is an earlier date. That case is treated as expired.
                    if (Operators.CompareString("20150101", f[1], false) > 0)
                    {
                        string prompt = "Não tenho um serial de ativação, solicitar automaticamente o serial";
                        var buttons = Helpers.MessageIcon.Question;
                        string title = "";
                        bool foreceReset = false;
                        string lineTwo = "PERÍODO DE 30 DIAS EXPIRADO desde ";
                        DateTime expDate = Conversions.ToDate(LicenseState.ExpDate);
                        // On Yes, opens the request page in the default browser with the entered
                        // code escaped as the query value.
                        if (Helpers.ShowMessage(prompt, buttons, title, foreceReset, lineTwo + expDate.ToString("dd/MM/yyyy")) == DialogResult.Yes)
                            Process.Start("http://licencas.example/default2.php?computador=" + Uri.EscapeDataString(txtRefID.Text));
                        btnActivate.Enabled = true;
                    }
                    else
                    {
                        Helpers.ShowMessage("Código inválido.", Helpers.MessageIcon.Information, "", false, "");
                        // The record has the form EXPDATE:<code>:<terminal>=<date>. It goes
                        // through Encr and then DecTxt, and is stored alongside the code and the
                        // date.
                        string[] a = new[] { "EXPDATE:", txtRefID.Text, ":", Licensing.CodecHelpers.AppDir(false), "=", LicenseState.ExpDate };
                        string strmsg = Licensing.CodecHelpers.Encr(string.Concat(a));
                        Helpers.AppSettings.SetSetting("AppCalc", Licensing.CodecHelpers.DecTxt(strmsg, ""));
                        Helpers.AppSettings.SetSetting("HDSER", Licensing.CodecHelpers.DecTxt(txtRefID.Text, ""));
                        Helpers.AppSettings.SetSetting("AppCalq", Licensing.CodecHelpers.DecTxt(LicenseState.ExpDate, ""));
                        // Persists the settings before the unlocked flag is set and the form
                        // closes.
                        Helpers.AppSettings.SaveFile();
                        LicenseState.IsUnlocked = true;
                        Close();
                    }
                }

                // Runs after every Opt1 outcome, so the button becomes usable again even when the
                // status word matched no branch.
                btnActivate.Enabled = true;
            }

            if (Opt2.Checked)
            {
                // Whitespace-only input counts as empty, so focus returns to the code box.
                if (Strings.Len(Strings.Trim(txtRefID.Text)) == 0)
                {
                    Helpers.ShowMessage("Informe o código de Registro.", Helpers.MessageIcon.Information, "", false, "");
                    txtRefID.Focus();
                    return;
                }
                else
                {
                    // Builds the request text in the txtSysID of the dialog from DialogFactory by
                    // successive appends. The text is the contact header, the entered code, a
                    // separator line and this form's system details.
                    Host.AppHost.DialogFactory.UseDialog().txtSysID.Clear();
                    Host.AppHost.DialogFactory.UseDialog().txtSysID.Text = ("Email da Empresa: contato@licencas.example.\nEmail do Cliente: " + Application.ProductVersion + "\nReferencia: ");
                    Host.AppHost.DialogFactory.UseDialog().txtSysID.Text = Host.AppHost.DialogFactory.UseDialog().txtSysID.Text + txtRefID.Text + "\n=========================================================================\n";
                    Host.AppHost.DialogFactory.UseDialog().txtSysID.Text = Host.AppHost.DialogFactory.UseDialog().txtSysID.Text + txtSysID.Text;
                    // Pipe characters are removed from the whole request text before it is shown.
                    Host.AppHost.DialogFactory.UseDialog().txtSysID.Text = Host.AppHost.DialogFactory.UseDialog().txtSysID.Text.Replace("|", "");
                    // The dialog is shown modally with this form as owner, then closed once the
                    // user dismisses it.
                    Host.AppHost.DialogFactory.UseDialog().ShowDialog(this);
                    Host.AppHost.DialogFactory.UseDialog().Close();
                }
            }

            if (Opt3.Checked)
            {
                using (var fileDialog = new OpenFileDialog())
                {
                    fileDialog.Filter = "Custom File (*.key)|*.key|All files (*.*)|*.*";
                    if (fileDialog.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            // The whole file is read as one Base64 string. Any exception from
                            // reading, decrypting or parsing is caught below.
                            var reader = new StreamReader(fileDialog.FileName);
                            string strcode = Conversions.ToString(DecryptKeyFile(reader.ReadToEnd()));
                            reader.Close();
                            // The fields are a tag in strc[0], a terminal identifier in strc[1], a
                            // serial in strc[2] and a yyyyMMdd date in strc[3].
                            string[] strc = Strings.Split(strcode, "|");
                            // Continues only when the tag is "FOR:" and strc[1] equals this
                            // terminal's AppDir value. Otherwise it reports a mismatch and stops.
                            if (Operators.CompareString(strc[0], "FOR:", false) != 0 | Operators.CompareString(Licensing.CodecHelpers.AppDir(false), strc[1], false) != 0)
                            {
                                Helpers.ShowMessage("Esta chave de ativação não corresponde a este terminal.", Helpers.MessageIcon.Information, "", false, "");
                                CtlForm1.TipText = "";

                                return;
                            }

                            // Same fixed-position date parse as the Opt1 path, here applied to
                            // strc[3].
                            LicenseState.ExpDate = Conversions.ToString(DateAndTime.DateSerial(Conversions.ToInteger(Strings.Mid(strc[3], 1, 4)), Conversions.ToInteger(Strings.Mid(strc[3], 5, 2)), Conversions.ToInteger(Strings.Mid(strc[3], 7, 2))));
                            // An earlier date offers a new key request in the browser and then
                            // returns without activating.
                            if (Operators.CompareString("20150101", strc[3], false) > 0)
                            {
                                string prompt1 = "Chave de ativação Expirada, solicitar nova chave automaticamente?";
                                var buttons = Helpers.MessageIcon.Question;
                                string title = "";
                                bool foreceReset = false;
                                string lineTwo = "PERÍODO DE 30 DIAS EXPIRADO desde ";
                                DateTime expDate = Conversions.ToDate(LicenseState.ExpDate);
                                if (Helpers.ShowMessage(prompt1, buttons, title, foreceReset, lineTwo + expDate.ToString("dd/MM/yyyy")) == DialogResult.Yes)
                                {
                                    Process.Start("http://licencas.example/default2.php?computador=" + Uri.EscapeDataString(txtRefID.Text));
                                }

                                return;
                            }

                            // Writes a LICEN:<serial>:<terminal>=<date> record plus the serial and
                            // the date, then marks the license unlocked.
                            if (Operators.CompareString(strc[0], "AUTO:", false) == 0 & Operators.CompareString(Licensing.CodecHelpers.AppDir(false), strc[1], false) == 0)
                            {
                                Helpers.ShowMessage("Chave de ativação autorizada, iniciando ativação...", Helpers.MessageIcon.Information, "", false, "");
                                string[] a = new[] { "LICEN:", strc[2], ":", strc[1], "=", LicenseState.ExpDate };
                                string strmsg = Licensing.CodecHelpers.Encr(string.Concat(a));
                                Helpers.AppSettings.SetSetting("AppCalc", Licensing.CodecHelpers.DecTxt(strmsg, ""));
                                Helpers.AppSettings.SetSetting("HDSER", Licensing.CodecHelpers.DecTxt(strc[2], ""));
                                Helpers.AppSettings.SetSetting("AppCalq", Licensing.CodecHelpers.DecTxt(LicenseState.ExpDate, ""));
                                Helpers.AppSettings.SaveFile();
                                LicenseState.IsUnlocked = true;
                                // The terminal's lbl1 is made visible to match the unlocked flag
                                // before this form closes.
                                Host.AppHost.DialogFactory.Terminal().lbl1.Visible = LicenseState.IsUnlocked;
                                Close();
                            }
                        }
                        catch (Exception)
                        {
                            // Bad Base64, a wrong key length, missing fields or an unparsable date
                            // all end here. The user sees a single invalid-key message, and the
                            // tip is set to "ERR: ".
                            Helpers.ShowMessage("A chave informada é inválida", Helpers.MessageIcon.Information, "", false, "");
                            CtlForm1.TipText = "ERR: ";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Decrypts Base64 text with Rijndael in CBC mode, using 256-bit key and block sizes and
        /// zero padding, and returns the ASCII result as an object that the caller converts to a
        /// string.
        /// </summary>
        private object DecryptKeyFile(string q)
        {
            var s = "REPLACE_WITH_32_CHARACTER_KEY___";
            var n = "REPLACE_WITH_32_CHARACTER_IV____";
            string d = q;
            string decrypted;
            byte[] cipherBytes;
            byte[] plainBytes;
            byte[] ivBytes;
            MemoryStream cipherStream;
            var rijndael = new System.Security.Cryptography.RijndaelManaged();
            rijndael.Padding = System.Security.Cryptography.PaddingMode.Zeros;
            rijndael.Mode = System.Security.Cryptography.CipherMode.CBC;
            rijndael.KeySize = 256;
            // A 256-bit block size means the IV must also be 32 bytes.
            rijndael.BlockSize = 256;
            string key = s;
            string iv = n;
            // ASCII gives one byte per character, so each 32-character string yields the 32 bytes
            // that CreateDecryptor requires for these sizes.
            byte[] keyBytes = System.Text.Encoding.ASCII.GetBytes(key);
            ivBytes = System.Text.Encoding.ASCII.GetBytes(iv);
            System.Security.Cryptography.ICryptoTransform decryptor = rijndael.CreateDecryptor(keyBytes, ivBytes);
            cipherBytes = System.Convert.FromBase64String(d);
            // The buffer is one byte longer than the ciphertext. For example, 64 cipher bytes give
            // a 65-byte buffer, so a single Read can hold all the plaintext.
            plainBytes = new byte[cipherBytes.Length + 1];
            cipherStream = new MemoryStream(cipherBytes);
            var cryptoStream = new System.Security.Cryptography.CryptoStream(cipherStream, decryptor, System.Security.Cryptography.CryptoStreamMode.Read);
            cryptoStream.Read(plainBytes, 0, plainBytes.Length);
            // Unfilled buffer bytes and zero padding both remain as trailing NUL characters in the
            // string. The field split in btnActivate_Click leaves them in the last field.
            decrypted = System.Text.Encoding.ASCII.GetString(plainBytes);
            return decrypted;
        }
    }
}
