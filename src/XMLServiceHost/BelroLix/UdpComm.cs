using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Net;
using System.Net.Sockets;

namespace BelroLix
{
	public class UdpComm : CTh
	{
		///////////////////////////////////////////////////////////////////////////////////
		// system member
		protected UdpClient m_server;
		protected UdpClient m_client;
		protected int m_port;
		protected IAsyncResult m_async_res;
		private bool m_b_exiting = false;
		protected List<UdpResp> m_messages = new List<UdpResp>();
		protected EventWaitHandle m_closed_event = new EventWaitHandle(false, EventResetMode.AutoReset);
		//////////////////////////////////////////////////////////////////
		public UdpComm(int port)
			: base(2, "UdpComm")
		{
			m_port = port;
		}
		////////////////////////////////////////////////////////////
		public int GetPort()
		{
			return m_port;
		}
		//////////////////////////////////////////////////////////////////////////////////////////////
		// Callback for async receiving data.
		//
		public static void ReceiveCallback(IAsyncResult ar)
		{
			UdpState udp_state = (UdpState)ar.AsyncState;
			UdpComm obj = (UdpComm)udp_state.u;
			obj.OnReceive(ar);
		}
		//
		// work for async receiving data.
		// if not exiting
		//		convert to string
		//		if decrypt string successful
		//			put message to list
		//			call virtual function to handle received message
		//		redo receive data
		// if exiting
		//		set the closed event
		//
		private void OnReceive(IAsyncResult ar)
		{
			UdpState udp_state = (UdpState)ar.AsyncState;
			IPEndPoint ep = udp_state.e;
			try
			{
				if (m_server != null && !m_b_exiting)
				{
					byte[] data = m_server.EndReceive(ar, ref ep);
					string s_encrypt = Encoding.ASCII.GetString(data);
					string s_decrypt = "";
					lock (m_messages)
					{
						s_decrypt = StrEnc.Decrypt(s_encrypt, true);
						m_messages.Add(new UdpResp(ep, s_decrypt));
						Signal(1);		// event id
					}
					DoRec();
				}
			}
			catch (Exception e)
			{
				m_exception = e.Message;
				// a failed datagram must not end listening
				if (!m_b_exiting)
				{
					try
					{
						DoRec();
					}
					catch (Exception rex)
					{
						m_exception = rex.Message;
					}
				}
			}
			if (m_b_exiting)
			{
				m_closed_event.Set();
			}
		}
		///////////////////////////////////////////////////////////////////////////////////
		// async read data from udp local port
		//
		private void DoRec()
		{
			if (m_server != null)
			{
				IPEndPoint ep = new IPEndPoint(IPAddress.Any, m_port);
				UdpState p = new UdpState();
				p.e = ep;
				p.u = this;
				m_async_res = m_server.BeginReceive(new AsyncCallback(ReceiveCallback), p);
			}
		}
		/////////////////////////////////////////////////////////////////////////////////
		//
		// if local port has been used, port is incremented by one, 
		//		the error will not be given
		// else the error will be given
		//
		protected bool CreateServer()
		{
			bool b_ok = false;
			while (m_server == null)
			{
				try
				{
					m_server = new UdpClient(m_port);
					DoRec();
					b_ok = true;
				}
				catch (Exception e)
				{
					if (e is System.Net.Sockets.SocketException)
					{
						m_port++;
					}
					else
					{
						break;
					}
					m_server = null;
				}
			}
			return b_ok;
		}
		///////////////////////////////////////////////////////////////////////
		protected override bool InitThread()
		{
			bool b_ok = base.InitThread();
			CreateServer();
			m_client = new UdpClient();
			DoRec();
			return b_ok;
		}
		protected override void DoneThread()
		{
			try
			{
				m_b_exiting = true;
				if (m_client != null)
				{
					m_client.Close();
					m_client = null;
				}
				if (m_server != null)
				{
					m_server.Close();
					// without a pending receive nothing sets the event
					if (m_async_res != null && !m_async_res.IsCompleted)
					{
						m_closed_event.WaitOne();
					}
					m_server = null;
				}
			}
			catch (Exception e)
			{
				m_exception = e.Message;
			}
		}
		/////////////////////////////////////////////////////////////////////////
		public bool SetPort(int port)
		{
			bool b_ok = false;
			if (m_port != port)
			{
				m_port = port;
				b_ok = true;
			}
			return b_ok;
		}
		////////////////////////////////////////////////////////////////////////
		//
		// get one message from list
		//
		public bool GetMessage(ref UdpResp msg)
		{
			bool b_ok = false;
			lock (m_messages)
			{
				if (m_messages.Count > 0)
				{
					msg = m_messages[0];
					m_messages.RemoveAt(0);
					b_ok = true;
				}
			}
			return b_ok;
		}
		///////////////////////////////////////////////////////////////////
		//
		// encrypt string, convert to bytes, send
		//
		public void SendString(string ip, string msg, int port)
		{
			string s_encrypt = StrEnc.Encrypt(msg, true);
			Byte[] data = Encoding.ASCII.GetBytes(s_encrypt);
			m_client.Send(data, data.Length, ip, port);
		}
		///////////////////////////////////////////////////////////////////
		protected virtual void OnReceiveMessage() {}
		protected override bool RunEvent(int idx)
		{
			int v_idx = (int)idx;
			switch (v_idx)
			{
				case 1:	// receive message
					OnReceiveMessage();
					break;
			}
			return true;
		}
	}
}
