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
			string x = DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(34080), Conversions.ToString(1));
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
			Engines1.chkCache1.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(34108), Conversions.ToString(true)));
			Engines1.chkEmails.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(34132), Conversions.ToString(true)));
			Engines1.chkContacts.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(34156), Conversions.ToString(false)));
			Engines1.chkTitle.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(34180), Conversions.ToString(true)));
			Engines1.chkArtist.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(34204), Conversions.ToString(true)));
			Engines1.chkAlbum.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(34228), Conversions.ToString(true)));
			Engines1.chkIgnoreID3.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(34252), Conversions.ToString(false)));
			Engines1.txt_title.Value = Conversions.ToDecimal(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(34276), Conversions.ToString(95)));
			Engines1.txt_artist.Value = Conversions.ToDecimal(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(34296), Conversions.ToString(95)));
			Engines1.txt_album.Value = Conversions.ToDecimal(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(34318), Conversions.ToString(95)));
			chkSameName1.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(34338), Conversions.ToString(false)));
			chkSameExt1.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(34366), Conversions.ToString(false)));
			chkSameDT1.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(34392), Conversions.ToString(false)));
			chkSameName2.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(34416), Conversions.ToString(true)));
			chkSameExt2.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(34444), Conversions.ToString(true)));
			chkSameSize2.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(34470), Conversions.ToString(true)));
			chkSameDt2.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(34498), Conversions.ToString(true)));
			Engines1.chkCache1.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(34522), Conversions.ToString(true)));
			Engines1.chkEmails.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(34544), Conversions.ToString(true)));
			Engines1.chkContacts.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(34566), Conversions.ToString(false)));
			Engines1.chkTitle.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(34592), Conversions.ToString(true)));
			Engines1.chkArtist.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(34612), Conversions.ToString(true)));
			Engines1.chkAlbum.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(34634), Conversions.ToString(true)));
			Engines1.chkIgnoreID3.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(34654), Conversions.ToString(false)));
			Engines1.chkFolderName.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(34682), Conversions.ToString(true)));
			Engines1.chkFolderSize.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(34712), Conversions.ToString(true)));
			txtFileMask.Text = DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(34742));
			txtDate1.Value = Conversions.ToDate(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(34768), Conversions.ToString(DateAndTime.Now)));
			txtDate2.Value = Conversions.ToDate(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(34788), Conversions.ToString(DateAndTime.Now)));
			txtSize1.Text = DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(34808), "");
			txtSize2.Text = DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(34828), "");
			txtSizeOption.Text = DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(34848), ResourceLookup.StringTable.GetString(26858));
			chkDateRange.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(34878), Conversions.ToString(false)));
			chkSizeRange.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(34904), Conversions.ToString(false)));
			chkHidden.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(34930), Conversions.ToString(false)));
			chkSysFiles.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(34952), Conversions.ToString(true)));
			chkSysFolders.Checked = Conversions.ToBoolean(DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(34978), Conversions.ToString(true)));
			txtDate1.Enabled = chkDateRange.Checked;
			txtDate2.Enabled = chkDateRange.Checked;
			txtSize1.Enabled = chkSizeRange.Checked;
			txtSize2.Enabled = chkSizeRange.Checked;
			txtSizeOption.Enabled = chkSizeRange.Checked;
			PathList.Paths = DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(35008), "");
			ExclusionList.Paths = DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(35028), "");
			ProtectList.Paths = DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(35058), "");
			txtExFileMask.Text = DataStore.Helpers.AppSettings.GetSetting(ResourceLookup.StringTable.GetString(35084), "");
			ActiveTab = tabLog;
			TabControl1.TabPages.Remove(tabLog);
			TabControl1.TabPages.Remove(tabSetting);
			UpdateOptionControlsVisibility();
			DataStore.Helpers.LogTable = new DataTable();
			DataStore.Helpers.LogTable.Columns.Add(ResourceLookup.StringTable.GetString(33996), Type.GetTypeFromHandle(ResourceHelpers.ResourceTypes.GetTypeHandle(16777219)));
			DataStore.Helpers.LogTable.Columns.Add(ResourceLookup.StringTable.GetString(34018), Type.GetTypeFromHandle(ResourceHelpers.ResourceTypes.GetTypeHandle(16777219)));
			DataStore.Helpers.LogTable.Columns.Add(ResourceLookup.StringTable.GetString(34040), Type.GetTypeFromHandle(ResourceHelpers.ResourceTypes.GetTypeHandle(16777219)));
			DataStore.Helpers.LogTable.Columns.Add(ResourceLookup.StringTable.GetString(34058), Type.GetTypeFromHandle(ResourceHelpers.ResourceTypes.GetTypeHandle(16777219)));
		}
	}
}
