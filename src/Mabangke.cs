/*
 * Supplies five distinct short code strings through public fields of an instance.
 */
namespace BRISANEX
{
    public class Mabangke
    {
        /// <summary>
        /// Fields are non-static and writable, so callers need an instance and may change its
        /// values.
        /// </summary>
        public string giaydenghithanhtoanTU_C203 = "BK1";
        public string giaydenghithanhtoanTU_C302 = "BK2";
        public string giaydenghithanhtoanTU_C206 = "BK3";
        public string giaydenghithanhtoanTU_C206CTMT = "BK4";
        public string bangkechungtuthanhtoan = "BK5";
    }
}
