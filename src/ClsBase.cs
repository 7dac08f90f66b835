/*
 * Implements the standard dispose pattern: Dispose() runs Dispose(true) and stops the finalizer,
 * and the finalizer runs Dispose(false). Subclasses override Dispose(bool) and then call this
 * base, which only sets the guard flag.
 */
using System;
using Microsoft.Win32.SafeHandles;

namespace AccountDiary
{
    public class ClsBase : IDisposable
    {
        protected bool ClsBasedisposed;

        public ClsBase()
        {
            ClsBasedisposed = false;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (ClsBasedisposed) return;
            ClsBasedisposed = true;
        }

        // デストラクタ
        ~ClsBase()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            // Disposeメソッドが終わるとは同時にガベージコレクタはファイナライザを呼ばない
            Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
}
