/*
 * Detects changes to a file by saving the SHA-256 digest of its bytes beside it and later
 * comparing a fresh digest with it. WriteHash must follow every write of the file, or IsHashOK
 * reports it as changed.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace MySEB
{
    public class cls_MaHoa
    {
        // Mã băm SHA-256 (hex) của file, lưu ở file .hash bên cạnh
        static string Hash(string file)
        {
            // BitConverter gives uppercase byte pairs joined by dashes; dropping the dashes leaves
            // 64 hex characters, the same text on every run for the same bytes.
            using (SHA256 sha = SHA256.Create())
                return BitConverter.ToString(sha.ComputeHash(File.ReadAllBytes(file))).Replace("-", "");
        }

        public void WriteHash(string file)
        {
            File.WriteAllText(file + ".hash", Hash(file));
        }

        public bool IsHashOK(string file)
        {
            if (!File.Exists(file) || !File.Exists(file + ".hash")) return false;
            // An exact string comparison, so any changed byte in the file or in its .hash text
            // gives false.
            return File.ReadAllText(file + ".hash") == Hash(file);
        }
    }
}
