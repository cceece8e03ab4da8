// Stand-in for the maker's IFS2008_Util library: Md5Utils, the password hash.
using System.Security.Cryptography;
using System.Text;

namespace IFS2008_Util
{
    public static class Md5Utils
    {
        /// <summary>The MD5 of the UTF-8 text as 32 lower-case hex digits.</summary>
        public static string MD5Str(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? ""));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash)
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }
}
