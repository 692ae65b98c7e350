/*
 * Keeps string settings in a Hashtable and stores it as a gzip-compressed BinaryFormatter stream
 * under the user's application data folder. OpenFile must run first: it builds the target path
 * into APPDATA and loads any existing file, and SaveFile writes back to that path. Both steps use
 * a temporary file between the serialized and compressed forms. When ApplicationSettings.Portable
 * is set, nothing is loaded or saved, so values live only in memory. Load and save errors are
 * shown in a message box rather than thrown.
 */
using System;
using System.Collections;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace LORDALIA
{

    public class MySettings
    {

        private string SettingsFileName = "LORDALIA_lenilistings";
        private Hashtable Settings;
        /// <summary>
        /// Empty until OpenFile runs; after that it holds the full path of the settings file.
        /// </summary>
        private string APPDATA = "";


        public MySettings()
        {

            SettingsFileName = "LORDALIA_lenilistings";
            Settings = new Hashtable();
            APPDATA = "";

        }

        public void OpenFile(string FileName)
        {

            if (!ApplicationSettings.Portable)
            {
                try
                {
                    this.APPDATA = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

                    if (!Directory.Exists(this.APPDATA + "\\LORDALIA_ZENDEVEL"))
                    {
                        Directory.CreateDirectory(this.APPDATA + "\\LORDALIA_ZENDEVEL");
                    }

                    if (!Directory.Exists(this.APPDATA + "\\LORDALIA_ZENDEVEL\\" + SettingsFileName))
                    {
                        Directory.CreateDirectory(this.APPDATA + "\\LORDALIA_ZENDEVEL\\" + SettingsFileName);
                    }

                    // Example: FileName "a.dat" gives
                    // <AppData>\LORDALIA_ZENDEVEL\LORDALIA_lenilistings\a.dat. The path is rebuilt
                    // from the folder on each call, so repeated calls do not stack segments.
                    this.APPDATA += "\\LORDALIA_ZENDEVEL\\" + SettingsFileName + "\\" + FileName;

                    // A missing file leaves the current settings untouched but keeps APPDATA
                    // pointing at it, so a later SaveFile creates the file.
                    if (!File.Exists(this.APPDATA)) return;

                    // The table is cleared before reading, so a failed read leaves it empty rather
                    // than holding the previous contents.
                    Settings = new Hashtable();

                    string tempfile = Path.GetTempFileName();
                    try
                    {
                        using (FileStream FileIn = File.Open(this.APPDATA, FileMode.Open))
                        {
                            using (FileStream FileOut = File.Create(tempfile))
                            {
                                using (GZipStream Decompressor = new GZipStream(FileIn, CompressionMode.Decompress))
                                {
                                    Decompressor.CopyTo(FileOut);
                                }
                            }
                        }

                        using (FileStream file = new FileStream(tempfile, FileMode.Open))
                        {
                            BinaryFormatter binary = new BinaryFormatter();
                            // Only types accepted by SettingsBinder can be read; any other type
                            // name throws, and the catch below reports it.
                            binary.Binder = new SettingsBinder();
                            Settings = (Hashtable)binary.Deserialize(file);
                        }
                    }
                    finally
                    {
                        File.Delete(tempfile);
                    }


                }
                catch (Exception)
                {
                    Interaction.MsgBox("LORDALIA_ZENDEVEL settings file failed to load: " + APPDATA);
                }
            }

        }
        public void SaveFile()
        {

            if (!ApplicationSettings.Portable)
            {
                string TmpFile = Path.GetTempFileName();
                try
                {

                    using (FileStream u = new FileStream(TmpFile, FileMode.Create))
                    {
                        BinaryFormatter binary = new BinaryFormatter();
                        binary.Serialize(u, Settings);
                    }

                    using (FileStream FileIn = new FileStream(TmpFile, FileMode.Open))
                    {
                        // File.Create truncates any existing settings file. If APPDATA is still
                        // empty because OpenFile never ran, this throws and the catch reports the
                        // failure.
                        using (FileStream FileOut = File.Create(APPDATA))
                        {
                            // The compressor is disposed before FileOut, so the gzip trailer is
                            // written before the file closes.
                            using (GZipStream Compressor = new GZipStream(FileOut, CompressionMode.Compress))
                            {
                                FileIn.CopyTo(Compressor);
                            }
                        }
                    }

                    File.Delete(TmpFile);
                }
                catch (Exception)
                {
                    Interaction.MsgBox("LORDALIA_ZENDEVEL settings file failed to save: " + TmpFile + "\r\n" + "Target: " + APPDATA);
                    File.Delete(TmpFile);
                }
            }

        }

        public string GetSetting(string Key, string DefaultValue = "")
        {

            if (!Settings.ContainsKey(Key))
            {
                return DefaultValue;
            }

            // Stored values are converted to string. A null key makes the Hashtable throw at
            // ContainsKey above.
            return Conversions.ToString(Settings[Key]);

        }
        public void SetSetting(string Key, string Value)
        {

            if (!Settings.ContainsKey(Key))
            {
                Settings.Add(Key, Value);
            }
            else
            {
                Settings[Key] = Value;
            }

        }

        /// <summary>
        /// Limits deserialization to Hashtable, string and object[], matched by full type name; the
        /// assembly name is ignored.
        /// </summary>
        private sealed class SettingsBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(Hashtable).FullName) return typeof(Hashtable);
                if (typeName == typeof(string).FullName) return typeof(string);
                if (typeName == typeof(object[]).FullName) return typeof(object[]);
                throw new SerializationException("Unexpected type in settings file: " + typeName);
            }
        }

    }


}
