using System;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace LORDALIA
{
	public partial class frmMain
	{

		/// <summary>
		/// Reads the song tags of every found file, then groups the files whose chosen fields are
		/// each at least as similar as their thresholds to the first file of the group.
		/// </summary>
		private void GroupSongData()
		{
			int x = 0;

			foreach (FilesData Item in vScans.foundFiles) {
				if (ResultFlag) return;
				CurrentStatus = Item.FullPath;
				ReadSongData(Item);
			}

			// With empty song data ignored, a file whose chosen fields are all empty joins no group.
			List<FilesData> rest = vScans.foundFiles.FindAll(f => !Engines1.chkIgnoreID3.Checked || !IsSameSong(f, new FilesData()));
			while (rest.Count > 0 && !ResultFlag) {
				FilesData first = rest[0];
				List<FilesData> group = rest.FindAll(f => f == first || IsSameSong(first, f));
				rest.RemoveAll(group.Contains);
				if (group.Count < 2) continue;

				x += 1;
				foreach (FilesData Item in group) {
					Item.Group = x;
					if (ProtectList.GetPaths.Exists(pf => LikeOperator.LikeString(Item.Path.ToLower(), pf.ToLower() + ResourceLookup.StringTable.GetString(38900), CompareMethod.Binary)))
						Item.RowState = FilesData.eRowState.Protect;
					DataStore.Helpers.FoundFiles.Add(Item);
					// The first file of the group is the original; only the others are counted.
					if (Item != first) {
						ProcessedCount += 1;
						TotalBytes += Item.FileSize;
					}
				}
				PreviousStatus = Conversions.ToString(vScans.resultCount) + " / " + Conversions.ToString(ProcessedCount) + " / " + DataStore.Helpers.FormatFileSize(TotalBytes);
			}
		}

		/// <summary>
		/// TagLib throws for files it cannot read (unsupported or corrupt); their song data stays
		/// empty.
		/// </summary>
		private static void ReadSongData(FilesData Item)
		{
			try {
				using (TagLib.File song = TagLib.File.Create(Item.FullPath)) {
					Item.Title = song.Tag.Title ?? "";
					Item.Artist = song.Tag.JoinedPerformers ?? "";
					Item.Album = song.Tag.Album ?? "";
					Item.Genre = song.Tag.JoinedGenres ?? "";
					Item.Length = DataStore.Helpers.FormatDuration(song.Properties.Duration);
					Item.Bitrate = Conversions.ToString(song.Properties.AudioBitrate);
				}
			} catch (Exception) {
			}
		}

		private bool IsSameSong(FilesData a, FilesData b)
		{
			return (!Engines1.chkTitle.Checked || IsSimilarTag(a.Title, b.Title, Engines1.txt_title.Value))
				&& (!Engines1.chkArtist.Checked || IsSimilarTag(a.Artist, b.Artist, Engines1.txt_artist.Value))
				&& (!Engines1.chkAlbum.Checked || IsSimilarTag(a.Album, b.Album, Engines1.txt_album.Value));
		}

		/// <summary>
		/// CalculateSimilarity gives 0 when a value is empty, so an empty value never matches a
		/// filled one; two empty values match.
		/// </summary>
		private static bool IsSimilarTag(string a, string b, decimal threshold)
		{
			return DataStore.Helpers.CalculateSimilarity(a, b) >= threshold || (a.Trim().Length == 0 && b.Trim().Length == 0);
		}
	}
}
