/*
 * Runs a named worker thread that waits on an array of event handles and passes each wake-up to
 * overridable hooks. Slot 0 is a manual-reset shutdown event, and slots 1 and up are auto-reset
 * work events. Subclasses override InitThread, RunEvent, OnTimeout, GetTimeout and DoneThread,
 * while other threads call Signal and ShutdownThread. StartThread runs RunEngine, which calls
 * InitThread, loops on WaitNextEvent until shutdown or a hook returns false, and then calls
 * DoneThread.
 */
using System;
using System.Threading;
using System.Data.SqlClient;

namespace ArchestrA.Toolkit.MergeObject
{
    public class CTh
    {
        private Thread m_th;
        protected EventWaitHandle[] m_autoEvents;

        // Thread Process
        private static void Run(Object obj)
        {
            if (obj != null)
            {
                CTh thread = obj as CTh;
                thread.RunEngine();
            }
        }
  
        protected String m_exception = "";

        public CTh(int event_count, String th_name)
        {
            // event_count must be at least 1, because slot 0 is always filled; WaitHandle.WaitAny
            // accepts at most 64 handles.
            m_autoEvents = new EventWaitHandle[event_count];
            // Manual reset keeps shutdown signaled once it is set, so every later wait returns at
            // once, including the wait in Sleep.
            m_autoEvents[0] = new ManualResetEvent(false);

            for (int i = 1; i < event_count; i++)
            {
                m_autoEvents[i] = new AutoResetEvent(false);
            }

            // IsBackground is left false, so this thread keeps the process alive until its loop
            // ends.
            m_th = new Thread(Run);
            m_th.Name = th_name;
        }

        public void StartThread()
        {
            m_th.Start(this);
        }

        public void Sleep(int ms)
        {
            EventWaitHandle[] events =
            {
                m_autoEvents[0],
            };

            // Waits only on the shutdown event, so the pause ends early as soon as ShutdownThread
            // is called.
            WaitHandle.WaitAny(events, ms);
        }

        private void RunEngine()
        {
            bool bExit = false;

            try
            {
                if (InitThread())
                {
                    while (!bExit)
                    {
                        WaitNextEvent(GetTimeout(), ref bExit);
                    }
                }
                // DoneThread also runs when InitThread returns false, but it is skipped when an
                // exception reaches the catch below.
                DoneThread();
            }
            catch (Exception exc)
            {
                OnRunException(exc.Message);
            }
        }

        protected virtual void OnRunException(String msg)
        {
        }

        protected virtual EventWaitHandle[] GetEvents()
        {
            return m_autoEvents;
        }

        protected virtual int GetTimeout()
        {
            return 1000;
        }

        protected virtual bool OnTimeout()
        {
            return true;
        }

        protected bool WaitNextEvent(int timeout, ref bool bExit)
        {
            bool bHandled = false;

            // WaitAny reports the lowest signaled index, so a pending shutdown takes precedence
            // over any work events.
            int idx = WaitHandle.WaitAny(GetEvents(), timeout);

            switch (idx)
            {
                case 0: // ShutdownThread event
                    bExit = true;
                    break;

                case WaitHandle.WaitTimeout: // timeout
                    try
                    {
                        if (!OnTimeout())
                        {
                            bExit = true;
                        }
                    }
                    catch (Exception exc)
                    {
                        OnRunException("Handle timeout -  " + exc.Message + " " + exc.StackTrace.ToString());
                    }
                    break;


                default: // signaled event
                    try
                    {
                        if (!RunEvent(idx))
                        {
                            bExit = true;
                        }
                    }
                    catch (Exception exc)
                    {
                        OnRunException("Handle event" + idx.ToString() + "  -  " + exc.Message + " " + exc.StackTrace.ToString());
                    }
                    // Only the work-event case returns true, and RunEngine does not use the
                    // result.
                    bHandled = true;
                    break;
            }

            return bHandled;
        }

        protected virtual bool RunEvent(int idx) { return true; }
        protected virtual bool InitThread() { return true; }
        protected virtual void DoneThread() { }

        protected void Signal(int idx)
        {
            // Index 0 is refused here, so shutdown can only be requested through ShutdownThread.
            if (idx > 0 && idx < m_autoEvents.Length)
            {
                m_autoEvents[idx].Set();
            }
        }

        public void ShutdownThread()
        {
            m_autoEvents[0].Set();
        }

        protected EventWaitHandle GetEvent(int idx)
        {
            EventWaitHandle handle = null;

            if (idx >= 0 && idx < m_autoEvents.Length)
            {
                handle = m_autoEvents[idx];
            }

            return handle;
        }
    }
}
