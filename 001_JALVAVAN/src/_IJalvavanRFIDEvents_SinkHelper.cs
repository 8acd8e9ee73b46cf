using System.Runtime.InteropServices;
using System.Runtime.Versioning;
namespace JALVAVAN
{
	/// <summary>
	/// COM event sink for the RFID reader, exposed only through _IJalvavanRFIDEvents, since no class
	/// interface is generated.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IJalvavanRFIDEvents_SinkHelper:_IJalvavanRFIDEvents
	{
		/// <summary>
		/// Internal constructor, so only code in this assembly can create and wire up sinks; every
		/// handler starts unset.
		/// </summary>
		internal _IJalvavanRFIDEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnAttachDelegate = null;
			m_OnDetachDelegate = null;
			m_OnErrorDelegate = null;
			m_OnTagDelegate = null;
			m_OnTagLostDelegate = null;
			m_OnOutputChangeDelegate = null;
		}
		
		#region "Event OnAttach"
		public _IJalvavanRFIDEvents_OnAttachEventHandler m_OnAttachDelegate;

		public  void OnAttach()
		{
			if (m_OnAttachDelegate != null)
			{
				m_OnAttachDelegate();
			}
		}
		#endregion
		
		#region "Event OnDetach"
		public _IJalvavanRFIDEvents_OnDetachEventHandler m_OnDetachDelegate;

		public  void OnDetach()
		{
			if (m_OnDetachDelegate != null)
			{
				m_OnDetachDelegate();
			}
		}
		#endregion
		
		#region "Event OnError"
		public _IJalvavanRFIDEvents_OnErrorEventHandler m_OnErrorDelegate;

		public  void OnError(string a, int b)
		{
			if (m_OnErrorDelegate != null)
			{
				m_OnErrorDelegate(a, b);
			}
		}
		#endregion
		
		#region "Event OnTag"
		public _IJalvavanRFIDEvents_OnTagEventHandler m_OnTagDelegate;

		/// <summary>
		/// With no handler set, a tag notification is ignored rather than failing; the string is
		/// passed on unchanged.
		/// </summary>
		public  void OnTag(string a)
		{
			if (m_OnTagDelegate != null)
			{
				m_OnTagDelegate(a);
			}
		}
		#endregion
		
		#region "Event OnTagLost"
		public _IJalvavanRFIDEvents_OnTagLostEventHandler m_OnTagLostDelegate;

		public  void OnTagLost(string a)
		{
			if (m_OnTagLostDelegate != null)
			{
				m_OnTagLostDelegate(a);
			}
		}
		#endregion
		
		#region "Event OnOutputChange"
		public _IJalvavanRFIDEvents_OnOutputChangeEventHandler m_OnOutputChangeDelegate;

		public  void OnOutputChange(int a,  bool b)
		{
			if (m_OnOutputChangeDelegate != null)
			{
				m_OnOutputChangeDelegate(a, b);
			}
		}
		#endregion
		
		
		
		/// <summary>
		/// Connection point cookie from advising this sink; keep it to unadvise the same sink
		/// later.
		/// </summary>
		public int m_dwCookie;
	}
}
