using System;
using System.Diagnostics;
using Licensing;

namespace LORDALIA
{
    #region frmMain
    public partial class frmMain : System.Windows.Forms.Form
    {
        private void ApplyEditionLimits()

        {
            if (ResourceLookup.StringTable.IsSuppressed(520))
                return;

            FirstLabel2.Enabled = LicenseState.IsUnlocked;
            txtFileMask.Enabled = LicenseState.IsUnlocked;
            chkDateRange.Enabled = LicenseState.IsUnlocked;
            txtDate1.Enabled = LicenseState.IsUnlocked;
            txtDate2.Enabled = LicenseState.IsUnlocked;
            chkSizeRange.Enabled = LicenseState.IsUnlocked;
            txtSize1.Enabled = LicenseState.IsUnlocked;
            txtSize2.Enabled = LicenseState.IsUnlocked;
            txtSizeOption.Enabled = LicenseState.IsUnlocked;
            chkHidden.Enabled = LicenseState.IsUnlocked;
            chkSysFiles.Enabled = LicenseState.IsUnlocked;
            chkSysFolders.Enabled = LicenseState.IsUnlocked;
            SecondLabel.Enabled = LicenseState.IsUnlocked;
            txtExFileMask.Enabled = LicenseState.IsUnlocked;
            ExclusionList.Enabled = LicenseState.IsUnlocked;
            ProtectList.Enabled = LicenseState.IsUnlocked;
            ProPic1.Visible = false;
            ProPic2.Visible = false;
            ProPic3.Visible = false;

            if (LicenseState.IsUnlocked)
            {
                // Title
                CtlForm1.Title = ResourceLookup.StringTable.GetString(39756);
                lnkActivate.Text = ResourceLookup.StringTable.GetString(39830);
                lnkBuyNow.Visible = false;
                lnkPro1.Visible = false;
                lnkPro2.Visible = false;
                lnkPro3.Visible = false;
                ProPic1.Visible = false;
                ProPic2.Visible = false;
                ProPic3.Visible = false;
                LogoPicture.Visible = false;
            }
        }

        private void OpenBuyLinkClicked(object sender, EventArgs e)
        {
            Process.Start(ResourceLookup.StringTable.GetString(39864));
        }

        private void OpenProLink1Clicked(object sender, EventArgs e)
        {
            Process.Start(ResourceLookup.StringTable.GetString(39940));
        }

        private void OpenProLink2Clicked(object sender, EventArgs e)
        {
            Process.Start(ResourceLookup.StringTable.GetString(40016));
        }

        private void OpenProLink3Clicked(object sender, EventArgs e)
        {
            Process.Start(ResourceLookup.StringTable.GetString(40092));
        }

        private void OpenActivateLinkClicked(object sender, EventArgs e)
        {
            Process.Start(ResourceLookup.StringTable.GetString(40168));
        }
    }
    #endregion
}
