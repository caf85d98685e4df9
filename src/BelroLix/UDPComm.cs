/*
 * Runs a worker thread that waits on an array of wait handles, plus a UDP endpoint built on it
 * that queues incoming datagrams for that thread. CTh owns the thread. Event 0 means stop, while
 * the other events and a periodic timeout are dispatched to virtual hooks, and ShutdownThread
 * blocks until the loop has finished cleanup. UdpComm binds a UdpClient, re-posts an asynchronous
 * receive after each datagram, adds each one as a UdpResp to a locked list and signals event 1.
 * The worker thread then calls OnReceiveMessage, where a subclass drains the list with GetMessage;
 * sends go through a second, unbound UdpClient.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using System.Threading;
using System.Net;
using System.Net.Sockets;


namespace BelroLix
{
    /// <summary>
    /// Base for a thread whose loop is driven by wait handles; subclasses override InitThread,
    /// RunEvent, OnTimeout, DoneThread and GetTimeout.
    /// </summary>
    public class CTh
    {
        private Thread m_th;
        /// <summary>
        /// Index 0 is a manual-reset stop event, so once set it stays set and every later wait,
        /// including Sleep, returns at once; indexes 1 and up are auto-reset work events.
        /// </summary>
        protected EventWaitHandle[] m_autoEvents;
        protected string m_exception = "";
        /// <summary>
        /// RunEngine sets this on every exit path so ShutdownThread can block until cleanup is
        /// done.
        /// </summary>
        protected EventWaitHandle m_stop_event = new EventWaitHandle(false, EventResetMode.AutoReset);

        private string m_th_name;

        /// <summary>
        /// Thread entry point; StartThread passes the CTh instance as the start parameter.
        /// </summary>
        private static void Run(object obj)
        {
            if (obj != null)
            {
                CTh th = obj as CTh;
                th.RunEngine();
            }
        }

        /// <summary>
        /// event_count must be at least 1, since slot 0 is always created; UdpComm passes 2.
        /// </summary>
        public CTh(int event_count, string th_name)
        {
            m_autoEvents = new EventWaitHandle[event_count];
            m_autoEvents[0] = new ManualResetEvent(false);

            for (int i = 1; i < event_count; ++i)
            {
                m_autoEvents[i] = new AutoResetEvent(false);
            }

            m_th = new Thread(new ParameterizedThreadStart(Run));
            m_th_name = th_name;
            m_th.Name = th_name;
        }

        public void StartThread()
        {
            // After ShutdownThread the thread is null, so a fresh one is built and the stop event
            // is cleared; otherwise the new loop would exit on its first wait.
            if (m_th == null)
            {
                m_autoEvents[0].Reset();
                m_th = new Thread(new ParameterizedThreadStart(Run));
                m_th.Name = m_th_name;
            }

            if (m_th != null)
            {
                // Calling StartThread on a running or finished thread does nothing, since
                // Thread.Start may only be called once per thread.
                if (m_th.ThreadState == ThreadState.Unstarted)
                {
                    m_th.Start(this);
                }
            }
        }

        /// <summary>
        /// Waits up to ms milliseconds but returns early once shutdown is requested, so a long
        /// pause inside a hook does not delay ShutdownThread.
        /// </summary>
        public void Sleep(int ms)
        {
            EventWaitHandle[] events = { m_autoEvents[0] };
            WaitHandle.WaitAny(events, ms);
        }

        private void RunEngine()
        {
            bool bExit = false;

            try
            {
                // If InitThread returns false the loop is skipped, but DoneThread still runs.
                if (InitThread())
                {
                    while (!bExit)
                    {
                        WaitNextEvent(GetTimeout(), ref bExit);
                    }
                }
                DoneThread();
            }
            catch (System.Exception e)
            {
                OnRunException(e.Message);
            }

            // This sits outside the try so it fires even after an exception; otherwise
            // ShutdownThread would wait forever.
            m_stop_event.Set();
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

        /// <summary>
        /// Same value as WaitHandle.WaitTimeout (258), which WaitAny returns when no handle is set
        /// in time.
        /// </summary>
        protected const int WAIT_TIMEOUT = 0x00000102;

        protected bool WaitNextEvent(int timeout, ref bool bExit)
        {
            bool b_event = false;
            // When several handles are set, WaitAny returns the lowest index, so a stop request
            // wins over pending work events.
            int idx = WaitHandle.WaitAny(GetEvents(), timeout);

            switch (idx)
            {
                // --- termination requested
                case 0:
                    bExit = true;
                    break;

                // --- timeout expired
                case WAIT_TIMEOUT:
                    try
                    {
                        if (!OnTimeout())
                        {
                            bExit = true;
                        }
                    }
                    catch (System.Exception e)
                    {
                        OnRunException("Handle timeout -  " + e.Message + " " + e.StackTrace.ToString());
                    }

                    break;

                // --- handle all other events
                default:
                    try
                    {
                        // A false return from a hook ends the loop, while an exception is only
                        // reported and the loop continues.
                        if (!RunEvent(idx))
                        {
                            bExit = true;
                        }
                    }
                    catch (System.Exception e)
                    {
                        OnRunException("Handle event" + idx.ToString() + "  -  " + e.Message + " " + e.StackTrace.ToString());
                    }

                    b_event = true;
                    break;
            }

            return b_event;
        }

        protected virtual bool RunEvent(int idx)
        {
            return true;
        }

        protected virtual bool InitThread()
        {
            return true;
        }

        protected virtual void DoneThread()
        {
        }

        /// <summary>
        /// Index 0 is rejected, so only ShutdownThread can request termination; out-of-range
        /// indexes are ignored silently.
        /// </summary>
        protected void Signal(int idx)
        {
            if (idx > 0 && idx < this.m_autoEvents.Length)
            {
                this.m_autoEvents[idx].Set();
            }
        }

        public void ShutdownThread()
        {
            if (IsStarted())
            {
                m_autoEvents[0].Set();
                // Blocks the caller until RunEngine has run DoneThread and returned.
                m_stop_event.WaitOne();
                m_th = null;
            }
        }

        /// <summary>
        /// Returns null for an index outside the event array.
        /// </summary>
        protected EventWaitHandle GetEvent(int idx)
        {
            EventWaitHandle evt = null;
            if (idx >= 0 && idx < m_autoEvents.Length)
            {
                evt = m_autoEvents[idx];
            }

            return evt;
        }

        public bool IsStarted()
        {
            bool b = false;
            if (m_th != null)
            {
                // --- check if we "terminated"
                b = m_th.IsAlive;
            }

            return b;
        }
    }

    public class UdpResp
    {
        public IPEndPoint e;
        public string s;
        public UdpResp(IPEndPoint e1, string s1)
        {
            e = e1;
            s = s1;
        }
    }

    public class UdpState
    {
        public IPEndPoint e;
        public Object u;

        public UdpState()
        {
        }
    }

    public class UdpComm: CTh
    {
        protected UdpClient m_server;
        protected UdpClient m_client;
        /// <summary>
        /// Filled by the receive callback on a thread-pool thread and emptied by GetMessage; every
        /// access locks the list itself.
        /// </summary>
        protected List<UdpResp> m_messages = new List<UdpResp>();
        protected EventWaitHandle m_closed_event = new EventWaitHandle(false, EventResetMode.AutoReset);
        protected int m_port;
        /// <summary>
        /// The last posted receive, which DoneThread checks to decide whether to wait for its
        /// callback.
        /// </summary>
        protected IAsyncResult m_async_res;
        protected LoggerClass m_log = null;

        /// <summary>
        /// Set in DoneThread before the sockets close, so the callback triggered by Close neither
        /// reads data nor posts another receive.
        /// </summary>
        private bool m_b_exiting = false;

        /// <summary>
        /// Two events: 0 stops the thread and 1 is signalled for each queued datagram.
        /// </summary>
        public UdpComm(int port, LoggerClass log) : base(1 + 1, "UdpComm")
        {
            this.m_log = log;
            this.m_port = port;
        }

        public int GetPort()
        {
            return m_port;
        }

        /// <summary>
        /// Static AsyncCallback; the owning instance travels in UdpState.u.
        /// </summary>
        public static void ReceiveCallback(IAsyncResult ar)
        {
            UdpState s = (UdpState)ar.AsyncState;
            UdpComm udpc = (UdpComm)s.u;

            udpc.OnReceive(ar);
        }

        private void OnReceive(IAsyncResult ar)
        {
            UdpState s = (UdpState)ar.AsyncState;
            IPEndPoint e = (IPEndPoint)s.e;
            
            try
            {
                if (this.m_server != null && !m_b_exiting)
                {
                    // EndReceive replaces the placeholder endpoint with the sender's address and
                    // port, which is stored with the message.
                    Byte[] receiveBytes = m_server.EndReceive(ar, ref e);
                    String str_data = Encoding.ASCII.GetString(receiveBytes);

                    lock (this.m_messages)
                    {
                         String receiveString = StrEnc.Decrypt(str_data, true);

                        this.m_messages.Add(new UdpResp(e, receiveString));
                        // Event 1 is auto-reset, so several datagrams arriving before the worker
                        // wakes give a single RunEvent call; OnReceiveMessage should loop on
                        // GetMessage until it returns false.
                        this.Signal(1);
                    }

                    // Each receive re-arms the next one. If an exception is thrown before this
                    // point, the catch below re-arms it.
                    DoRec();
                }
            }
            catch (System.Exception ex)
            {
                this.m_exception = ex.Message;

                // A failed datagram must not end listening, so the next receive is posted here.
                if (!this.m_b_exiting)
                {
                    try
                    {
                        DoRec();
                    }
                    catch (System.Exception rex)
                    {
                        this.m_exception = rex.Message;
                    }
                }
            }

            // During shutdown this is the callback that DoneThread waits for.
            if (this.m_b_exiting)
            {
                m_closed_event.Set();
            }
        }

        private void DoRec()
        {
            if (this.m_server != null)
            {
                // Placeholder endpoint only; EndReceive overwrites it with the sender.
                IPEndPoint ep = new IPEndPoint(IPAddress.Any, this.m_port);
                UdpState s = new UdpState();
                s.e = ep;
                s.u = this;

                m_async_res = m_server.BeginReceive(new AsyncCallback(ReceiveCallback), s);
            }
        }

        protected bool CreateServer()
        {
            bool b = false;

            // Retries until a bind succeeds. For example, if port 5000 is taken, a SocketException
            // moves m_port to 5001 and binding is tried again, so GetPort reports the port
            // actually bound. Any other exception stops the loop and returns false.
            while (m_server == null)
            {
                try
                {
                    m_server = new UdpClient(m_port);
                    LogInfo(String.Format("Created UDP server on port {0}", m_port.ToString()));
                    DoRec();
                    b = true;
                }
                catch (System.Exception e)
                {
                    LogInfo(String.Format("Caught exception {0}", e.Message));

                    if (e is SocketException)
                    {
                        // incremenet the port address
                        this.m_port++;
                    }
                    else
                    {
                        break;
                    }
                    m_server = null;
                }
            }

            return b;
        }

        protected override bool InitThread()
        {
            bool b = base.InitThread();
            LogInfo("Started UDP thread.");
            // The result of CreateServer is not used. On failure m_server stays null and the
            // receive side stays idle while sending still works.
            CreateServer();

            // --- create the client 
            m_client = new UdpClient();
            return b;
        }

        protected override void OnRunException(string msg)
        {
            LogError(String.Format("Exception caught in UDP thread! {0}", msg));
        }

        protected override void DoneThread()
        {
            try
            {
                LogInfo("Closed UDP thread.");
                m_b_exiting = true;

                if (m_client != null)
                {
                    LogInfo("Closing UDP client.");
                    m_client.Close();
                    m_client = null;
                }

                if (m_server != null)
                {
                    LogInfo("Closing UDP server.");
                    m_server.Close();
                    // This waits for the pending receive to finish. Without a pending receive,
                    // nothing sets the event, so the wait is skipped.
                    if (m_async_res != null && !m_async_res.IsCompleted)
                    {
                        // The callback fired by Close sees m_b_exiting and sets m_closed_event.
                        m_closed_event.WaitOne();
                    }

                    m_server = null;
                }
            }
            catch (System.Exception e)
            {
                LogError(String.Format("Exception when closing. {0}", e.Message));
                m_exception = e.Message;
            }
        }

        /// <summary>
        /// Only stores the number. A server that is already bound is not moved, and CreateServer
        /// reads m_port the next time it binds.
        /// </summary>
        public bool SetPort(int port)
        {
            bool b = false;
            if (this.m_port != port)
            {
                this.m_port = port;
                b = true;
            }

            return b;
        }

        /// <summary>
        /// FIFO, so it takes the oldest message; msg is left unchanged when the queue is empty.
        /// </summary>
        public bool GetMessage(ref UdpResp msg)
        {
            bool b = false;
            lock(this.m_messages)
            {
                if (this.m_messages.Count > 0)
                {
                    msg = this.m_messages[0];
                    this.m_messages.RemoveAt(0);
                    b = true;
                }
            }

            return b;
        }

        /// <summary>
        /// Uses the unbound client, so datagrams leave from a system-chosen port, not m_port.
        /// Before InitThread or after DoneThread m_client is null, and the resulting exception is
        /// only logged.
        /// </summary>
        public void SendString(string ip, string msg, int port)
        {
            try
            {
                string encrypted_msg = StrEnc.Encrypt(msg, true);
                Byte[] sendBytes = Encoding.ASCII.GetBytes(encrypted_msg);
                this.m_client.Send(sendBytes, sendBytes.Length, ip, port);
            }
            catch (System.Exception e)
            {
                LogWarning(String.Format("Exception when sending! {0}", e.Message));
            }
        }

        /// <summary>
        /// Called on the worker thread when event 1 fires; override it to read messages with
        /// GetMessage.
        /// </summary>
        protected virtual void OnReceiveMessage()
        {

        }

        protected override bool RunEvent(int idx)
        {
            switch (idx)
            {
                case 1:
                    OnReceiveMessage();
                    break;

                default:
                    break;
            }

            return true;
        }

        /// <summary>
        /// These helpers forward to the logger and do nothing when none was given.
        /// </summary>
        public void LogError(String msg)
        {
            if (this.m_log != null)
                this.m_log.LogError(msg);
        }

        public void LogInfo(String msg)
        {
            if (this.m_log != null)
                this.m_log.LogInfo(msg);
        }

        public void LogWarning(String msg)
        {
            if (this.m_log != null)
                this.m_log.LogWarning(msg);
        }
    }
}
