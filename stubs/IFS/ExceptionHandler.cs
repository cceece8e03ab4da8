// Stand-in for the maker's IFS library: ExceptionHandler, which hands every reported exception to its subscribers.
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace IFS
{
    public delegate void ThrowException(Exception ex);

    public static class ExceptionHandler
    {
        /// <summary>Raised for every exception passed to Process; frmMain shows it.</summary>
        public static event ThrowException OnThrowException;

        /// <summary>Reports the exception to the subscribers, or in a message box when there are none.</summary>
        public static void Process(Exception ex)
        {
            Trace.WriteLine(ex.ToString());
            ThrowException handler = OnThrowException;
            if (handler != null)
            {
                handler(ex);
            }
            else
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Records the exception without showing it.</summary>
        public static void ProcessNotShowMessage(Exception ex)
        {
            Trace.WriteLine(ex.ToString());
        }
    }
}
