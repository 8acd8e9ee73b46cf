using System.Runtime.InteropServices;

namespace JALVAVAN;
/// <summary>
/// Receives dictionary error events from COM and forwards them to one delegate; with none
/// registered, the event is dropped.
/// </summary>
[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
public sealed class _IJalvavanDictionaryEvents_SinkHelper : _IJalvavanDictionaryEvents
{
	public _IJalvavanDictionaryEvents_OnErrorEventHandler m_OnErrorDelegate;

	public int m_dwCookie;

	public void OnError(string description, int code)
	{
		if (m_OnErrorDelegate != null)
		{
			m_OnErrorDelegate(description, code);
		}
	}

	internal _IJalvavanDictionaryEvents_SinkHelper()
	{
		m_dwCookie = 0;
		m_OnErrorDelegate = null;
	}
}
