using System;
using System.Threading.Tasks;

namespace Brimeto.Ssi.DriverCommon
{
    /// <summary>
    /// Runs blocking operations as Begin/End pairs.
    /// </summary>
    public static class AsyncHelper
    {
        /// <summary>
        /// Starts <paramref name="method"/> on the thread pool; <paramref name="callback"/> is
        /// called when it has finished.
        /// </summary>
        public static IAsyncResult BeginMethod(Action method, AsyncCallback callback, object state)
        {
            var task = Task.Factory.StartNew(_ => method(), state);
            if (callback != null)
            {
                task.ContinueWith(t => callback(t));
            }
            return task;
        }

        /// <summary>
        /// Waits for an operation started by <see cref="BeginMethod"/> and rethrows its exception.
        /// </summary>
        public static void EndMethod(IAsyncResult asyncResult)
        {
            ((Task)asyncResult).GetAwaiter().GetResult();
        }
    }
}
