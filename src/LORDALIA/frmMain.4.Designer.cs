using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data;
using System.Windows.Forms;
using Licensing;

namespace LORDALIA
{
	public partial class frmMain : Form
	{
		private void frmMain_Shown(object d, EventArgs e)
		{
			if (ResourceLookup.StringTable.IsBlocked(456))
			{
				return;
			}
			DataStore.Helpers.AppSettings.OpenFile(ResourceLookup.StringTable.GetString(32840));
			LicenseState.IsUnlocked = LicenseState.CheckUnlocked();
			ApplyEditionLimits();
			string x = DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(32866), Conversions.ToString(1));
			bool y = Operators.CompareString(x, Conversions.ToString(1), false) == 0;
			if (y)
			{
				Opt1.Checked = true;
			}
			else
			{
				y = Operators.CompareString(x, Conversions.ToString(2), false) == 0;
				if (y)
				{
					Opt2.Checked = true;
				}
				else
				{
					y = Operators.CompareString(x, Conversions.ToString(3), false) == 0;
					if (y)
					{
						Engines1.ExactMatchOption.Checked = true;
					}
					else
					{
						y = Operators.CompareString(x, Conversions.ToString(4), false) == 0;
						if (y)
						{
							Engines1.ContactsOption.Checked = true;
						}
						else
						{
							y = Operators.CompareString(x, Conversions.ToString(5), false) == 0;
							if (y)
							{
								Engines1.TagOption.Checked = true;
							}
							else
							{
								y = Operators.CompareString(x, Conversions.ToString(6), false) == 0;
								if (y)
								{
									Engines1.FolderOption.Checked = true;
								}
								else
								{
									y = Operators.CompareString(x, Conversions.ToString(7), false) == 0;
									if (y)
									{
										Engines1.OtherOption.Checked = true;
									}
								}
							}
						}
					}
				}
			}
			Engines1.chkCache1.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(32894), Conversions.ToString(true)));
			Engines1.chkEmails.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(32918), Conversions.ToString(true)));
			Engines1.chkContacts.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(32942), Conversions.ToString(false)));
			Engines1.chkTitle.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(32966), Conversions.ToString(true)));
			Engines1.chkArtist.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(32990), Conversions.ToString(true)));
			Engines1.chkAlbum.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(33014), Conversions.ToString(true)));
			Engines1.chkIgnoreID3.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(33038), Conversions.ToString(false)));
			Engines1.txt_title.Value = Conversions.ToDecimal(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(33062), Conversions.ToString(95)));
			Engines1.txt_artist.Value = Conversions.ToDecimal(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(33082), Conversions.ToString(95)));
			Engines1.txt_album.Value = Conversions.ToDecimal(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(33104), Conversions.ToString(95)));
			chkSameName1.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(33124), Conversions.ToString(false)));
			chkSameExt1.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(33152), Conversions.ToString(false)));
			chkSameDT1.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(33178), Conversions.ToString(false)));
			chkSameName2.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(33202), Conversions.ToString(true)));
			chkSameExt2.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(33230), Conversions.ToString(true)));
			chkSameSize2.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(33256), Conversions.ToString(true)));
			chkSameDt2.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(33284), Conversions.ToString(true)));
			Engines1.chkCache1.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(33308), Conversions.ToString(true)));
			Engines1.chkEmails.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(33330), Conversions.ToString(true)));
			Engines1.chkContacts.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(33352), Conversions.ToString(false)));
			Engines1.chkTitle.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(33378), Conversions.ToString(true)));
			Engines1.chkArtist.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(33398), Conversions.ToString(true)));
			Engines1.chkAlbum.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(33420), Conversions.ToString(true)));
			Engines1.chkIgnoreID3.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(33440), Conversions.ToString(false)));
			Engines1.chkFolderName.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(33468), Conversions.ToString(true)));
			Engines1.chkFolderSize.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(33498), Conversions.ToString(true)));
			txtFileMask.Text = DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(33528), ResourceLookup.StringTable.GetString(33554));
			txtDate1.Value = Conversions.ToDate(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(33586), Conversions.ToString(DateAndTime.Now)));
			txtDate2.Value = Conversions.ToDate(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(33606), Conversions.ToString(DateAndTime.Now)));
			txtSize1.Text = DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(33626), "");
			txtSize2.Text = DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(33646), "");
			txtSizeOption.Text = DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(33666), ResourceLookup.StringTable.GetString(33696));
			chkDateRange.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(33704), Conversions.ToString(false)));
			chkSizeRange.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(33730), Conversions.ToString(false)));
			chkHidden.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(33756), Conversions.ToString(false)));
			chkSysFiles.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(33778), Conversions.ToString(true)));
			chkSysFolders.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(33804), Conversions.ToString(true)));
			txtDate1.Enabled = chkDateRange.Checked;
			txtDate2.Enabled = chkDateRange.Checked;
			txtSize1.Enabled = chkSizeRange.Checked;
			txtSize2.Enabled = chkSizeRange.Checked;
			txtSizeOption.Enabled = chkSizeRange.Checked;
			PathList.Paths = DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(33834), "");
			ExclusionList.Paths = DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(33854), "");
			ProtectList.Paths = DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(33884), "");
			txtExFileMask.Text = DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(33910), "");
			ActiveTab = TabControl1.TabPages[ResourceLookup.StringTable.GetString(33940)];
			TabControl1.TabPages.RemoveByKey(ResourceLookup.StringTable.GetString(33956));
			TabControl1.TabPages.RemoveByKey(ResourceLookup.StringTable.GetString(33972));
			UpdateOptionControlsVisibility();
			DataStore.Helpers.LogTable = new DataTable();
			DataStore.Helpers.LogTable.Columns.Add(ResourceLookup.StringTable.GetString(33996), Type.GetTypeFromHandle(ResourceHelpers.ResourceTypes.GetTypeHandle(16777219)));
			DataStore.Helpers.LogTable.Columns.Add(ResourceLookup.StringTable.GetString(34018), Type.GetTypeFromHandle(ResourceHelpers.ResourceTypes.GetTypeHandle(16777219)));
			DataStore.Helpers.LogTable.Columns.Add(ResourceLookup.StringTable.GetString(34040), Type.GetTypeFromHandle(ResourceHelpers.ResourceTypes.GetTypeHandle(16777219)));
			DataStore.Helpers.LogTable.Columns.Add(ResourceLookup.StringTable.GetString(34058), Type.GetTypeFromHandle(ResourceHelpers.ResourceTypes.GetTypeHandle(16777219)));
		}
	}
}
