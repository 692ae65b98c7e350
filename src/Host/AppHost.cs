using System;
using System.Windows.Forms;
using LORDALIA;
using Microsoft.VisualBasic.Devices;

namespace Host
{
    /// <summary>
    /// The program's "My" module: the entry point, the computer (screen and name) and one cached
    /// instance of each form, made anew once the old one is disposed.
    /// </summary>
    internal static class AppHost
    {
        private static readonly Computer m_Computer = new Computer();

        internal static Computer FileOps
        {
            get
            {
                return m_Computer;
            }
        }

        [STAThread]
        internal static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(DialogFactory.GetStartForm());
        }

        internal static class DialogFactory
        {
            private static frmMain m_frmMain;
            private static frmResult m_frmResult;
            private static frmMarking m_frmMarking;
            private static frmRename m_frmRename;
            private static frmExport m_frmExport;
            private static frmInput m_frmInput;
            private static frmErrors m_frmErrors;
            private static frmExit m_frmExit;
            private static frmActivation m_frmActivation;
            private static frmActivateDetails m_frmActivateDetails;
            private static frmDelete m_frmDelete;
            private static frmCopyMove m_frmCopyMove;

            private static T Create<T>(ref T instance) where T : Form, new()
            {
                if (instance == null || instance.IsDisposed)
                {
                    instance = new T();
                }
                return instance;
            }

            internal static frmMain GetStartForm() => Create(ref m_frmMain);

            internal static frmResult GetResultForm() => Create(ref m_frmResult);

            internal static frmMarking GetAdvanceMarkingForm() => Create(ref m_frmMarking);

            internal static frmRename GetRenameForm() => Create(ref m_frmRename);

            internal static frmRename Terminal() => Create(ref m_frmRename);

            internal static frmExport GetExportForm() => Create(ref m_frmExport);

            internal static frmInput GetInputPathForm() => Create(ref m_frmInput);

            internal static frmErrors GetLicenseForm() => Create(ref m_frmErrors);

            internal static frmExit CreateDialog() => Create(ref m_frmExit);

            internal static frmActivation GetGiveUsKeyForm() => Create(ref m_frmActivation);

            internal static frmActivateDetails GetEnterKeyForm() => Create(ref m_frmActivateDetails);

            internal static frmActivateDetails UseDialog() => Create(ref m_frmActivateDetails);

            internal static frmDelete GetDeleteForm() => Create(ref m_frmDelete);

            internal static frmCopyMove GetCopyMoveForm() => Create(ref m_frmCopyMove);
        }
    }
}
