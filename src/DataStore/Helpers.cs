/*
 * Static helpers shared across the program: search-wide state and settings, a row-based event log,
 * modal messages, SHA-1 file hashing, size and duration text, character cleanup, case-insensitive
 * name similarity by edit distance, and reversible Rijndael text encryption. Most text constants,
 * such as separators, format patterns and sentinel results, come from ResourceLookup.StringTable
 * by numeric id. LogTable is the shared state the other methods lean on: ComputeFileHash reports
 * failures through AddLogEntry, so the table must be assigned before any hashing.
 * CalculateSimilarity delegates to LevenshteinDistance, which uses MinOfThree for each cell.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using LORDALIA;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace DataStore
{
    internal static partial class Helpers
    {
        /// <summary>
        /// Result lists created once at type initialisation and shared by every caller of this
        /// class.
        /// </summary>
        public static List<FilesData> FoundFiles = new List<FilesData>();
        public static List<FoldersData> FoundFolders = new List<FoldersData>();
        /// <summary>
        /// Starts null; AddLogEntry writes columns 0 to 3 by position, so this must be assigned a
        /// table with at least four columns, timestamp first, before anything logs, including
        /// ComputeFileHash.
        /// </summary>
        public static DataTable LogTable;
        public static MySettings AppSettings = new MySettings();
        public static ModeKind CurrentMode;
        public static bool IsRunning;
        public static string CurrentFolder;
        public const string ProductCode = "1001";
        public const string AppTitle = "Duplicate File Finder";
        public const string BuildDate = "20130601";
        public const string sSplChr = "*";

        public enum ModeKind
        {
            Duplicates,
            Folders,
            Files,
            Drives
        }

        /// <summary>
        /// Maps message kinds onto frmMsg button sets; members share values, so Ok, Information and
        /// msgError are identical once cast, as are Question and Yes.
        /// </summary>
        public enum MessageIcon
        {
            Ok = frmMsg.MsgBtns.OKOnly,
            Information = frmMsg.MsgBtns.OKOnly,
            Question = frmMsg.MsgBtns.YESNO,
            Yes = frmMsg.MsgBtns.YESNO,
            msgError = frmMsg.MsgBtns.OKOnly
        }

        public static string ComputeFileHash(string path)
        {
            string result;
            string hash = "";

            try
            {
                // FileShare.Read lets other readers keep the file open, but opening fails if
                // another handle already has write access; that failure lands in the catch below.
                using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
                using (var sha = new SHA1CryptoServiceProvider())
                {
                    // The 20-byte digest becomes uppercase hex pairs joined by hyphens before the
                    // looked-up string is removed from it.
                    hash = BitConverter.ToString(sha.ComputeHash(stream));
                }

                result = hash.Replace(ResourceLookup.StringTable.GetString(57900), "");
            }
            catch (Exception ex)
            {
                // Any failure (missing file, no permission, lock) is logged with the path as
                // detail, and a looked-up sentinel is returned, so callers get that value rather
                // than an exception.
                AddLogEntry(ResourceLookup.StringTable.GetString(57906), ex.Message, path);
                result = ResourceLookup.StringTable.GetString(57938);
            }

            return result;
        }

        public static DialogResult ShowMessage(string message, MessageIcon buttons = MessageIcon.Ok, string title = "", bool showBuyNow = false, string boldTitle = "")
        {
            var form = new frmMsg();
            form.CtlForm1.Title = title;
            form.BoldTitle = boldTitle;
            form.txtMsg.Text = message;
            // This cast works because every MessageIcon value is a MsgBtns value.
            form.Buttons = (frmMsg.MsgBtns)buttons;
            form.lnkBuyNow.Visible = showBuyNow;
            // Modal; if no form of the application is active, ActiveForm is null and the dialog is
            // shown without an owner.
            var result = form.ShowDialog(Form.ActiveForm);
            // The result is captured before Close and Dispose, so it survives disposal.
            form.Close();
            form.Dispose();
            return result;
        }

        public static void AddLogEntry(string source, string message, string details = "N/A")
        {
            var row = LogTable.NewRow();
            row[0] = DateTime.Now;
            row[1] = source;
            row[2] = message;
            row[3] = details;
            LogTable.Rows.Add(row);
        }

        public static string EmptyIfNull(string text)
        {
            string result;

            if (string.IsNullOrEmpty(text))
            {
                result = string.Empty;
            }
            else
            {
                result = text;
            }

            return result;
        }

        public static string StripCharacters(string text)
        {
            string result;

            try
            {
                // Each character of this looked-up set is removed separately.
                string removeChars = ResourceLookup.StringTable.GetString(57952);
                string cleaned = text;

                // The loop is 1-based because Strings.Mid counts from 1; the checked short cast
                // throws for a set longer than 32767 characters, and the catch then returns the
                // input unchanged.
                for (short index = 1, lastIndex = checked((short)Strings.Len(removeChars)); index <= lastIndex; index++)
                {
                    cleaned = Strings.Replace(cleaned, Strings.Mid(removeChars, index, 1), "", 1, -1, CompareMethod.Binary);
                }

                // If stripping leaves only spaces, the original text is kept, so a name is never
                // reduced to blank.
                if (Strings.Trim(cleaned) == "")
                {
                    cleaned = text;
                }

                result = cleaned;
            }
            catch (Exception)
            {
                result = text;
            }

            return result;
        }

        public static string FilterCharacters(string text)
        {
            string result;
            string kept = "";
            int index;
            int lastIndex = Strings.Len(text) - 1;

            for (index = 0; index <= lastIndex; index++)
            {
                // Each character is tested alone against a looked-up Like pattern with binary,
                // case-sensitive comparison, and matches are appended in order; empty or null text
                // skips the loop and gives an empty string.
                if (LikeOperator.LikeString(text.Substring(index, 1), ResourceLookup.StringTable.GetString(58024), CompareMethod.Binary))
                {
                    kept += text.Substring(index, 1);
                }
            }

            result = kept;

            return result;
        }

        public static string RemoveTrailingSegment(string text)
        {
            string result;

            // InStr returns 0 when the separator is absent, and the text is then returned whole.
            if (Strings.InStr(text, ResourceLookup.StringTable.GetString(58050)) == 0)
            {
                result = text;
            }
            else
            {
                // Otherwise everything before the last occurrence is kept: with separator S,
                // "aSbSc" becomes "aSb".
                result = text.Substring(0, text.LastIndexOf(ResourceLookup.StringTable.GetString(58050)));
            }

            return result;
        }

        public static string GetSegmentAfterLast(string text)
        {
            string result;
            // InStrRev gives the 1-based position of the last separator, or 0 when there is none,
            // which yields an empty string.
            int position = Strings.InStrRev(text, ResourceLookup.StringTable.GetString(58062));

            if (position == 0)
            {
                result = "";
            }
            else
            {
                // Mid from position + 1 skips that one character: with separator S, "aSbSc" gives
                // "c", and a trailing separator gives an empty string.
                result = Strings.Mid(text, position + 1);
            }

            return result;
        }

        public static string FormatFileSize(long size)
        {
            string result;

            try
            {
                string formatted = "";

                // Thresholds run largest first, so a size takes the biggest unit it reaches; 1536
                // fails the first two tests and gives 1536 / 1024 = 1.5, formatted with the third
                // branch's pattern and suffix.
                if (size >= 1024L * 1024L * 1024L)
                {
                    formatted = Strings.Format((size / 1024.0 / 1024.0 / 1024.0), ResourceLookup.StringTable.GetString(58068)) + ResourceLookup.StringTable.GetString(58082);
                }
                else if (size >= 1024L * 1024L)
                {
                    formatted = Strings.Format((size / 1024.0 / 1024.0), ResourceLookup.StringTable.GetString(58092)) + ResourceLookup.StringTable.GetString(58106);
                }
                else if (size >= 1024L)
                {
                    formatted = Strings.Format((size / 1024.0), ResourceLookup.StringTable.GetString(58116)) + ResourceLookup.StringTable.GetString(58130);
                }
                else if (size < 1024L)
                {
                    formatted = Conversions.ToString(Conversion.Fix(size)) + ResourceLookup.StringTable.GetString(58140);
                }

                result = formatted.ToString();
            }
            catch (Exception)
            {
                result = ResourceLookup.StringTable.GetString(58156);
            }

            return result;
        }

        public static string FormatDuration(TimeSpan duration)
        {
            string result;

            // TotalHours includes whole days and is truncated, so 26 h 5 m shows 26 hours, and 90
            // minutes gives 1.5, hence 1, 30, 0. Durations under an hour, and negative ones, use
            // the minutes-and-seconds format.
            if ((int)duration.TotalHours > 0)
            {
                result = string.Format(ResourceLookup.StringTable.GetString(58174), (int)duration.TotalHours, duration.Minutes, duration.Seconds);
            }
            else
            {
                result = string.Format(ResourceLookup.StringTable.GetString(58218), duration.Minutes, duration.Seconds);
            }

            return result;
        }

        public static int CalculateSimilarity(string name1, string name2)
        {
            int result;
            float distance, length;

            // Names that are blank after trimming spaces score 0; the non-short-circuit |
            // evaluates both tests.
            if (Strings.Len(Strings.Trim(name1)) == 0 | Strings.Len(Strings.Trim(name2)) == 0)
            {
                return 0;
            }
            else if (Strings.LCase(name1) == Strings.LCase(name2))
            {
                return Conversions.ToInteger(ResourceLookup.StringTable.GetString(58248));
            }
            else
            {
                distance = LevenshteinDistance(name1.Trim(), name2.Trim());
                length = Strings.Len(name1.Trim());
            }

            if (length < Strings.Len(name2.Trim()))
            {
                length = Strings.Len(name2.Trim());
            }

            // Guards the division: String.Trim also strips tabs and other whitespace that
            // Strings.Trim leaves, so a trimmed length can reach 0 here.
            if (length == 0f)
            {
                result = 100;
            }
            else
            {
                // The score is the share of the longer name left unchanged: "kitten" against
                // "sitting" has distance 3 and length 7, so 100 - 3/7*100 = 57.14, rounded to 57.
                // It cannot go below 0, because the distance never exceeds the longer length.
                result = checked((int)Math.Round((double)(100f - distance / length * 100f)));
            }

            return result;
        }

        private static int LevenshteinDistance(string source, string target)
        {
            int[,] matrix;
            int sourceLength, targetLength;
            sourceLength = source.Length;
            targetLength = target.Length;
            // Cell [i, j] holds the edit distance between the first i source characters and the
            // first j target characters.
            matrix = new int[sourceLength + 1 + 1, targetLength + 1 + 1];

            int cost;
            int i, j;

            // An empty side costs one insertion per character of the other side.
            if (sourceLength == 0)
            {
                return targetLength;
            }

            if (targetLength == 0)
            {
                return sourceLength;
            }

            // The first column and row hold the cost of deleting or inserting a whole prefix.
            for (i = 0; i <= sourceLength; i++)
                matrix[i, 0] = i;
            for (j = 0; j <= targetLength; j++)
                matrix[0, j] = j;
            for (i = 1; i <= sourceLength; i++)
            {
                for (j = 1; j <= targetLength; j++)
                {
                    // Characters are compared after lowercasing, so case differences cost nothing.
                    if (Strings.LCase(target.Substring(j - 1, 1)) == Strings.LCase(source.Substring(i - 1, 1)))
                        cost = 0;
                    else
                        cost = 1;
                    // Each cell takes the cheapest of deletion, insertion, or substitution or
                    // match; "cat" against "cut" ends at 1 from the single a/u substitution.
                    matrix[i, j] = MinOfThree(matrix[i - 1, j] + 1, matrix[i, j - 1] + 1, matrix[i - 1, j - 1] + cost);
                }
            }

            return matrix[sourceLength, targetLength];
        }

        private static int MinOfThree(int first, int second, int third)
        {
            int result = Math.Min(Math.Min(first, second), third);
            return result;
        }

        public static string EncryptText(string plainText)
        {
            string result;

            // Rijndael with a 256-bit block, wider than AES's 128, in CBC mode; the 32-byte ASCII
            // key and IV match KeySize and BlockSize, and DecryptText must use the same settings
            // to reverse it.
            RijndaelManaged rijndael = new RijndaelManaged();
            // Zero padding fills the last block with zero bytes, which stay in the output of
            // DecryptText.
            rijndael.Padding = PaddingMode.Zeros;
            rijndael.Mode = CipherMode.CBC;
            rijndael.KeySize = 256;
            rijndael.BlockSize = 256;
            byte[] key = Encoding.ASCII.GetBytes("KEY_PLACEHOLDER_0123456789ABCDEF");
            byte[] iv = Encoding.ASCII.GetBytes("IV_PLACEHOLDER__0123456789ABCDEF");
            ICryptoTransform encryptor = rijndael.CreateEncryptor(key, iv);

            var ms = new MemoryStream();
            var cs = new CryptoStream(ms, encryptor, CryptoStreamMode.Write);

            // Text is encoded as ASCII, so characters outside that range become '?' before
            // encryption.
            byte[] data = Encoding.ASCII.GetBytes(plainText);
            cs.Write(data, 0, data.Length);
            // FlushFinalBlock pads and writes the last block; reading ms before it would miss
            // data.
            cs.FlushFinalBlock();

            data = ms.ToArray();
            result = Convert.ToBase64String(data);

            return result;
        }

        public static string DecryptText(string cipherText)
        {
            // Null or empty input returns an empty string without decrypting.
            if (string.IsNullOrEmpty(cipherText))
            {
                return string.Empty;
            }

            RijndaelManaged rijndael = new RijndaelManaged();
            rijndael.Padding = PaddingMode.Zeros;
            rijndael.Mode = CipherMode.CBC;
            rijndael.KeySize = 256;
            rijndael.BlockSize = 256;
            byte[] key = Encoding.ASCII.GetBytes("KEY_PLACEHOLDER_0123456789ABCDEF");
            byte[] iv = Encoding.ASCII.GetBytes("IV_PLACEHOLDER__0123456789ABCDEF");

            ICryptoTransform decryptor = rijndael.CreateDecryptor(key, iv);

            byte[] encrypted = Convert.FromBase64String(cipherText);
            // The buffer is one byte longer than the ciphertext; plaintext is never longer than
            // ciphertext, so the tail the read leaves unfilled stays zero bytes.
            byte[] buffer = new byte[encrypted.Length + 1];

            var ms = new MemoryStream(encrypted);
            var cs = new CryptoStream(ms, decryptor, CryptoStreamMode.Read);
            cs.Read(buffer, 0, buffer.Length);

            // Those zero bytes, together with the padding zeros, decode as NUL characters.
            string decrypted = Encoding.ASCII.GetString(buffer);

            return decrypted.Replace(ResourceLookup.StringTable.GetString(58530), "");
        }
    }
}
