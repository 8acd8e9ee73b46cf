using System.Runtime.InteropServices;

namespace JALVAVAN;
/// <summary>
/// Text LCD event sink: attach, detach and error callbacks each forward to an optional delegate and
/// do nothing when it is null.
/// </summary>
[TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
public sealed class _IJalvavanTextLCDEvents_SinkHelper : _IJalvavanTextLCDEvents
{
	public _IJalvavanTextLCDEvents_OnAttachEventHandler m_OnAttachDelegate;

	public _IJalvavanTextLCDEvents_OnDetachEventHandler m_OnDetachDelegate;

	public _IJalvavanTextLCDEvents_OnErrorEventHandler m_OnErrorDelegate;

	/// <summary>
	/// Stays zero until a connection is made; it holds the cookie that identifies this sink's
	/// connection.
	/// </summary>
	public int m_dwCookie;

	public void OnAttach()
	{
		if (m_OnAttachDelegate != null)
		{
			m_OnAttachDelegate();
		}
	}

	public void OnDetach()
	{
		if (m_OnDetachDelegate != null)
		{
			m_OnDetachDelegate();
		}
	}

	public void OnError(string description, int code)
	{
		if (m_OnErrorDelegate != null)
		{
			m_OnErrorDelegate(description, code);
		}
	}

	internal _IJalvavanTextLCDEvents_SinkHelper()
	{
		m_dwCookie = 0;
		m_OnAttachDelegate = null;
		m_OnDetachDelegate = null;
		m_OnErrorDelegate = null;
	}
}
