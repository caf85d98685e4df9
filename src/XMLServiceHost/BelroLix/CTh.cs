using System;
using System.Text;

using System.Threading;

using ArchestrA.Core;
using ArchestrA.Toolkit;

namespace BelroLix
{
#if BELROLIX_OWN_CTH // class CTh: the BelroLix assembly builds it (017 UDPComm.cs)
    public class CTh
    {
        private Thread m_th;
        protected EventWaitHandle[] m_autoEvents;
        protected string m_exception = "";
        protected EventWaitHandle m_stop_event = new EventWaitHandle(false, EventResetMode.AutoReset);
        bool m_started;
        string m_th_name;

        public CTh(int event_count, string th_name)
        {
            m_autoEvents = new EventWaitHandle[event_count];
            m_autoEvents[0] = new ManualResetEvent(false);
            for (int i = 1; i < event_count; i++)
            {
                m_autoEvents[i] = new AutoResetEvent(false);
            }
            m_th = new Thread(new ParameterizedThreadStart(Run));
            m_th_name = th_name;
            m_th.Name = th_name;
        }

        public void StartThread()
        {
            if (m_th == null)
            {
                m_autoEvents[0].Reset();

                m_th = new Thread(new ParameterizedThreadStart(Run));
                m_th.Name = m_th_name;
            }
            m_th.Start(this);
        }
        public void Sleep(int ms)
        {
            WaitHandle[] arrayWait = new WaitHandle[] { m_autoEvents[0] };
            WaitHandle.WaitAny(arrayWait, ms);
        }
        private void RunEngine()
        {
            bool rslt = false;
            m_started = true;
            try
            {
                if (InitThread())
                {
                    while (!rslt)
                    {
                        WaitNextEvent(GetTimeout(), ref rslt);
                    }
                }
                DoneThread();
            }
            catch (Exception e)
            {
                OnRunException(e.Message);
            }
            m_started = false;
            m_stop_event.Set();
        }

        private static void Run(object obj)
        {
            try
            {
                if (obj != null)
                {
                    CTh th = obj as CTh;
                    th.RunEngine();
                }
            }
            catch
            {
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
            bool res = false;
            int event_number = WaitHandle.WaitAny(GetEvents(), timeout);
            switch (event_number)
            {
                case 0:
                    bExit = true;
                    break;

                case WaitHandle.WaitTimeout:
                    try
                    {
                        if (!OnTimeout())
                            bExit = true;
                    }
                    catch (Exception e)
                    {
                        OnRunException("Handle timeout -  " + e.Message + " " + e.StackTrace.ToString());
                    }
                    break;

                default:
                    try
                    {
                        if (!RunEvent(event_number))
                            bExit = true;
                    }
                    catch (Exception e)
                    {
                        OnRunException("Handle event" + event_number.ToString() + "  -  " + e.Message + " " + e.StackTrace.ToString());
                    }
                    res = true;
                    break;
            }
            return res;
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

        protected void Signal(int idx)
        {
            if (idx > 0 && idx < m_autoEvents.Length)
            {
                m_autoEvents[idx].Set();
            }
        }

        public void ShutdownThread()
        {
            if (IsStarted())
            {
                m_autoEvents[0].Set();
                m_stop_event.WaitOne();
                m_th = null;
            }
        }

        protected EventWaitHandle GetEvent(int idx)
        {
            EventWaitHandle rslt = null;
            if (idx >= 0 && idx < m_autoEvents.Length)
            {
                rslt = m_autoEvents[idx];
            }
            return rslt;
        }
        public bool IsStarted()
        {
            return m_started;
        }
    }
#endif

    public class AALog
    {
        private AALogMsg m_error;
        private AALogMsg m_warning;
        private AALogMsg m_info;
        private AAGetText m_gt;
        string m_last_w = "";
        string m_last_e = "";
        string m_prefix = "";
        string m_name = "";

        public AALog(string prefix, AALogMsg e, AALogMsg w, AALogMsg i, AAGetText gt)
        {
            m_prefix = prefix;
            m_error = e;
            m_warning = w;
            m_info = i;
            m_gt = gt;
        }

        public string GetText(String phraseId, String def)
        {

            String s = phraseId;
            if (m_gt != null)
            {
                s = m_gt(phraseId, def);
            }
            return s;
        }
        public void SetName(String name)
        {
            m_name = name;
        }

        public void Error(String msg)
        {
            if (m_error != null && msg.Length > 0)
                m_error(FmtOut(msg));
        }
        public void SingleError(String msg)
        {
            if (m_error != null && msg.Length > 0 && m_last_e != msg)
            {
                m_error(FmtOut(msg));
                m_last_e = msg;
            }
        }
        public void Warning(String msg)
        {
            if (m_warning != null && msg.Length > 0)
                m_warning(FmtOut(msg));
        }
        public void SingleWarning(String msg)
        {
            if (m_warning != null && msg.Length > 0 && m_last_w != msg)
            {
                m_warning(FmtOut(msg));
                m_last_w = msg;
            }
        }
        private String FmtOut(String msg)
        {
            return String.Format("{0}.{1}: {2}", m_prefix, m_name, msg);
        }

        public void Info(String msg)
        {
            if (m_info != null && msg.Length > 0)
                m_info(FmtOut(msg));
        }
    }

    public class MBAttributeAccess
    {
        protected short m_attr_id = 0;
        protected short m_prim_id = 0;
        protected string m_name = "";

        public MBAttributeAccess(RuntimeBase aaobject, string name)
        {
            m_name = name;
            AttributeHandle h = aaobject.GetAttributeHandle(m_name);
            if (h.shAttributeId == 0)
            {
                m_name = "me." + name;
                h = aaobject.GetAttributeHandle(m_name);
                if (h.shAttributeId == 0)
                {
                    m_name = "myobject." + name;
                    h = aaobject.GetAttributeHandle(m_name);
                }
            }
            m_attr_id = h.shAttributeId;
            m_prim_id = h.shPrimitiveId;
            if (m_attr_id == 0 || m_prim_id == 0)
            {
                m_name += "<no conn>";
            }
        }
        public MBAttributeAccess(AttributeHandle h)
        {
            m_attr_id = h.shAttributeId;
            m_prim_id = h.shPrimitiveId;
            m_name = String.Format("Attr:{0} Prim:{1}", m_attr_id, m_prim_id);
        }

        public MBAttributeAccess(RuntimeBase aaobject, string child, string name)
        {
            m_name = "myobject." + child + "." + name;
            AttributeHandle h = aaobject.GetAttributeHandle(m_name);
            m_attr_id = h.shAttributeId;
            m_prim_id = h.shPrimitiveId;
            if (m_attr_id == 0 || m_prim_id == 0)
            {
                m_name += "<no conn>";
            }
        }

        public void SetNumElements(RuntimeBase aa, int num)
        {
            aa.SetNumElementsEx(m_attr_id, m_prim_id, num);
        }
        public void PutString(RuntimeBase aa, int idx, string str)
        {
            aa.PutString(m_attr_id, m_prim_id, idx, str);
        }
        public bool PutString(RuntimeBase aa, string str)
        {
            return aa.PutString(m_attr_id, m_prim_id, str);
        }
        public void PutDouble(RuntimeBase aa, double val)
        {
            aa.PutDouble(m_attr_id, m_prim_id, val);
        }
        public void PutDouble(RuntimeBase aa, double val, DataQuality q, DateTime t)
        {
            aa.PutDouble(m_attr_id, m_prim_id, val);
            CMxDataQuality dq = new CMxDataQuality(q);
            aa.PutDouble(m_attr_id, m_prim_id, val, t, dq);
        }
        public void PutDouble(RuntimeBase aa, int idx, double val)
        {
            aa.PutDouble(m_attr_id, m_prim_id, idx, val);
        }
        public void PutDouble(RuntimeBase aa, double[] val, bool bExpand)
        {
            int vallen = 0;
            if (val != null)
                vallen = val.Length;

            int alen = aa.GetNumElements(m_attr_id, m_prim_id);
            if (alen != vallen)
            {
                if (bExpand)
                {
                    aa.SetNumElements(m_attr_id, m_prim_id, vallen);
                    alen = vallen;
                }
            }
            if (alen == vallen)
            {
                for (int i = 0; i < vallen; i++)
                {
                    try
                    {
                        aa.PutDouble(m_attr_id, m_prim_id, i + 1, val[i]);
                    }
                    catch
                    {
                    }
                }
            }
        }
        public void PutInteger(RuntimeBase aa, int val)
        {
            aa.PutInteger(m_attr_id, m_prim_id, val);
        }
        public bool PutBool(RuntimeBase aa, bool val)
        {
            return aa.PutBoolean(m_attr_id, m_prim_id, val);
        }
        public bool GetBool(RuntimeBase aa)
        {
            bool val = false;
            aa.GetBoolean(m_attr_id, m_prim_id, out val);
            return val;
        }
        public double GetDouble(RuntimeBase aa)
        {
            double val = 0;
            aa.GetDouble(m_attr_id, m_prim_id, out val);
            return val;
        }
        public string GetString(RuntimeBase aa)
        {
            string val = "";
            aa.GetString(m_attr_id, m_prim_id, out val);
            return val;
        }

        public String[] GetStringArray(RuntimeBase aa)
        {
            String[] arrRet = new String[0];
            if (m_attr_id != 0 && m_prim_id != 0)
            {
                String val = "";
                int alen = aa.GetNumElements(m_attr_id, m_prim_id);
                Array.Resize<string>(ref arrRet, alen);
                for (int i = 0; i < alen; i++)
                {
                    if (aa.GetString(m_attr_id, m_prim_id, i + 1, out val))
                    {
                        arrRet[i] = val;
                    }
                    else
                    {
                        arrRet[i] = "";
                    }
                }
            }
            return arrRet;
        }

        public int GetInteger(RuntimeBase aa)
        {
            int val = 0;
            aa.GetInteger(m_attr_id, m_prim_id, out val);
            return val;
        }

        public DateTime GetTime(RuntimeBase aa)
        {
            DateTime val = DateTime.MinValue;
            aa.GetTime(m_attr_id, m_prim_id, out val);
            return val;
        }
        public void PutTime(RuntimeBase aa, DateTime val)
        {
            aa.PutTime(m_attr_id, m_prim_id, val);
        }
        public void PutDuration(RuntimeBase aa, TimeSpan val)
        {
            aa.PutElapsedTime(m_attr_id, m_prim_id, val);
        }

        public string GetName()
        {
            return m_name;
        }
        public bool IsConnected()
        {
            return (m_attr_id != 0 && m_prim_id != 0);
        }
    }


    public class ThAttributeAccess : MBAttributeAccess
    {
        bool m_changed;
        Object m_obj;
        public ThAttributeAccess(AttributeHandle h)
            : base(h)
        {
        }

        public void SetNewString(string s)
        {
            lock (this)
            {
                m_obj = s;
                m_changed = true;
            }
        }
        public void Refresh(RuntimeBase aa)
        {
            lock (this)
            {
                if (m_changed)
                {
                    if (m_obj is String[])
                    {
                        String[] ss = m_obj as String[];
                        aa.SetNumElements(m_attr_id, m_prim_id, ss.Length);
                        for (int i = 0; i < ss.Length; i++)
                        {
                            PutString(aa, i + 1, ss[i]);
                        }
                    }
                    else if (m_obj is String)
                    {
                        PutString(aa, m_obj as String);
                    }
                    else if (m_obj is bool)
                    {
                        PutBool(aa, (bool)m_obj);
                    }
                    else if (m_obj is int)
                    {
                        PutInteger(aa, (int)m_obj);
                    }
                    m_changed = false;
                }
            }
        }
        public void IncInt()
        {
            lock (this)
            {
                int val = 0;
                if (m_obj is int)
                {
                    val = (int)m_obj;
                }
                val++;
                m_obj = val;
                m_changed = true;
            }
        }

        public void SetNewInt(int val)
        {
            lock (this)
            {
                m_obj = val;
                m_changed = true;
            }
        }

        public void SetNewStrings(String[] strs)
        {
            lock (this)
            {
                m_obj = strs;
                m_changed = true;
            }
        }
        public void SetNewBool(bool val)
        {
            lock (this)
            {
                m_obj = val;
                m_changed = true;
            }
        }
    }
}
