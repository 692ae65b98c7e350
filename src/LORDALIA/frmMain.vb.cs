/*
 * Finds duplicate files among the scan results in vScans.foundFiles in one of two ways. The first
 * matches files on a key built from the chosen name, extension, size and date fields. The second
 * matches on size first and then on a keyed SHA-1 hash of each file's content. Both ways build a
 * SortItem key on each FilesData, keep only keys shared by two or more files, number each
 * surviving set, mark items under a protected path and add them to DataStore.Helpers.FoundFiles,
 * counting every copy after the first in ProcessedCount and TotalBytes. The cached hashing pass
 * reuses hashes stored in UserSettings by path, and saves that file only after GetCachedHash sets
 * IsInitialized.
 */
using System;
using System.IO;
using System.Text;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Management;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;

namespace LORDALIA
{
	public partial class frmMain
	{

		/// <summary>
		/// Matches files on metadata alone and never opens them. It does nothing unless
		/// ResourceLookup.StringTable.Check(504) returns true.
		/// </summary>
		private void GroupDuplicates()
		{
			int y = 0;

			if (ResourceLookup.StringTable.Check(504)) {
				foreach (FilesData Item in vScans.foundFiles) {
					if (chkSameName2.Checked) {
						// The name option assigns the key, while the other options append to it,
						// so with every option checked the key is the lower-cased name, then the
						// extension, then the size text, then the date text.
						Item.SortItem = Item.FileName.ToLower();
					}

					if (chkSameExt2.Checked) {
						Item.SortItem += Item.Ext.ToLower();
					}

					if (chkSameSize2.Checked) {
						Item.SortItem += Item.FileSize.ToString().ToLower();
					}

					if (chkSameDt2.Checked) {
						try {
							Item.SortItem += Item.DateTime.ToString().ToLower();
						} catch (Exception e) {
							Item.SortItem += Item.DateTime.ToString().ToLower();
						}
					}
				}

                // grp groups by key. GrpItems flattens only groups with more than one member.
                // LstResults sorts them so that members of one key sit side by side.
                var grp = vScans.foundFiles.GroupBy(s => s.SortItem);
                var GrpItems = grp.Where(n => n.Count() > 1).SelectMany(i => i).ToList();
                var LstResults = GrpItems.OrderBy(o => o.SortItem).ToList();
                int x = 0;
                // Regrouping the sorted list gives the same sets as before, now in key order, so
                // group numbers rise with the key. The count filter again keeps only sets of two
                // or more.
                var find = LstResults.OrderBy(f => f.SortItem).GroupBy(i => i.SortItem, (location, item) => new {Group = item}).Where(x1 => x1.Group.Count() > 1);
                foreach (var f in find) {
                    // Group numbers start at 1 and go up by one for each set.
                    y += 1;
                    bool r = true;
                    foreach (FilesData Item in f.Group) {
                        Item.Group = y;
                        // An item is marked protected when its lower-cased folder path matches any
                        // protected path followed by a table pattern, using Visual Basic Like
                        // rules. The first match ends the search.
                        foreach (string pf in ProtectList.GetPaths) {
                            if (LikeOperator.LikeString(Item.Path.ToLower(), pf.ToLower() + ResourceLookup.StringTable.GetString(38900), CompareMethod.Binary)) {
                                Item.RowState = FilesData.eRowState.Protect;
                                break;
                            }
                        }
                        DataStore.Helpers.FoundFiles.Add(Item);
                        // The first member of a set counts as the copy to keep, and each later
                        // member counts as a spare copy. For example, three 100-byte files add 2
                        // to ProcessedCount and 200 to TotalBytes.
                        if (r) {
                            r = false;
                        } else {
                            ProcessedCount += 1;
                            TotalBytes += Item.FileSize;
                        }
                        // x counts items added across all sets, and checked makes an overflow
                        // throw instead of wrapping.
                        x = checked(x + 1);
                        // Progress is x as a share of vScans.resultCount, so 50 of 200 shows 25.
                        CurrentStatus = ResourceLookup.StringTable.GetString(38906) + Conversions.ToString(x) + ResourceLookup.StringTable.GetString(38968) + Conversions.ToString(vScans.resultCount) + ResourceLookup.StringTable.GetString(38974) + string.Format(ResourceLookup.StringTable.GetString(38982), x / (double)vScans.resultCount * 100);
                        PreviousStatus = string.Format(ResourceLookup.StringTable.GetString(39004), vScans.resultCount, ProcessedCount, DataStore.Helpers.FormatFileSize(TotalBytes));
                    }
				}

			}
		}
		
		/// <summary>
		/// Matches files by content, using stored hashes where they still fit. It does nothing
		/// unless Check(508) returns true.
		/// </summary>
		private void HashDuplicatesWithCache()
		{
			int x = 0;

			if (ResourceLookup.StringTable.Check(508)) {
				UserSettings.OpenFile(ResourceLookup.StringTable.GetString(39126));
				// Cleared here so that only changes flagged by GetCachedHash during this pass lead
				// to the save at the end.
				IsInitialized = false;

				foreach (FilesData Item in vScans.foundFiles) {
					// The key starts from the size and is assigned, so any earlier key is dropped.
					// Only files that share a key are read, so with sizes 10, 10 and 20 only the
					// two 10-byte files get hashed.
					Item.SortItem = Item.FileSize.ToString();
					if (Engines1.chkSameName1.Checked) {
						Item.SortItem += Item.FileName.ToLower();
					}

					if (Engines1.chkSameExt1.Checked) {
						Item.SortItem += Item.Ext.ToLower();
					}

					if (Engines1.chkSameDT1.Checked) {
						try {
							Item.SortItem += Item.DateTime.ToString().ToLower();
						} catch (Exception e) {
							Item.SortItem += Item.DateTime.ToString().ToLower();
						}
					}
				}

                var result = vScans.foundFiles.GroupBy(x1 => x1.SortItem, (location, item) => new {Group = item}).Where(y => y.Group.Count() > 1);
                int q = 0;

                foreach (var r in result) {
                    // ResultFlag is tested before each candidate set. When it is set, the
                    // remaining sets are skipped, while items already added stay and the settings
                    // are still saved.
                    if (ResultFlag) break;

                    foreach (FilesData Item in r.Group) {
                        // Size and date are passed as text and compared as text with the stored
                        // entry.
                        Item.Hash = GetCachedHash(Item.FullPath, Conversions.ToString(Item.FileSize), Conversions.ToString(Item.DateTime));
                        q += 1;
                        // q counts only the files that were hashed, so the percentage can end
                        // below 100.
                        CurrentStatus = ResourceLookup.StringTable.GetString(39188) + Conversions.ToString(q) + ResourceLookup.StringTable.GetString(39250) + Conversions.ToString(vScans.resultCount) + ResourceLookup.StringTable.GetString(39256) + string.Format(ResourceLookup.StringTable.GetString(39264), q / (double)vScans.resultCount * 100);
                    }
                    // Each size group is split again by hash, and only hashes shared by two or
                    // more files count. The numbering in x carries on across all size groups. A
                    // file that could not be read has the error value and is left out.
                    var result2 = r.Group.Where(x2 => x2.Hash != ResourceLookup.StringTable.GetString(57938)).GroupBy(x2 => x2.Hash, (location, item) => new {Group = item}).Where(y => y.Group.Count() > 1);

                    foreach (var r2 in result2) {
                        x += 1;
                        bool nFirst = true;
                        foreach (FilesData Item in r2.Group) {
                            Item.Group = x;
                            foreach (string pf in ProtectList.GetPaths) {
                                if (LikeOperator.LikeString(Item.Path.ToLower(), pf.ToLower() + ResourceLookup.StringTable.GetString(39286), CompareMethod.Binary)) {
                                    Item.RowState = FilesData.eRowState.Protect;
                                    break;
                                }
                            }
                            DataStore.Helpers.FoundFiles.Add(Item);
                            // As in GroupDuplicates, only the second and later files of a set add
                            // to the counters.
                            if (nFirst) {
                                nFirst = false;
                            } else {
                                ProcessedCount += 1;
                                TotalBytes += Item.FileSize;
                            }
                            PreviousStatus = string.Format(ResourceLookup.StringTable.GetString(39292), vScans.resultCount, ProcessedCount, DataStore.Helpers.FormatFileSize(TotalBytes));
                        }
                    }
				}
				// The settings file is written only when some entry was written or flagged in this
				// pass.
				if (IsInitialized)
					UserSettings.SaveFile();

			}
		}
		
		/// <summary>
		/// Returns the hash for path d. A stored entry holds the hash, size and date joined by a
		/// table separator, and it is reused only while size e and date t still match.
		/// </summary>
		private string GetCachedHash(string d, string e, string t)
		{
			string y = null;
			if (ResourceLookup.StringTable.Check(512)) {
				UserSettings.SetSetting(d, y + ResourceLookup.StringTable.GetString(39432) + e + ResourceLookup.StringTable.GetString(39432) + t);
				IsInitialized = true;
			} else {

				bool bData;
                // The cache is skipped when chkCache1 is unchecked or when the lookup returns the
                // default marker, which means no entry is stored for this path. The same table
                // string serves as both the default and the marker.
                if (!Engines1.chkCache1.Checked || Operators.CompareString(UserSettings.GetSetting(d, ResourceLookup.StringTable.GetString(39414)), ResourceLookup.StringTable.GetString(39414), false) == 0) {
					bData = false;
				} else {
					bData = true;
				}
				if (bData) {
					// arr[0] is the hash, arr[1] the size and arr[2] the date, in the order
					// SetSetting writes them.
					string[] arr = Strings.Split(UserSettings.GetSetting(d, ""), ResourceLookup.StringTable.GetString(39432));
					// The non-short-circuit | evaluates both tests, and a change in either the
					// size or the date text forces a new read.
					if (Operators.CompareString(e, arr[1], false) != 0 | Operators.CompareString(t, arr[2], false) != 0) {
						y = DataStore.Helpers.ComputeFileHash(d);
						// A file that could not be read is not cached, so it is read again next time.
						if (y != ResourceLookup.StringTable.GetString(57938))
							UserSettings.SetSetting(d, y + ResourceLookup.StringTable.GetString(39432) + e + ResourceLookup.StringTable.GetString(39432) + t);
						IsInitialized = true;
					} else {
						// The stored hash is returned without opening the file, and IsInitialized
						// is left alone.
						y = arr[0];
					}
				} else {
					// With no usable entry, the file is hashed and a new entry is stored.
					y = DataStore.Helpers.ComputeFileHash(d);
					if (y != ResourceLookup.StringTable.GetString(57938))
						UserSettings.SetSetting(d, y + ResourceLookup.StringTable.GetString(39432) + e + ResourceLookup.StringTable.GetString(39432) + t);
					IsInitialized = true;
				}

			}

			return y;
		}
		
		/// <summary>
		/// Works the same way as HashDuplicatesWithCache but reads every candidate file on each
		/// run, uses this form's own checkboxes and keeps no stored hashes. It runs only when
		/// Check(516) returns true.
		/// </summary>
		private void HashDuplicatesDirect()
		{
			int x = 0;

			if (ResourceLookup.StringTable.Check(516)) {
				foreach (FilesData Item in vScans.foundFiles) {
					Item.SortItem = Item.FileSize.ToString();
					if (chkSameName1.Checked) {
						Item.SortItem += Item.FileName.ToLower();
					}

					if (chkSameExt1.Checked) {
						Item.SortItem += Item.Ext.ToLower();
					}

					if (chkSameDT1.Checked) {
						try {
							Item.SortItem += Item.DateTime.ToString().ToLower();
						} catch (Exception e) {
							Item.SortItem += Item.DateTime.ToString().ToLower();
						}
					}
				}

                var result = vScans.foundFiles.GroupBy(x1 => x1.SortItem, (location, item) => new {Group = item}).Where(y => y.Group.Count() > 1);
                int q = 0;

                foreach (var r in result) {
                    if (ResultFlag) break;

                    foreach (FilesData Item in r.Group) {
                        // Uses this class's ComputeFileHash, which returns the empty string on
                        // failure.
                        Item.Hash = ComputeFileHash(Item.FullPath);
                        q += 1;
                        CurrentStatus = ResourceLookup.StringTable.GetString(39490) + Conversions.ToString(q) + ResourceLookup.StringTable.GetString(39552) + Conversions.ToString(vScans.resultCount) + ResourceLookup.StringTable.GetString(39558) + string.Format(ResourceLookup.StringTable.GetString(39566), q / (double)vScans.resultCount * 100);
                    }
                    // A file that could not be read has the empty hash and is left out, so that
                    // unreadable files are not taken for copies of each other.
                    var result2 = r.Group.Where(x2 => x2.Hash != "").GroupBy(x2 => x2.Hash, (location, item) => new {Group = item}).Where(y => y.Group.Count() > 1);

                    foreach (var r2 in result2) {
                        // Group numbers carry on across all candidate sets, so each hash set gets
                        // its own number.
                        x += 1;
                        bool nFirst = true;

                        foreach (FilesData Item in r2.Group) {
                            Item.Group = x;
                            foreach (string pf in ProtectList.GetPaths) {
                                if (LikeOperator.LikeString(Item.Path.ToLower(), pf.ToLower() + ResourceLookup.StringTable.GetString(39588), CompareMethod.Binary)) {
                                    Item.RowState = FilesData.eRowState.Protect;
                                    break;
                                }
                            }
                            DataStore.Helpers.FoundFiles.Add(Item);
                            if (nFirst) {
                                nFirst = false;
                            } else {
                                ProcessedCount += 1;
                                TotalBytes += Item.FileSize;
                            }
                            PreviousStatus = string.Format(ResourceLookup.StringTable.GetString(39594), vScans.resultCount, ProcessedCount, DataStore.Helpers.FormatFileSize(TotalBytes));
                        }
                    }
				}

			}
		}
		
		/// <summary>
		/// Computes an HMAC-SHA1 over the whole file, keyed with the UTF-16 bytes of a table
		/// string, and returns the result as hex text.
		/// </summary>
		private string ComputeFileHash(string d)
		{
			string e = d;

			try {
				// FileShare.Read lets other readers open the file while it is hashed but refuses
				// writers.
				FileStream x = new FileStream(d, FileMode.Open, FileAccess.Read, FileShare.Read);
				try {
					byte[] keyBytes = new UnicodeEncoding().GetBytes(ResourceLookup.StringTable.GetString(39716));
					using (HMACSHA1 y = new HMACSHA1(keyBytes, true)) {
						// The 20-byte HMAC becomes 20 upper-case hex pairs joined by hyphens, 59
						// characters in all.
						e = BitConverter.ToString(y.ComputeHash(x));
					}
				} finally {
					// The stream is disposed even when hashing throws, before the outer catch
					// runs.
					if (x != null)
						x.Dispose();
				}

				// Removes every occurrence of a table string from the hex text.
				e = e.Replace(ResourceLookup.StringTable.GetString(39740), "");
			} catch (Exception ex) {
				// A failure to open or read the file is logged with its message and path, and the
				// empty string is returned.
				DataStore.Helpers.AddLogEntry(ResourceLookup.StringTable.GetString(39746), ex.Message, d);
				e = "";
			}

			return e;
		}
		
	}
}
