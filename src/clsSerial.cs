// Stand-in for the licence serial store that Program.checkSerial reads (nothing calls it): it keeps
// no id or serial and never produces a valid serial, so that check always refuses.
using System;

namespace BRISANEX
{
    public static class clsSerial
    {
        public static string getID()
        {
            return "";
        }

        public static string getSerial()
        {
            return "";
        }

        public static string createID()
        {
            return Environment.MachineName;
        }

        public static void setID(string id)
        {
        }

        public static void setSerial(string serial)
        {
        }

        public static string createSerial(string id)
        {
            return "";
        }
    }
}
