using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;


namespace JALVAVAN
{
	/// <summary>
	/// Summary description for _IJalvavanLEDEvents_SinkHelper.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
	public sealed class _IJalvavanLEDEvents_SinkHelper : _IJalvavanLEDEvents
	{
		/// <summary>
		/// Only assembly-internal code can construct this sink, so the wrapper that creates it also
		/// owns it and assigns its delegates.
		/// </summary>
		internal _IJalvavanLEDEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnAttachDelegate = null;
			m_OnDetachDelegate = null;
			m_OnErrorDelegate = null;
		}

		/// <summary>
		/// Holds the connection-point cookie for this sink; 0 means it has not been advised yet.
		/// </summary>
		public int m_dwCookie=0;
		public _IJalvavanLEDEvents_OnAttachEventHandler m_OnAttachDelegate=null;
		public _IJalvavanLEDEvents_OnDetachEventHandler m_OnDetachDelegate=null;
		public _IJalvavanLEDEvents_OnErrorEventHandler m_OnErrorDelegate=null;


		public void OnAttach ()
		{
			// A sink can be advised before any handler is assigned, so a missing delegate turns
			// the event into a silent no-op rather than a NullReferenceException raised back into
			// the COM caller.
			if (null != this.m_OnAttachDelegate)
			{
				this.m_OnAttachDelegate();
			}
		}


		public void OnDetach ()
		{
			if (null != this.m_OnDetachDelegate)
			{
				this.m_OnDetachDelegate();
			}
		}


		/// <summary>
		/// Receives the COM error notice and passes the string and code, unchanged and in the same
		/// order, to the registered handler.
		/// </summary>
		public void OnError (System.String a, System.Int32 b)
		{
			if (null != this.m_OnErrorDelegate)
			{
				this.m_OnErrorDelegate(a, b);
			}
		}
	}



	/// <summary>
	/// Summary description for _IJalvavanEncoderEvents_SinkHelper.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
	public sealed class _IJalvavanEncoderEvents_SinkHelper : _IJalvavanEncoderEvents
	{
		/// <summary>
		/// Same pattern as the LED sink, plus the two encoder-only events; every delegate starts
		/// null so unassigned events are dropped.
		/// </summary>
		internal _IJalvavanEncoderEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnAttachDelegate = null;
			m_OnDetachDelegate = null;
			m_OnErrorDelegate = null;
			m_OnInputChangeDelegate = null;
			m_OnPositionChangeDelegate = null;
		}

		public int m_dwCookie=0;
		public _IJalvavanEncoderEvents_OnAttachEventHandler m_OnAttachDelegate=null;
		public _IJalvavanEncoderEvents_OnDetachEventHandler m_OnDetachDelegate=null;
		public _IJalvavanEncoderEvents_OnErrorEventHandler m_OnErrorDelegate=null;
		public _IJalvavanEncoderEvents_OnInputChangeEventHandler m_OnInputChangeDelegate=null;
		public _IJalvavanEncoderEvents_OnPositionChangeEventHandler m_OnPositionChangeDelegate=null;


		public void OnAttach ()
		{
			if (null != this.m_OnAttachDelegate)
			{
				this.m_OnAttachDelegate();
			}
		}


		public void OnDetach ()
		{
			if (null != this.m_OnDetachDelegate)
			{
				this.m_OnDetachDelegate();
			}
		}


		public void OnError (System.String a, System.Int32 b)
		{
			if (null != this.m_OnErrorDelegate)
			{
				this.m_OnErrorDelegate(a, b);
			}
		}


		/// <summary>
		/// Passes the input index and its new state straight through; no validation happens here.
		/// </summary>
		public void OnInputChange (System.Int32 a, System.Boolean b)
		{
			if (null != this.m_OnInputChangeDelegate)
			{
				this.m_OnInputChangeDelegate(a, b);
			}
		}


		/// <summary>
		/// The three integers go to the handler unchanged and in the same order.
		/// </summary>
		public void OnPositionChange (System.Int32 a, System.Int32 b, System.Int32 c)
		{
			if (null != this.m_OnPositionChangeDelegate)
			{
				this.m_OnPositionChangeDelegate(a, b, c);
			}
		}
	}



	/// <summary>
	/// Summary description for _IJalvavanTextLEDEvents_SinkHelper.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
	public sealed class _IJalvavanTextLEDEvents_SinkHelper : _IJalvavanTextLEDEvents
	{
		/// <summary>
		/// Mirrors the LED sink: attach, detach and error only, each ignored until a handler is
		/// set.
		/// </summary>
		internal _IJalvavanTextLEDEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnAttachDelegate = null;
			m_OnDetachDelegate = null;
			m_OnErrorDelegate = null;
		}

		public int m_dwCookie=0;
		public _IJalvavanTextLEDEvents_OnAttachEventHandler m_OnAttachDelegate=null;
		public _IJalvavanTextLEDEvents_OnDetachEventHandler m_OnDetachDelegate=null;
		public _IJalvavanTextLEDEvents_OnErrorEventHandler m_OnErrorDelegate=null;


		public void OnAttach ()
		{
			if (null != this.m_OnAttachDelegate)
			{
				this.m_OnAttachDelegate();
			}
		}


		public void OnDetach ()
		{
			if (null != this.m_OnDetachDelegate)
			{
				this.m_OnDetachDelegate();
			}
		}


		public void OnError (System.String a, System.Int32 b)
		{
			if (null != this.m_OnErrorDelegate)
			{
				this.m_OnErrorDelegate(a, b);
			}
		}
	}


}
