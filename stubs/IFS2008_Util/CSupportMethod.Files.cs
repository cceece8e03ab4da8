// Stand-in for the maker's IFS2008_Util library: CSupportMethod's file helpers (encryption, zip, XML objects, registry).
using System;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml.Serialization;
using Microsoft.Win32;

namespace IFS2008_Util
{
    public static partial class CSupportMethod
    {
        /// <summary>
        /// Writes the input encrypted with AES-256 (CBC), the key derived from the password with
        /// PBKDF2. The output starts with the random salt and IV that DecryptFile reads back.
        /// </summary>
        public static void EncryptFile(string fileNameInput, string fileNameOutput, string password)
        {
            byte[] salt = new byte[16];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(salt);
            }
            using (Aes aes = CreateAes(password, salt))
            using (FileStream output = new FileStream(fileNameOutput, FileMode.Create, FileAccess.Write))
            {
                aes.GenerateIV();
                output.Write(salt, 0, salt.Length);
                output.Write(aes.IV, 0, aes.IV.Length);
                using (FileStream input = new FileStream(fileNameInput, FileMode.Open, FileAccess.Read))
                using (CryptoStream crypto = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    input.CopyTo(crypto);
                }
            }
        }

        /// <summary>Reads back a file written by EncryptFile with the same password.</summary>
        public static void DecryptFile(string fileNameInput, string fileNameOutput, string password)
        {
            using (FileStream input = new FileStream(fileNameInput, FileMode.Open, FileAccess.Read))
            {
                byte[] salt = ReadExactly(input, 16);
                byte[] iv = ReadExactly(input, 16);
                using (Aes aes = CreateAes(password, salt))
                {
                    aes.IV = iv;
                    using (CryptoStream crypto = new CryptoStream(input, aes.CreateDecryptor(), CryptoStreamMode.Read))
                    using (MemoryStream plain = new MemoryStream())
                    {
                        // Read whole first, so a wrong password leaves no partial output file.
                        crypto.CopyTo(plain);
                        File.WriteAllBytes(fileNameOutput, plain.ToArray());
                    }
                }
            }
        }

        private static Aes CreateAes(string password, byte[] salt)
        {
            Aes aes = Aes.Create();
            using (Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(password ?? "", salt, 10000))
            {
                aes.Key = key.GetBytes(32);
            }
            return aes;
        }

        private static byte[] ReadExactly(Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n == 0)
                {
                    throw new CryptographicException("The file is not an encrypted file.");
                }
                read += n;
            }
            return buffer;
        }

        /// <summary>Writes a zip archive holding the input file under its own name.</summary>
        public static void ZipFile(string fileNameInput, string fileNameOutput)
        {
            using (FileStream output = new FileStream(fileNameOutput, FileMode.Create, FileAccess.Write))
            using (ZipArchive zip = new ZipArchive(output, ZipArchiveMode.Create))
            using (Stream entry = zip.CreateEntry(Path.GetFileName(fileNameInput), CompressionLevel.Optimal).Open())
            using (FileStream input = new FileStream(fileNameInput, FileMode.Open, FileAccess.Read))
            {
                input.CopyTo(entry);
            }
        }

        /// <summary>Writes the file held in the zip archive (its first entry) to fileNameOutput.</summary>
        public static void Extract(string zipFileName, string fileNameOutput)
        {
            using (ZipArchive zip = new ZipArchive(new FileStream(zipFileName, FileMode.Open, FileAccess.Read), ZipArchiveMode.Read))
            {
                if (zip.Entries.Count == 0)
                {
                    throw new InvalidDataException("The archive " + zipFileName + " is empty.");
                }
                using (Stream entry = zip.Entries[0].Open())
                using (FileStream output = new FileStream(fileNameOutput, FileMode.Create, FileAccess.Write))
                {
                    entry.CopyTo(output);
                }
            }
        }

        /// <summary>An object of the given type read from an XML file written by XmlSerializer.</summary>
        public static object ReadObjectFromXmlFile(string fileName, Type type)
        {
            using (FileStream input = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                return new XmlSerializer(type).Deserialize(input);
            }
        }

        /// <summary>Sets a registry value under HKEY_CURRENT_USER ("CU") or HKEY_LOCAL_MACHINE ("LM"); false when it can't.</summary>
        public static bool WriteRegistryKey(string root, string subKey, string name, object value, RegistryValueKind kind)
        {
            try
            {
                using (RegistryKey key = RootKey(root).CreateSubKey(subKey))
                {
                    key.SetValue(name, value, kind);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>A registry value under "CU" or "LM" as text; "" when it is missing.</summary>
        public static string ReadRegistryKey(string root, string subKey, string name)
        {
            try
            {
                using (RegistryKey key = RootKey(root).OpenSubKey(subKey))
                {
                    object value = key == null ? null : key.GetValue(name);
                    return value == null ? "" : value.ToString();
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        private static RegistryKey RootKey(string root)
        {
            return root == "LM" ? Registry.LocalMachine : Registry.CurrentUser;
        }
    }
}
