// Part of the Silverlight stand-in: the dispatcher of the one UI thread, which the host runs.
using System.Collections.Generic;
using System.Threading;

namespace System.Windows.Threading
{
    public class Dispatcher
    {
        private readonly Queue<Action> m_oQueue = new Queue<Action>();

        /// <summary>
        /// Queues work for the UI thread; any thread may call it.
        /// </summary>
        public void BeginInvoke(Action oAction)
        {
            lock (m_oQueue)
            {
                m_oQueue.Enqueue(oAction);
                Monitor.PulseAll(m_oQueue);
            }
        }

        /// <summary>
        /// Runs the queued work on the calling thread, waiting up to iWaitMilliseconds for some to
        /// come. Tells whether any ran.
        /// </summary>
        internal bool RunPending(int iWaitMilliseconds)
        {
            lock (m_oQueue)
            {
                if (m_oQueue.Count == 0)
                {
                    Monitor.Wait(m_oQueue, iWaitMilliseconds);
                }
            }
            bool bRan = false;
            Action oAction;
            while ((oAction = Take()) != null)
            {
                bRan = true;
                Application.Run(oAction);
            }
            return bRan;
        }

        private Action Take()
        {
            lock (m_oQueue)
            {
                return m_oQueue.Count > 0 ? m_oQueue.Dequeue() : null;
            }
        }
    }
}
