using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data;
using System.Diagnostics;
using System.Collections;
using System.Runtime.CompilerServices;
using DataStore;

namespace LORDALIA
{
	public partial class frmMarking
	{
		private static List<WeakReference> __ENCList = new List<WeakReference>();
		public frmMarking()
		{
			__ENCAddToList(this);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMarking_FormClosing);
			this.Load += new System.EventHandler(this.frmMarking_Load);
			InitializeComponent();
		}
		[DebuggerNonUserCode()]
		private static void __ENCAddToList(object value)
		{
			List<WeakReference> list = __ENCList;
			lock (list)
			{
				if (__ENCList.Count == __ENCList.Capacity)
				{
					int i = 0;
					int num = __ENCList.Count - 1;
					int i2 = i;
					while (i2 <= num)
					{
						WeakReference thisFrmIndex = __ENCList[i2];
						if (thisFrmIndex.IsAlive)
						{
							if (i2 != i)
							{
								__ENCList[i] = __ENCList[i2];
							}
							i++;
						}
						i2++;
					}
					__ENCList.RemoveRange(i, __ENCList.Count - i);
					__ENCList.Capacity = __ENCList.Count;
				}
				__ENCList.Add(new WeakReference(RuntimeHelpers.GetObjectValue(value)));
			}
		}
		string[] R0 = new string[4];
		string[] R1 = new string[4];
		string[] R2 = new string[4];
		string[] R3 = new string[4];

		/// <summary>
		/// R0..R3 hold caption text per option index 0..3; index 2 is empty because Opt3 swaps in
		/// the pattern panel instead of relabelling.
		/// </summary>
		private void frmMarking_Load(object sender, System.EventArgs e)
		{
			R0[0] = "Oznacz pliki:";
			R1[0] = "element do porównania, z pośród jednakowych nazw";
			R2[0] = "Oznacz inne pliki";
			R3[0] = "elementy: pasujące tylko w obrębię grupy zgodności nazw";
			R0[1] = "";
			R1[1] = "elementy: najkrótsze (nazwa pliku)";
			R2[1] = "pasujące tylko w obrębię grupy zgodności nazw";
			R3[1] = "";
			R0[2] = "";
			R1[2] = "";
			R2[2] = "";
			R3[2] = "";
			R0[3] = "";
			R1[3] = "elementy: najkrótszy ścieżek (ciąg znaków)";
			R2[3] = "pasujące tylko wewnętrz grupy";
			R3[3] = "elementy: pasujące tylko w obrębię grupy zgodności nazw";
			this.mrkFolders.SubDirVisible = true;
			// The pattern panel is moved onto the first tab and shown only while Opt3 is checked,
			// and its original tab is then removed at index 2.
			this.pnlPattern.Parent = this.TabPage1;
			this.pnlPattern.Visible = false;
			this.pnlPattern.BringToFront();
			// Set before loading the saved index so the combo has a valid selection; a stored
			// value outside 0..2 would make the SelectedIndex assignment throw.
			this.cmbColName.SelectedIndex = 0;
			this.TabControl1.TabPages.RemoveAt(2);
			this.mrkFolders.Paths = Helpers.AppSettings.GetSetting("mrkFolders_Paths", "");
			this.mrkFolders.SubFolders = Conversions.ToBoolean(Helpers.AppSettings.GetSetting("mrkFolders_SubFolders", Conversions.ToString(true)));
			this.Opt1.Checked = Conversions.ToBoolean(Helpers.AppSettings.GetSetting("Opt1", Conversions.ToString(true)));
			this.Opt2.Checked = Conversions.ToBoolean(Helpers.AppSettings.GetSetting("Opt2", Conversions.ToString(false)));
			this.Opt3.Checked = Conversions.ToBoolean(Helpers.AppSettings.GetSetting("Opt3", Conversions.ToString(false)));
			this.Opt4.Checked = Conversions.ToBoolean(Helpers.AppSettings.GetSetting("Opt4", Conversions.ToString(false)));
			this.MarkOpt1.Checked = Conversions.ToBoolean(Helpers.AppSettings.GetSetting("MarkOpt1", Conversions.ToString(true)));
			this.MarkOpt2.Checked = Conversions.ToBoolean(Helpers.AppSettings.GetSetting("MarkOpt2", Conversions.ToString(false)));
			this.cmbColName.SelectedIndex = Conversions.ToInteger(Helpers.AppSettings.GetSetting("cmbColName", Conversions.ToString(0)));
			this.chk1.Checked = Conversions.ToBoolean(Helpers.AppSettings.GetSetting("chkCaseSens", Conversions.ToString(false)));
			this.txt1.Text = Helpers.AppSettings.GetSetting("txtpattern", "");
			// Marking is only possible while Helpers.IsRunning is true; otherwise the lnkFree
			// label is shown instead.
			this.btnMark.Enabled = Helpers.IsRunning;
			this.lnkFree.Visible = !Helpers.IsRunning;
		}

		/// <summary>
		/// Every control state restored in Load is written back under the same key here, then the
		/// settings file is saved once.
		/// </summary>
		private void frmMarking_FormClosing(object sender, FormClosingEventArgs e)
		{
			Helpers.AppSettings.SetSetting("mrkFolders_Paths", mrkFolders.Paths);
			Helpers.AppSettings.SetSetting("mrkFolders_SubFolders", Conversions.ToString(mrkFolders.SubFolders));
			Helpers.AppSettings.SetSetting("Opt1", Conversions.ToString(Opt1.Checked));
			Helpers.AppSettings.SetSetting("Opt2", Conversions.ToString(Opt2.Checked));
			Helpers.AppSettings.SetSetting("Opt3", Conversions.ToString(Opt3.Checked));
			Helpers.AppSettings.SetSetting("Opt4", Conversions.ToString(Opt4.Checked));
			Helpers.AppSettings.SetSetting("MarkOpt1", Conversions.ToString(MarkOpt1.Checked));
			Helpers.AppSettings.SetSetting("MarkOpt2", Conversions.ToString(MarkOpt2.Checked));
			Helpers.AppSettings.SetSetting("cmbColName", Conversions.ToString(this.cmbColName.SelectedIndex));
			Helpers.AppSettings.SetSetting("chkCaseSens", Conversions.ToString(chk1.Checked));
			Helpers.AppSettings.SetSetting("txtpattern", txt1.Text);
			Helpers.AppSettings.SaveFile();
		}

		private void Opt1_CheckedChanged(object sender, EventArgs e)
		{
			MarkOpt1.Text = R0[0];
			MarkOpt2.Text = R2[0];
			lbl1.Text = R1[0];
			lbl2.Text = R3[0];
		}

		private void Opt2_CheckedChanged(object sender, EventArgs e)
		{
			MarkOpt1.Text = R0[1];
			MarkOpt2.Text = R2[1];
			lbl1.Text = R1[1];
			lbl2.Text = R3[1];
		}

		private void Opt3_CheckedChanged(object sender, EventArgs e)
		{
			pnlPattern.Visible = Opt3.Checked;
		}

		private void Opt4_CheckedChanged(object sender, EventArgs e)
		{
			MarkOpt1.Text = R0[3];
			MarkOpt2.Text = R2[3];
			lbl1.Text = R1[3];
			lbl2.Text = R3[3];
		}

		private void btnMark_Click(object sender, EventArgs e)
		{
			string criteria = "";
			btnMark.Enabled = false;
			int m = 0;
			long sze = 0;
			// Branch selection depends on the tab caption text, including its trailing space;
			// renaming the tab changes which mode runs.
			if (Operators.CompareString(this.TabControl1.SelectedTab.Text, "Ścieżki ", false) == 0)
			{
				criteria = "Marked";
				if (this.mrkFolders.SubFolders)
				{
					criteria += " - podfoldery";
				}

				var pths = Strings.Split(this.mrkFolders.Paths, Helpers.sSplChr);
				PathFilter filter = null;

				foreach (var pth in pths)
				{
					// Each filter is seeded from the previous one only to be overwritten next
					// line, so every folder in the list is matched on its own pattern.
					filter = new PathFilter(filter);
					filter.FolderPattern = pth;
					// A trailing backslash is forced so "C:\a" cannot match "C:\ab\" in the
					// Contains test, and equality compares against paths stored with a trailing
					// separator.
					if (!filter.FolderPattern.EndsWith("\\"))
					{
						filter.FolderPattern = filter.FolderPattern + "\\";
					}

					// An empty entry from the split becomes "\" of length 1 and is skipped, so a
					// trailing separator in Paths does not mark every file.
					if (filter.FolderPattern.Length > 1)
					{
						IEnumerable<FilesData> query;
						if (this.mrkFolders.SubFolders)
						{
							// With subfolders on, any path containing the folder text matches;
							// otherwise the path must equal it, ignoring case through ToLower on
							// both sides.
							query = Helpers.FoundFiles.Where(filter.MatchesContains);
						}
						else
						{
							query = Helpers.FoundFiles.Where(filter.MatchesEquals);
						}

						foreach (var x in query)
						{
							if (x.RowState == FilesData.eRowState.Normal)
							{
								x.Mark = true;
								m++;
								sze += x.FileSize;
							}
						}
					}
				}
			}
			else
			{
				// Stays null when Opt3 is the checked option, because that branch marks files
				// directly and never builds groups.
				IEnumerable<IEnumerable<FilesData>> o = null;
				if (Opt1.Checked)
				{
					if (MarkOpt1.Checked)
					{
						// Rows are sorted before grouping; GroupBy keeps the source order inside
						// each group, so the first element of every group is the newest file.
						// Reversing to OrderBy below makes the oldest the kept one.
						o = Helpers.FoundFiles.Where(x => x.RowState == FilesData.eRowState.Normal).OrderByDescending(x => x.DateTime).GroupBy(x => x.Group, (Grp, Group) => new {Grp, Group}).Where(p => p.Group.Count() > 1).Select(p => p.Group);
						criteria = "kategoria: " + MarkOpt1.Text + " - " + lbl1.Text + " - najkrótszy";
					}
					else
					{
						o = Helpers.FoundFiles.Where(x => x.RowState == FilesData.eRowState.Normal).OrderBy(x => x.DateTime).GroupBy(x => x.Group, (Grp, Group) => new {Grp, Group}).Where(p => p.Group.Count() > 1).Select(p => p.Group);
						criteria = "kategoria: " + MarkOpt2.Text + " - " + lbl2.Text + " - najkrótsze";
					}
				}

				if (Opt2.Checked)
				{
					if (MarkOpt1.Checked)
					{
						// Same pattern keyed on FileSize: descending keeps the largest file per
						// group, ascending keeps the smallest.
						o = Helpers.FoundFiles.Where(x => x.RowState == FilesData.eRowState.Normal).OrderByDescending(x => x.FileSize).GroupBy(x => x.Group, (Grp, Group) => new {Grp, Group}).Where(p => p.Group.Count() > 1).Select(p => p.Group);
						criteria = "kategoria: " + MarkOpt1.Text + " - " + lbl1.Text + " - najdłuższy";
					}
					else
					{
						o = Helpers.FoundFiles.Where(x => x.RowState == FilesData.eRowState.Normal).OrderBy(x => x.FileSize).GroupBy(x => x.Group, (Grp, Group) => new {Grp, Group}).Where(p => p.Group.Count() > 1).Select(p => p.Group);
						criteria = "kategoria: " + MarkOpt2.Text + " - " + lbl2.Text + " - najdłuższe";
					}
				}

				if (Opt3.Checked)
				{
					criteria = "kategoria: ." + this.cmbColName.Text;
					string ff = "";
					// Unlike the grouped modes, this walks every found file regardless of group,
					// so a match can mark all copies in a group.
					foreach (var fd in Helpers.FoundFiles)
					{
						if (cmbColName.SelectedIndex == 0)
						{
							ff = fd.FileName;
						}
						else if (cmbColName.SelectedIndex == 1)
						{
							ff = fd.Ext;
						}
						else if (cmbColName.SelectedIndex == 2)
						{
							ff = fd.Path;
						}

						if (chk1.Checked)
						{
							// LikeString with the Binary method is case sensitive, so lowering
							// both sides makes this branch case insensitive even though the
							// setting key is named chkCaseSens.
							if (LikeOperator.LikeString(Strings.LCase(ff), Strings.LCase(txt1.Text), CompareMethod.Binary))
							{
								if (fd.RowState == FilesData.eRowState.Normal)
								{
									fd.Mark = true;
									m++;
									sze += fd.FileSize;
								}
							}
						}
						else if (LikeOperator.LikeString(ff, txt1.Text, CompareMethod.Binary))
						{
							if (fd.RowState == FilesData.eRowState.Normal)
							{
								fd.Mark = true;
								m++;
								sze += fd.FileSize;
							}
						}
					}
				}

				if (Opt4.Checked)
				{
					if (MarkOpt1.Checked)
					{
						// Ordering uses the file name length, so with names "a.txt" (5) and
						// "copy.txt" (8), descending keeps "copy.txt" and marks "a.txt".
						o = Helpers.FoundFiles.Where(x => x.RowState == FilesData.eRowState.Normal).OrderByDescending(x => Strings.Len(x.FileName)).GroupBy(x => x.Group, (Grp, Group) => new {Grp, Group}).Where(p => p.Group.Count() > 1).Select(p => p.Group);
						criteria = "kategoria: " + MarkOpt1.Text + " - " + lbl1.Text + " - od ostatniego";
					}
					else
					{
						o = Helpers.FoundFiles.Where(x => x.RowState == FilesData.eRowState.Normal).OrderBy(x => Strings.Len(x.FileName)).GroupBy(x => x.Group, (Grp, Group) => new {Grp, Group}).Where(p => p.Group.Count() > 1).Select(p => p.Group);
						criteria = "kategoria: " + MarkOpt2.Text + " - " + lbl2.Text + " - od ostatniego";
					}
				}

				// Shared by the Opt1, Opt2 and Opt4 branches: each yielded group is already
				// sorted, so skipping its first element keeps exactly one file per group and marks
				// the rest. Groups with a single normal row were filtered out, so a lone file is
				// never marked here.
				if (o is object)
				{
					foreach (var v in o)
					{
						bool first = true;
						foreach (var i in v)
						{
							if (first)
							{
								first = false;
							}
							else if (i.RowState == FilesData.eRowState.Normal)
							{
								i.Mark = true;
								m++;
								sze += i.FileSize;
							}
						}
					}
				}
			}

			// The grid is refreshed before the summary so the new marks are visible while the
			// message is shown.
			Host.AppHost.DialogFactory.GetResultForm().CtlGridView1.RefreshMe();
			if (this.Opt3.Checked | Operators.CompareString(this.TabControl1.SelectedTab.Text, "Pliki ", false) == 0)
			{
				Helpers.ShowMessage("Znaleziono pliki:" + Conversions.ToString(m) + " pliki oz." + Helpers.FormatFileSize(sze), Helpers.MessageIcon.Information, "", false, criteria);
			}
			else
			{
				Helpers.ShowMessage("Znaleziono grup:" + Conversions.ToString(m) + " grupy, przewidywany rozmiar do usunięcia" + Helpers.FormatFileSize(sze), Helpers.MessageIcon.Information, "", false, criteria);
			}

			btnMark.Enabled = true;
		}

		/// <summary>
		/// Holds one folder pattern and offers the two match tests used as Where predicates.
		/// </summary>
		internal class PathFilter
		{
			public string FolderPattern;
			public PathFilter(PathFilter other)
			{
				if (other is object)
				{
					this.FolderPattern = other.FolderPattern;
				}
			}

			public PathFilter()
			{
			}

			public bool MatchesContains(FilesData x)
			{
				return x.Path.ToLower().Contains(this.FolderPattern.ToLower());
			}

			public bool MatchesEquals(FilesData x)
			{
				return Operators.CompareString(x.Path.ToLower(), this.FolderPattern.ToLower(), false) == 0;
			}
		}
	}
}
