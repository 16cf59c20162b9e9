/*
 * Detects another running instance through a mutex named by a GUID.
 */
namespace BrineRen.DatabaseService.Tools.SingleApp
{
    using System;
    using System.Threading;

    public class SingleInstance
    {
        private const int WAIT_TIME = 0x3e8;
        private Mutex _mutex;

        public SingleInstance(Guid guid)
        {
            this._mutex = new Mutex(false, guid.ToString());
        }

        public void Dispose()
        {
            this._mutex.ReleaseMutex();
            this._mutex.Close();
        }

        public bool IsRunning
        {
            get
            {
                // A successful wait means there is no other owner, and this instance keeps the
                // mutex until Dispose releases it.
                return !this._mutex.WaitOne(WAIT_TIME, true);
            }
        }
    }
}
