/*
 * Runs a delegate while holding a ReaderWriterLockSlim in read, write or upgradeable-read mode.
 * The lock is released in finally, so an exception from the delegate still frees it and then
 * propagates. The Action overloads wrap the delegate in a Func<bool> and reuse the generic forms.
 */
using System;

namespace Garvovex.RulesEngine.Util
{
    public static class ReaderWriterLockSlimExtensions
    {
        public static T Read<T>(this System.Threading.ReaderWriterLockSlim rwLock, Func<T> readFunc)
        {
            rwLock.EnterReadLock();
            try
            {
                return readFunc.Invoke();
            }
            finally
            {
                rwLock.ExitReadLock();
            }
        }

        public static void Read(this System.Threading.ReaderWriterLockSlim rwLock, Action readAction)
        {
            Read<bool>(rwLock, () =>
            {
                readAction.Invoke();
                return true;
            });
        }
        public static T Write<T>(this System.Threading.ReaderWriterLockSlim rwLock, Func<T> writeFunc)
        {
            rwLock.EnterWriteLock();
            try
            {
                return writeFunc.Invoke();
            }
            finally
            {
                rwLock.ExitWriteLock();
            }
        }

        public static void Write(this System.Threading.ReaderWriterLockSlim rwLock, Action writeAction)
        {
            Write<bool>(rwLock, () =>
            {
                writeAction.Invoke();
                return true;
            });
        }

        public static void UpgradeableRead(this System.Threading.ReaderWriterLockSlim readerWriterLock, Action action)
        {
            // A timeout of -1 waits without limit. If the lock is not entered, the action is
            // skipped and nothing is reported.
            if (readerWriterLock.TryEnterUpgradeableReadLock(-1))
            {
                try
                {
                    action.Invoke();
                }
                finally
                {
                    readerWriterLock.ExitUpgradeableReadLock();
                }
            }
        }
    }
}
