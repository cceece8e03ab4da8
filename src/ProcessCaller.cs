using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;

namespace BRISANEX
{
    /// <summary>
    /// Chạy một chương trình ngoài không đồng bộ: Start returns at once, the program runs on a
    /// worker thread, and when it ends Completed (or Cancelled, when it could not be run) is
    /// raised on the thread of the form given to the constructor.
    /// </summary>
    public class ProcessCaller
    {
        private ISynchronizeInvoke target;
        private ManualResetEvent doneEvent = new ManualResetEvent(false);

        public string FileName = "";
        public string Arguments = "";
        public event EventHandler Completed;
        public event EventHandler Cancelled;

        public ProcessCaller(ISynchronizeInvoke target)
        {
            this.target = target;
        }

        public void Start()
        {
            Thread t = new Thread(new ThreadStart(run));
            t.IsBackground = true;
            t.Start();
        }

        /// <summary>
        /// Blocks the calling thread until the program has ended.
        /// </summary>
        public void WaitUntilDone()
        {
            doneEvent.WaitOne();
        }

        private void run()
        {
            EventHandler handler = Completed;
            try
            {
                ProcessStartInfo info = new ProcessStartInfo(FileName, Arguments);
                info.UseShellExecute = false;
                info.CreateNoWindow = true;
                using (Process process = Process.Start(info))
                {
                    process.WaitForExit();
                }
            }
            catch (Exception ex)
            {
                IFS.ExceptionHandler.ProcessNotShowMessage(ex);
                handler = Cancelled;
            }
            // The waiting thread is released before the event, so a handler that ends it finds it done.
            doneEvent.Set();
            if (handler != null)
            {
                try
                {
                    if (target != null && target.InvokeRequired)
                    {
                        target.BeginInvoke(handler, new object[] { this, EventArgs.Empty });
                    }
                    else
                    {
                        handler(this, EventArgs.Empty);
                    }
                }
                catch (Exception ex)
                {
                    // The form may have been closed meanwhile.
                    IFS.ExceptionHandler.ProcessNotShowMessage(ex);
                }
            }
        }
    }
}
