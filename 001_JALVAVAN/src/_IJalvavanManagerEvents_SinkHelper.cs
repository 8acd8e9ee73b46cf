using System.Runtime.InteropServices;

namespace JALVAVAN;
/// <summary>
/// Manager event sink: forwards attach, detach and error notifications to optional delegates; a
/// null delegate means the event is skipped.
/// </summary>
[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
public sealed class _IJalvavanManagerEvents_SinkHelper : _IJalvavanManagerEvents
{
	public _IJalvavanManagerEvents_OnAttachEventHandler m_OnAttachDelegate;

	public _IJalvavanManagerEvents_OnDetachEventHandler m_OnDetachDelegate;

	public _IJalvavanManagerEvents_OnErrorEventHandler m_OnErrorDelegate;

	public int m_dwCookie;

	/// <summary>
	/// The device's name, type, serial, version and label are passed through unchanged; null
	/// strings are not filtered.
	/// </summary>
	public void OnAttach(string name, string type, int serial, int version, string label)
	{
		if (m_OnAttachDelegate != null)
		{
			m_OnAttachDelegate(name, type, serial, version, label);
		}
	}

	public void OnDetach(string name, string type, int serial, int version, string label)
	{
		if (m_OnDetachDelegate != null)
		{
			m_OnDetachDelegate(name, type, serial, version, label);
		}
	}

	public void OnError(string description, int code)
	{
		if (m_OnErrorDelegate != null)
		{
			m_OnErrorDelegate(description, code);
		}
	}

	internal _IJalvavanManagerEvents_SinkHelper()
	{
		m_dwCookie = 0;
		m_OnAttachDelegate = null;
		m_OnDetachDelegate = null;
		m_OnErrorDelegate = null;
	}
}
