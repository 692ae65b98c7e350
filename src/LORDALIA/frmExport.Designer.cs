using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DataStore;
using Microsoft.VisualBasic.CompilerServices;

namespace LORDALIA;

[DesignerGenerated]
public class frmExport : Form
{
    private IContainer components;

    [AccessedThroughProperty("CtlForm1")] private ctlForm _CtlForm1;

    [AccessedThroughProperty("ExWhat3")] private RadioButton _ExWhat3;

    [AccessedThroughProperty("ExWhat2")] private RadioButton _ExWhat2;

    [AccessedThroughProperty("ExWhat1")] private RadioButton _ExWhat1;

    [AccessedThroughProperty("txt_sep")] private TextBox _txt_sep;

    [AccessedThroughProperty("opt3")] private RadioButton _opt3;

    [AccessedThroughProperty("opt2")] private RadioButton _opt2;

    [AccessedThroughProperty("opt1")] private RadioButton _opt1;

    [AccessedThroughProperty("Label1")] private Label _Label1;

    [AccessedThroughProperty("Label2")] private Label _Label2;

    [AccessedThroughProperty("btnSaveAs")] private Button _btnSaveAs;

    [AccessedThroughProperty("btnCancel")] private Button _btnCancel;

    [AccessedThroughProperty("Panel1")] private Panel _Panel1;

    [AccessedThroughProperty("SaveFileDialog1")]
    private SaveFileDialog _SaveFileDialog1;

    [AccessedThroughProperty("border1")] private Panel _border1;

    [AccessedThroughProperty("border2")] private Panel _border2;

    [AccessedThroughProperty("lnkFree")] private Label _lnkFree;

    private short exportWhat;

    private short exportFormat;

    internal virtual ctlForm CtlForm1
    {
        [DebuggerNonUserCode] get { return _CtlForm1; }

        [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode] set { _CtlForm1 = value; }
    }

    internal virtual RadioButton ExWhat3
    {
        [DebuggerNonUserCode] get { return _ExWhat3; }

        [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode] set { _ExWhat3 = value; }
    }

    internal virtual RadioButton ExWhat2
    {
        [DebuggerNonUserCode] get { return _ExWhat2; }

        [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode] set { _ExWhat2 = value; }
    }

    internal virtual RadioButton ExWhat1
    {
        [DebuggerNonUserCode] get { return _ExWhat1; }

        [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode] set { _ExWhat1 = value; }
    }

    internal virtual TextBox txt_sep
    {
        [DebuggerNonUserCode] get { return _txt_sep; }

        [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode] set { _txt_sep = value; }
    }

    internal virtual RadioButton opt3
    {
        [DebuggerNonUserCode] get { return _opt3; }

        [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode] set { _opt3 = value; }
    }

    internal virtual RadioButton opt2
    {
        [DebuggerNonUserCode] get { return _opt2; }

        [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode] set { _opt2 = value; }
    }

    internal virtual RadioButton opt1
    {
        [DebuggerNonUserCode] get { return _opt1; }

        [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode] set { _opt1 = value; }
    }

    internal virtual Label Label1
    {
        [DebuggerNonUserCode] get { return _Label1; }

        [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode] set { _Label1 = value; }
    }

    internal virtual Label Label2
    {
        [DebuggerNonUserCode] get { return _Label2; }

        [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode] set { _Label2 = value; }
    }

    internal virtual Button btnSaveAs
    {
        [DebuggerNonUserCode] get { return _btnSaveAs; }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        set
        {
            EventHandler value2 = btnSaveAs_Click;
            if (_btnSaveAs != null)
            {
                _btnSaveAs.Click -= value2;
            }

            _btnSaveAs = value;
            if (_btnSaveAs != null)
            {
                _btnSaveAs.Click += value2;
            }
        }
    }

    internal virtual Button btnCancel
    {
        [DebuggerNonUserCode] get { return _btnCancel; }

        [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode] set { _btnCancel = value; }
    }

    internal virtual Panel Panel1
    {
        [DebuggerNonUserCode] get { return _Panel1; }

        [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode] set { _Panel1 = value; }
    }

    internal virtual SaveFileDialog SaveFileDialog1
    {
        [DebuggerNonUserCode] get { return _SaveFileDialog1; }

        [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode] set { _SaveFileDialog1 = value; }
    }

    internal virtual Panel border1
    {
        [DebuggerNonUserCode] get { return _border1; }

        [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode] set { _border1 = value; }
    }

    internal virtual Panel border2
    {
        [DebuggerNonUserCode] get { return _border2; }

        [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode] set { _border2 = value; }
    }

    internal virtual Label lnkFree
    {
        [DebuggerNonUserCode] get { return _lnkFree; }

        [MethodImpl(MethodImplOptions.Synchronized)] [DebuggerNonUserCode] set { _lnkFree = value; }
    }

    [DebuggerNonUserCode]
    public frmExport()
    {
        Load += frmExport_Load;
        FormClosing += frmExport_FormClosing;
        InitializeComponent();
    }

    [DebuggerNonUserCode]
    protected override void Dispose(bool disposing)
    {
        try
        {
            int num;
            if (disposing && components != null)
            {
                num = 1;
            }
            else
            {
                num = 0;
            }

            bool flag = num != 0;
            if (flag)
            {
                components.Dispose();
            }
        }
        finally
        {
            base.Dispose(disposing);
        }
    }

    [DebuggerStepThrough]
    private void InitializeComponent()
    {
        SaveFileDialog1 = new SaveFileDialog();
        CtlForm1 = new ctlForm();
        lnkFree = new Label();
        border1 = new Panel();
        border2 = new Panel();
        Panel1 = new Panel();
        ExWhat3 = new RadioButton();
        ExWhat1 = new RadioButton();
        ExWhat2 = new RadioButton();
        Label2 = new Label();
        btnCancel = new Button();
        btnSaveAs = new Button();
        Label1 = new Label();
        txt_sep = new TextBox();
        opt3 = new RadioButton();
        opt2 = new RadioButton();
        opt1 = new RadioButton();
        CtlForm1.WorkingPanel.SuspendLayout();
        Panel1.SuspendLayout();
        SuspendLayout();
        CtlForm1.BackClose = true;
        CtlForm1.BackColor = Color.SteelBlue;
        CtlForm1.BottomPanel.BackColor = Color.Lavender;
        CtlForm1.BottomPanel.Dock = DockStyle.Fill;
        System.Windows.Forms.Panel bottomPanel = CtlForm1.BottomPanel;
        Point location = new Point(5, 403);
        bottomPanel.Location = location;
        System.Windows.Forms.Panel bottomPanel2 = CtlForm1.BottomPanel;
        Padding margin = new Padding(0);
        bottomPanel2.Margin = margin;
        System.Windows.Forms.Panel bottomPanel3 = CtlForm1.BottomPanel;
        Size minimumSize = new Size(0, 40);
        bottomPanel3.MinimumSize = minimumSize;
        CtlForm1.BottomPanel.Name = "BottomPanel";
        System.Windows.Forms.Panel bottomPanel4 = CtlForm1.BottomPanel;
        Size size = new Size(719, 40);
        bottomPanel4.Size = size;
        CtlForm1.BottomPanel.TabIndex = 67;
        CtlForm1.Dock = DockStyle.Fill;
        CtlForm1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        CtlForm1.ForeColor = Color.FromArgb(64, 64, 64);
        CtlForm1.Location = new Point(0, 0);
        CtlForm1.Margin = new Padding(3, 4, 3, 4);
        CtlForm1.MaxVisible = false;
        CtlForm1.MinVisible = false;
        CtlForm1.Name = "CtlForm1";
        CtlForm1.RemoveBottom = false;
        CtlForm1.Size = new Size(500, 250);
        CtlForm1.TabIndex = 0;
        CtlForm1.TipIcon = null;
        CtlForm1.TipText = "";
        CtlForm1.TipVisible = false;
        CtlForm1.Title = "Export Data";
        CtlForm1.TitleIcon = null;
        CtlForm1.TopSmall = true;
        CtlForm1.VersionVisible = false;
        CtlForm1.WorkingPanel.BackColor = Color.White;
        CtlForm1.WorkingPanel.Controls.Add(lnkFree);
        CtlForm1.WorkingPanel.Controls.Add(border1);
        CtlForm1.WorkingPanel.Controls.Add(border2);
        CtlForm1.WorkingPanel.Controls.Add(Panel1);
        CtlForm1.WorkingPanel.Controls.Add(btnCancel);
        CtlForm1.WorkingPanel.Controls.Add(btnSaveAs);
        CtlForm1.WorkingPanel.Controls.Add(Label1);
        CtlForm1.WorkingPanel.Controls.Add(txt_sep);
        CtlForm1.WorkingPanel.Controls.Add(opt3);
        CtlForm1.WorkingPanel.Controls.Add(opt2);
        CtlForm1.WorkingPanel.Controls.Add(opt1);
        CtlForm1.WorkingPanel.Dock = DockStyle.Fill;
        System.Windows.Forms.Panel workingPanel = CtlForm1.WorkingPanel;
        location = new Point(5, 43);
        workingPanel.Location = location;
        System.Windows.Forms.Panel workingPanel2 = CtlForm1.WorkingPanel;
        margin = new Padding(0);
        workingPanel2.Margin = margin;
        CtlForm1.WorkingPanel.Name = "WorkingPanel";
        System.Windows.Forms.Panel workingPanel3 = CtlForm1.WorkingPanel;
        size = new Size(490, 202);
        workingPanel3.Size = size;
        CtlForm1.WorkingPanel.TabIndex = 68;
        lnkFree.Image = LORDALIA.My.Resources.Resources.canel2;
        lnkFree.ImageAlign = ContentAlignment.MiddleLeft;
        System.Windows.Forms.Label label = lnkFree;
        location = new Point(7, 168);
        label.Location = location;
        lnkFree.Name = "lnkFree";
        System.Windows.Forms.Label label2 = lnkFree;
        size = new Size(185, 18);
        label2.Size = size;
        lnkFree.TabIndex = 95;
        lnkFree.Text = "No thanks, I'll take the breath away!";
        lnkFree.TextAlign = ContentAlignment.MiddleRight;
        border1.BackColor = Color.FromArgb(208, 223, 244);
        System.Windows.Forms.Panel panel = border1;
        location = new Point(9, 46);
        panel.Location = location;
        border1.Name = "border1";
        System.Windows.Forms.Panel panel2 = border1;
        size = new Size(473, 1);
        panel2.Size = size;
        border1.TabIndex = 28;
        border2.BackColor = Color.FromArgb(208, 223, 244);
        System.Windows.Forms.Panel panel3 = border2;
        location = new Point(9, 152);
        panel3.Location = location;
        border2.Name = "border2";
        System.Windows.Forms.Panel panel4 = border2;
        size = new Size(473, 1);
        panel4.Size = size;
        border2.TabIndex = 27;
        Panel1.Controls.Add(ExWhat3);
        Panel1.Controls.Add(ExWhat1);
        Panel1.Controls.Add(ExWhat2);
        Panel1.Controls.Add(Label2);
        System.Windows.Forms.Panel panel5 = Panel1;
        location = new Point(10, 8);
        panel5.Location = location;
        Panel1.Name = "Panel1";
        System.Windows.Forms.Panel panel6 = Panel1;
        size = new Size(471, 31);
        panel6.Size = size;
        Panel1.TabIndex = 26;
        ExWhat3.AutoSize = true;
        RadioButton radioButton = ExWhat3;
        location = new Point(325, 4);
        radioButton.Location = location;
        ExWhat3.Name = "ExWhat3";
        RadioButton radioButton2 = ExWhat3;
        size = new Size(132, 22);
        radioButton2.Size = size;
        ExWhat3.TabIndex = 2;
        ExWhat3.Text = "All Data";
        ExWhat3.UseVisualStyleBackColor = true;
        ExWhat1.AutoSize = true;
        ExWhat1.Checked = true;
        RadioButton radioButton3 = ExWhat1;
        location = new Point(114, 4);
        radioButton3.Location = location;
        ExWhat1.Name = "ExWhat1";
        RadioButton radioButton4 = ExWhat1;
        size = new Size(67, 22);
        radioButton4.Size = size;
        ExWhat1.TabIndex = 0;
        ExWhat1.TabStop = true;
        ExWhat1.Text = "Visible";
        ExWhat1.UseVisualStyleBackColor = true;
        ExWhat2.AutoSize = true;
        RadioButton radioButton5 = ExWhat2;
        location = new Point(191, 4);
        radioButton5.Location = location;
        ExWhat2.Name = "ExWhat2";
        RadioButton radioButton6 = ExWhat2;
        size = new Size(124, 22);
        radioButton6.Size = size;
        ExWhat2.TabIndex = 1;
        ExWhat2.Text = "Only Select";
        ExWhat2.UseVisualStyleBackColor = true;
        Label2.AutoSize = true;
        Label2.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
        Label2.ForeColor = Color.FromArgb(192, 64, 0);
        System.Windows.Forms.Label label3 = Label2;
        location = new Point(9, 6);
        label3.Location = location;
        Label2.Name = "Label2";
        System.Windows.Forms.Label label4 = Label2;
        size = new Size(97, 18);
        label4.Size = size;
        Label2.TabIndex = 22;
        Label2.Text = "Export What?";
        btnCancel.BackColor = SystemColors.Control;
        btnCancel.DialogResult = DialogResult.Cancel;
        Button button = btnCancel;
        location = new Point(379, 163);
        button.Location = location;
        btnCancel.Name = "btnCancel";
        Button button2 = btnCancel;
        size = new Size(100, 28);
        button2.Size = size;
        btnCancel.TabIndex = 8;
        btnCancel.Text = "Cancel";
        btnCancel.UseVisualStyleBackColor = true;
        btnSaveAs.BackColor = SystemColors.Control;
        btnSaveAs.DialogResult = DialogResult.Cancel;
        Button button3 = btnSaveAs;
        location = new Point(273, 163);
        button3.Location = location;
        btnSaveAs.Name = "btnSaveAs";
        Button button4 = btnSaveAs;
        size = new Size(100, 28);
        button4.Size = size;
        btnSaveAs.TabIndex = 7;
        btnSaveAs.Text = "Save As...";
        btnSaveAs.UseVisualStyleBackColor = true;
        Label1.AutoSize = true;
        Label1.ForeColor = Color.Green;
        System.Windows.Forms.Label label5 = Label1;
        location = new Point(356, 119);
        label5.Location = location;
        Label1.Name = "Label1";
        System.Windows.Forms.Label label6 = Label1;
        size = new Size(63, 18);
        label6.Size = size;
        Label1.TabIndex = 21;
        Label1.Text = "Separator";
        TextBox textBox = txt_sep;
        location = new Point(425, 116);
        textBox.Location = location;
        TextBox textBox2 = txt_sep;
        size = new Size(4, 25);
        textBox2.MinimumSize = size;
        txt_sep.Name = "txt_sep";
        TextBox textBox3 = txt_sep;
        size = new Size(46, 21);
        textBox3.Size = size;
        txt_sep.TabIndex = 6;
        txt_sep.Text = ";";
        opt3.AutoSize = true;
        RadioButton radioButton7 = opt3;
        location = new Point(26, 117);
        radioButton7.Location = location;
        opt3.Name = "opt3";
        RadioButton radioButton8 = opt3;
        size = new Size(308, 22);
        radioButton8.Size = size;
        opt3.TabIndex = 5;
        opt3.Text = "Delimited Text File (Browse in Excel)";
        opt3.UseVisualStyleBackColor = true;
        opt2.AutoSize = true;
        RadioButton radioButton9 = opt2;
        location = new Point(26, 88);
        radioButton9.Location = location;
        opt2.Name = "opt2";
        RadioButton radioButton10 = opt2;
        size = new Size(217, 22);
        radioButton10.Size = size;
        opt2.TabIndex = 4;
        opt2.Text = "HTML File (Browse in Browswer)";
        opt2.UseVisualStyleBackColor = true;
        opt1.AutoSize = true;
        opt1.Checked = true;
        RadioButton radioButton11 = opt1;
        location = new Point(26, 59);
        radioButton11.Location = location;
        opt1.Name = "opt1";
        RadioButton radioButton12 = opt1;
        size = new Size(119, 22);
        radioButton12.Size = size;
        opt1.TabIndex = 3;
        opt1.TabStop = true;
        opt1.Text = "CSV (Excel)";
        opt1.UseVisualStyleBackColor = true;
        SizeF autoScaleDimensions = new SizeF(96f, 96f);
        AutoScaleDimensions = autoScaleDimensions;
        AutoScaleMode = AutoScaleMode.Dpi;
        CancelButton = btnCancel;
        size = new Size(500, 250);
        ClientSize = size;
        Controls.Add(CtlForm1);
        Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        ForeColor = Color.FromArgb(64, 64, 64);
        FormBorderStyle = FormBorderStyle.None;
        Margin = new Padding(3, 4, 3, 4);
        Name = "frmExport";
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "Export Data";
        CtlForm1.WorkingPanel.ResumeLayout(false);
        CtlForm1.WorkingPanel.PerformLayout();
        Panel1.ResumeLayout(false);
        Panel1.PerformLayout();
        ResumeLayout(false);
    }

    private void btnSaveAs_Click(object sender, EventArgs e)
    {
        SaveFileDialog saveFileDialog = new SaveFileDialog();
        try
        {
            bool @checked = opt1.Checked;
            if (@checked)
            {
                saveFileDialog.Filter = "CSV (Comma delimited) (*.csv)|*.csv";
            }

            @checked = opt2.Checked;
            if (@checked)
            {
                saveFileDialog.Filter = "All HTML (*.html)|*.html";
            }

            @checked = opt3.Checked;
            if (@checked)
            {
                saveFileDialog.Filter = "TXT (Comma delimited) (*.txt)|*.txt";
            }

            @checked = saveFileDialog.ShowDialog() != DialogResult.Cancel;
            if (@checked)
            {
                @checked = opt1.Checked;
                if (@checked)
                {
                    ExportDelimited(saveFileDialog.FileName);
                }

                @checked = opt2.Checked;
                if (@checked)
                {
                    ExportHTML(saveFileDialog.FileName);
                }

                @checked = opt3.Checked;
                if (@checked)
                {
                    ExportDelimited(saveFileDialog.FileName);
                }

                DialogResult = DialogResult.OK;
                Close();
            }
        }
        finally
        {
            bool flag = saveFileDialog != null;
            if (flag)
            {
                saveFileDialog.Dispose();
            }
        }
    }

    private void frmExport_Load(object sender, EventArgs e)
    {
        exportWhat =
            Conversions.ToShort(Helpers.AppSettings.GetSetting("ExWhat", Conversions.ToString(1)));
        bool @checked = exportWhat == 1;
        if (@checked)
        {
            ExWhat1.Checked = true;
        }

        @checked = exportWhat == 2;
        if (@checked)
        {
            ExWhat2.Checked = true;
        }

        @checked = exportWhat == 3;
        if (@checked)
        {
            ExWhat3.Checked = true;
        }

        exportFormat = Conversions.ToShort(Helpers.AppSettings.GetSetting("opt", Conversions.ToString(1)));
        @checked = exportFormat == 1;
        if (@checked)
        {
            opt1.Checked = true;
        }

        @checked = exportFormat == 2;
        if (@checked)
        {
            opt2.Checked = true;
        }

        @checked = exportFormat == 3;
        if (@checked)
        {
            opt3.Checked = true;
        }

        txt_sep.Text = Helpers.AppSettings.GetSetting("txt_sep", ";");
        btnSaveAs.Enabled = Helpers.IsRunning;
        lnkFree.Visible = !Helpers.IsRunning;
    }

    private void frmExport_FormClosing(object sender, FormClosingEventArgs e)
    {
        bool @checked = ExWhat1.Checked;
        if (@checked)
        {
            exportWhat = 1;
        }

        @checked = ExWhat2.Checked;
        if (@checked)
        {
            exportWhat = 2;
        }

        @checked = ExWhat3.Checked;
        if (@checked)
        {
            exportWhat = 3;
        }

        Helpers.AppSettings.SetSetting("ExWhat", Conversions.ToString(exportWhat));
        @checked = opt1.Checked;
        if (@checked)
        {
            exportFormat = 1;
        }

        @checked = opt2.Checked;
        if (@checked)
        {
            exportFormat = 2;
        }

        @checked = opt3.Checked;
        if (@checked)
        {
            exportFormat = 3;
        }

        Helpers.AppSettings.SetSetting("opt", Conversions.ToString(exportFormat));
        Helpers.AppSettings.SetSetting("txt_sep", txt_sep.Text);
    }

    private void ExportTaggedFile(string path)
    {
        StreamWriter streamWriter = new StreamWriter(path);
        try
        {
            streamWriter.WriteLine("<html>");
            streamWriter.WriteLine("<body bgcolor=\"#FFFFFF\" link=\"#0000FF\" vlink=\"#800080\" alink=\"#FF0000\">");
            streamWriter.WriteLine("<table>");
            DataGridView dataGridView = Host.AppHost.DialogFactory.GetResultForm().CtlGridView1.DataGridView1;
            int num = 0;
            int num2 = dataGridView.Rows.Count - 1;
            for (int i = num; i <= num2; i++)
            {
                bool @checked = ExWhat2.Checked;
                if (@checked)
                {
                    bool flag = Conversions.ToBoolean(Operators.NotObject(dataGridView["Mark", i].Value));
                    if (flag)
                    {
                        continue;
                    }
                }
                else
                {
                    @checked = ExWhat3.Checked;
                    if (@checked)
                    {
                        bool selected = dataGridView.Rows[i].Selected;
                        if (!selected)
                        {
                            continue;
                        }
                    }
                }

                streamWriter.WriteLine("<tr>");
                int num3 = 1;
                int num4 = dataGridView.ColumnCount - 1;
                int num5 = num3;
                int j;
                while (true)
                {
                    j = num5;
                    int num6 = num4;
                    if (j > num6)
                    {
                        break;
                    }

                    bool visible = dataGridView.Columns[j].Visible;
                    if (visible)
                    {
                        string text = Conversions.ToString(
                            Operators.ConcatenateObject(
                                Operators.ConcatenateObject(
                                    "<td class=\"c" + dataGridView.Columns[j].HeaderText
                                        .Replace("SecDB Notional (SecDB)", "") + "\">",
                                    dataGridView[j, i].Value), "</td>"));
                        streamWriter.WriteLine(text);
                    }

                    num5 = j + 1;
                }

                streamWriter.WriteLine("</tr>");
            }

            dataGridView = null;
            streamWriter.WriteLine("</table>");
            streamWriter.WriteLine("</body>");
            streamWriter.WriteLine("</html>");
        }
        finally
        {
            bool flag3 = streamWriter != null;
            if (flag3)
            {
                streamWriter.Dispose();
            }
        }
    }

    public void ExportHTML(string vPath)
    {
        StreamWriter streamWriter = new StreamWriter(vPath);
        try
        {
            streamWriter.WriteLine("<html>");
            streamWriter.WriteLine("<head>");
            streamWriter.WriteLine("<title>New Page 1</title>");
            streamWriter.WriteLine("<meta http-equiv=\"Content-Type\" content=\"text/html;\">");
            streamWriter.WriteLine("<meta name=\"Generator\" content=\"Contoso Ltd.\">");
            streamWriter.WriteLine("</head>");
            streamWriter.WriteLine("<body bgcolor=\"#FFFFFF\" link=\"#0000FF\"  alink=\"#FF0000\">");
            streamWriter.WriteLine(
                "<p  align=\"center\"><b><u> Bond Valuation and Yield Terms and Calculations</u></b></p>");
            streamWriter.WriteLine("<p  align=\"center\"><b>Asset Management System </b></p>");
            streamWriter.WriteLine("<p  align=\"center\"><b>Created by Jane Doe, Contoso Ltd.</b></p>");
            streamWriter.WriteLine("");
            streamWriter.WriteLine("");
            streamWriter.WriteLine("");
            streamWriter.WriteLine("");
            streamWriter.WriteLine("");
            streamWriter.WriteLine("");
            streamWriter.WriteLine("");
            streamWriter.WriteLine("");
            streamWriter.WriteLine("");
            streamWriter.WriteLine("");
            streamWriter.WriteLine("");
            streamWriter.WriteLine("");
            streamWriter.WriteLine("");
            streamWriter.WriteLine("");
            streamWriter.WriteLine("");
            StreamWriter streamWriter2 = streamWriter;
            string[] array = new string[5];
            array[0] = "<p  align=\"center\"><b> ";
            int num = 1;
            array[num] = Microsoft.VisualBasic.DateAndTime.Now.ToLongDateString();
            array[2] = " at ";
            int num2 = 3;
            array[num2] = Microsoft.VisualBasic.DateAndTime.Now.ToLongTimeString();
            array[4] = "</b></p>";
            streamWriter2.WriteLine(string.Concat(array));
            streamWriter.WriteLine("<table align=\"center\" border=\"0\" cellWidth=\"1\" style=\"border-collapse: " +
                                   "collapse\" bordercolor=\"#000000\" cellpadding=\"0\" cellspacing=\"0\">");
            streamWriter.WriteLine("<tr align=\"center\" bgcolor=\"#C4D9E7\"><b> ");
            streamWriter.WriteLine("");
            streamWriter.WriteLine("");
            DataGridView dataGridView = Host.AppHost.DialogFactory.GetResultForm().CtlGridView1.DataGridView1;
            int num3 = 1;
            int num4 = dataGridView.ColumnCount - 1;
            int i = num3;
            while (i <= num4)
            {
                bool visible = dataGridView.Columns[i].Visible;
                if (visible)
                {
                    streamWriter.WriteLine("<td> " + dataGridView.Columns[i].HeaderText + "</td>");
                }

                i++;
            }

            streamWriter.WriteLine("</b> </tr>");
            int num5 = 0;
            int num6 = dataGridView.RowCount - 1;
            for (int j = num5; j <= num6; j++)
            {
                bool @checked = ExWhat2.Checked;
                if (@checked)
                {
                    bool flag = Conversions.ToBoolean(Operators.NotObject(dataGridView["Mark", j].Value));
                    if (flag)
                    {
                        continue;
                    }
                }
                else
                {
                    @checked = ExWhat3.Checked;
                    if (@checked)
                    {
                        bool selected = dataGridView.Rows[j].Selected;
                        if (!selected)
                        {
                            continue;
                        }
                    }
                }

                streamWriter.WriteLine("<tr>");
                int num7 = 1;
                int num8 = dataGridView.ColumnCount - 1;
                int k = num7;
                while (k <= num8)
                {
                    bool visible2 = dataGridView.Columns[k].Visible;
                    if (visible2)
                    {
                        bool flag2 = Operators.ConditionalCompareObjectEqual(
                            Operators.ModObject(dataGridView["Group", j].Value, 2), 0, false);
                        if (flag2)
                        {
                            bool isCusip = Operators.CompareString(dataGridView.Columns[k].HeaderText, "CUSIP", false) == 0;
                            if (isCusip)
                            {
                                streamWriter.WriteLine(Operators.ConcatenateObject(
                                                           Operators.ConcatenateObject(
                                                               Operators.ConcatenateObject(
                                                                   Operators.ConcatenateObject(
                                                                       "<td><a href =\"http://cusip.bloomberg.com/Cusip?cusip=",
                                                                       dataGridView[k, j].Value), "\">"),
                                                               dataGridView[k, j].Value), "</a></td>"));
                            }
                            else
                            {
                                streamWriter.WriteLine(Operators.ConcatenateObject(
                                                           Operators.ConcatenateObject("<td >", dataGridView[k, j].Value),
                                                           "</td>"));
                            }
                        }
                        else
                        {
                            bool isLinkColumn = Operators.CompareString(dataGridView.Columns[k].HeaderText, "", false) == 0;
                            if (isLinkColumn)
                            {
                                streamWriter.WriteLine(Operators.ConcatenateObject(
                                                           Operators.ConcatenateObject(
                                                               Operators.ConcatenateObject(
                                                                   Operators.ConcatenateObject("", dataGridView[k, j].Value),
                                                                   ""),
                                                               dataGridView[k, j].Value), ""));
                            }
                            else
                            {
                                streamWriter.WriteLine(Operators.ConcatenateObject(
                                                           Operators.ConcatenateObject("<td >", dataGridView[k, j].Value),
                                                           "</td>"));
                            }
                        }
                    }

                    k++;
                }

                streamWriter.WriteLine("</tr>");
            }

            dataGridView = null;
            streamWriter.WriteLine("</table>");
            streamWriter.WriteLine("</body> ");
            streamWriter.WriteLine("</html>");
        }
        finally
        {
            bool flag3 = streamWriter != null;
            if (flag3)
            {
                streamWriter.Dispose();
            }
        }
    }

    private void ExportDelimited(string path)
    {
        StreamWriter streamWriter = new StreamWriter(path);
        try
        {
            string text = "";
            DataGridView dataGridView = Host.AppHost.DialogFactory.GetResultForm().CtlGridView1.DataGridView1;
            int num = 1;
            int num2 = dataGridView.ColumnCount - 1;
            int i = num;
            while (i <= num2)
            {
                bool visible = dataGridView.Columns[i].Visible;
                if (visible)
                {
                    text = text + dataGridView.Columns[i].HeaderText + txt_sep.Text;
                }

                i++;
            }

            text = text.Substring(0, text.Length - txt_sep.Text.Length);
            streamWriter.WriteLine(text);
            int num3 = 0;
            int num4 = dataGridView.RowCount - 1;
            for (int j = num3; j <= num4; j++)
            {
                bool @checked = ExWhat2.Checked;
                if (@checked)
                {
                    bool flag = Conversions.ToBoolean(Operators.NotObject(dataGridView["Mark", j].Value));
                    if (flag)
                    {
                        continue;
                    }
                }
                else
                {
                    @checked = ExWhat3.Checked;
                    if (@checked)
                    {
                        bool selected = dataGridView.Rows[j].Selected;
                        if (!selected)
                        {
                            continue;
                        }
                    }
                }

                text = "";
                int num5 = 1;
                int num6 = dataGridView.ColumnCount - 1;
                int k = num5;
                while (k <= num6)
                {
                    bool visible2 = dataGridView.Columns[k].Visible;
                    if (visible2)
                    {
                        // A value holding the separator, a quote or a line break is quoted, so it
                        // stays one column of one row.
                        string value = Conversions.ToString(dataGridView[k, j].Value) ?? "";
                        if ((txt_sep.Text.Length > 0 && value.Contains(txt_sep.Text)) || value.Contains("\"") || value.Contains("\n"))
                        {
                            value = "\"" + value.Replace("\"", "\"\"") + "\"";
                        }

                        text = Conversions.ToString(Operators.ConcatenateObject(
                                                        Operators.ConcatenateObject(
                                                            Operators.ConcatenateObject(text, value),
                                                            txt_sep.Text), ""));
                    }

                    k++;
                }

                text = text.Substring(0, text.Length - txt_sep.Text.Length);
                streamWriter.WriteLine(text);
            }

            dataGridView = null;
        }
        finally
        {
            bool flag2 = streamWriter != null;
            if (flag2)
            {
                streamWriter.Dispose();
            }
        }
    }
}
