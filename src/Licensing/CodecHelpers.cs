using System;
using System.IO;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace Licensing
{
    /// <summary>
    /// This machine's identity and the ciphers the licence is stored and signed with.
    /// </summary>
    internal static class CodecHelpers
    {
        [DllImport("kernel32.dll", EntryPoint = "GetVolumeInformationW", CharSet = CharSet.Unicode, ExactSpelling = true, SetLastError = true)]
        private static extern bool GetVolumeInformation(string rootPath, StringBuilder volumeName, int volumeNameSize, out uint serialNumber, out uint maxComponentLength, out uint flags, StringBuilder fileSystemName, int fileSystemNameSize);

        /// <summary>
        /// The terminal id shown to the user and bound into every licence: the first 16 digits of
        /// the machine id.
        /// </summary>
        internal static string AppDir(bool formatted)
        {
            return GetMachineId(formatted).Substring(0, 16);
        }

        internal static string GetMachineId(bool formatted)
        {
            return ComputeSignature(GetProcessorId() + "-" + RtnHdVolumeSerialNo(formatted) + "-" + GetMacAddress());
        }

        /// <summary>
        /// SHA-256 of the text in hex: never empty, so it never equals an absent registration.
        /// </summary>
        internal static string ComputeSignature(string text)
        {
            using (var sha = SHA256.Create())
            {
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(text ?? ""))).Replace("-", "");
            }
        }

        /// <summary>
        /// Signs a licence text for this terminal; the result cannot be turned back into the text.
        /// </summary>
        internal static string Encr(string text)
        {
            return ComputeSignature(AppDir(false) + "|" + text);
        }

        /// <summary>
        /// XORs each character with the key (this terminal's id when the key is empty); applying it
        /// twice gives the text back, so the same call stores and reads a value.
        /// </summary>
        internal static string DecTxt(string text, string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                key = AppDir(false);
            }
            var result = new StringBuilder(text.Length);
            for (int i = 0; i < text.Length; i++)
            {
                result.Append((char)(text[i] ^ key[i % key.Length]));
            }
            return result.ToString();
        }

        /// <summary>
        /// The licence server's answer to a typed activation code. There is no licence server here and
        /// no code is verified: the answer is empty, which no branch of the activation accepts.
        /// </summary>
        internal static string DecodeQuick(string code)
        {
            return "";
        }

        internal static string RtnHdVolumeSerialNo(bool formatted)
        {
            uint serial, maxLength, flags;
            if (!GetVolumeInformation(Environment.GetEnvironmentVariable("SystemDrive") + @"\", null, 0, out serial, out maxLength, out flags, null, 0))
            {
                return "";
            }
            return formatted ? serial.ToString("X8").Insert(4, "-") : serial.ToString("X8");
        }

        internal static string GetProcessorId()
        {
            try
            {
                using (var searcher = new ManagementObjectSearcher("SELECT ProcessorId FROM Win32_Processor"))
                {
                    foreach (ManagementObject processor in searcher.Get())
                    {
                        return Convert.ToString(processor["ProcessorId"]);
                    }
                }
            }
            catch (NotImplementedException)
            {
                // No WMI under Mono: the processor's signature as the kernel reports it.
                string[] fields = { "vendor_id", "cpu family", "model", "stepping", "CPU implementer", "CPU variant", "CPU part", "CPU revision" };
                var lines = File.ReadAllLines("/proc/cpuinfo").TakeWhile(l => l.Trim().Length > 0).Select(l => l.Split(':'));
                return string.Join("-", lines.Where(l => fields.Contains(l[0].Trim())).Select(l => l[1].Trim()));
            }
            return "";
        }

        internal static string GetMacAddress()
        {
            var adapter = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.GetPhysicalAddress().GetAddressBytes().Length > 0);
            return adapter == null ? "" : adapter.GetPhysicalAddress().ToString();
        }
    }
}
