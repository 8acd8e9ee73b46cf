using System.Runtime.InteropServices;
using System.Runtime.Versioning;
namespace JALVAVAN
{
	/// <summary>
	/// Sink object handed to the COM connection point; with no class interface generated, callers
	/// reach it only through _IJalvavanServoEvents.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IJalvavanServoEvents_SinkHelper:_IJalvavanServoEvents
	{
		internal _IJalvavanServoEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnAttachDelegate = null;
			m_OnDetachDelegate = null;
			m_OnErrorDelegate = null;
			m_OnMotorPositionChangeDelegate = null;
		}
		
		#region "Event OnAttach"
		public _IJalvavanServoEvents_OnAttachEventHandler m_OnAttachDelegate;

		public  void OnAttach()
		{
			if (m_OnAttachDelegate != null)
			{
				m_OnAttachDelegate();
			}
		}
		#endregion
		
		#region "Event OnDetach"
		public _IJalvavanServoEvents_OnDetachEventHandler m_OnDetachDelegate;

		public void OnDetach()
		{
			if (m_OnDetachDelegate != null)
			{
				m_OnDetachDelegate();
			}
		}
		#endregion
		
		#region "Event OnError"
		public _IJalvavanServoEvents_OnErrorEventHandler m_OnErrorDelegate;

		public void OnError( string a, int b)
		{
			if (m_OnErrorDelegate != null)
			{
				m_OnErrorDelegate(a, b);
			}
		}
		#endregion
		
		#region "Event OnMotorPositionChange"
		public _IJalvavanServoEvents_OnMotorPositionChangeEventHandler m_OnMotorPositionChangeDelegate;

		/// <summary>
		/// An empty delegate field means no handler is attached, so the notification is dropped
		/// rather than raising a null reference.
		/// </summary>
		public  void OnMotorPositionChange( int a,  float b)
		{
			if (m_OnMotorPositionChangeDelegate != null)
			{
				m_OnMotorPositionChangeDelegate(a, b);
			}
		}
		#endregion
		
		
		
		/// <summary>
		/// Cookie returned when the sink is advised; it is needed later to unadvise the same sink.
		/// </summary>
		public int m_dwCookie;
	}
}
