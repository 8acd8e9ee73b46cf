using System.Runtime.InteropServices;

namespace JALVAVAN;
/// <summary>
/// COM event sink: each callback forwards to its delegate only when one is set, so unregistered
/// events are silently ignored.
/// </summary>
[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
public sealed class _IJalvavanAccelerometerEvents_SinkHelper : _IJalvavanAccelerometerEvents
{
	public _IJalvavanAccelerometerEvents_OnAttachEventHandler m_OnAttachDelegate;

	public _IJalvavanAccelerometerEvents_OnDetachEventHandler m_OnDetachDelegate;

	public _IJalvavanAccelerometerEvents_OnErrorEventHandler m_OnErrorDelegate;

	public _IJalvavanAccelerometerEvents_OnAccelerationChangeEventHandler m_OnAccelerationChangeDelegate;

	/// <summary>
	/// Zero until set; it holds the connection-point cookie that identifies this sink's advise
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

	/// <summary>
	/// Index and acceleration pass through unchanged; no range is checked here.
	/// </summary>
	public void OnAccelerationChange(int index, double acceleration)
	{
		if (m_OnAccelerationChangeDelegate != null)
		{
			m_OnAccelerationChangeDelegate(index, acceleration);
		}
	}

	internal _IJalvavanAccelerometerEvents_SinkHelper()
	{
		m_dwCookie = 0;
		m_OnAttachDelegate = null;
		m_OnDetachDelegate = null;
		m_OnErrorDelegate = null;
		m_OnAccelerationChangeDelegate = null;
	}
}
