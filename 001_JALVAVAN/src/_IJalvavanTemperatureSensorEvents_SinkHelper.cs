namespace JALVAVAN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Receives COM event calls from the sensor and forwards each one to the matching delegate
    /// field, doing nothing for events with no delegate set.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IJalvavanTemperatureSensorEvents_SinkHelper : _IJalvavanTemperatureSensorEvents
    {
        // Fields
        public _IJalvavanTemperatureSensorEvents_OnAttachEventHandler m_OnAttachDelegate;
        public _IJalvavanTemperatureSensorEvents_OnDetachEventHandler m_OnDetachDelegate;
        public _IJalvavanTemperatureSensorEvents_OnErrorEventHandler m_OnErrorDelegate;
        public _IJalvavanTemperatureSensorEvents_OnTemperatureChangeEventHandler m_OnTemperatureChangeDelegate;
        /// <summary>
        /// Starts at zero and is left for the owning code to set; this class never reads it.
        /// </summary>
        public int m_dwCookie;

        internal _IJalvavanTemperatureSensorEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnAttachDelegate = null;
            this.m_OnDetachDelegate = null;
            this.m_OnErrorDelegate = null;
            this.m_OnTemperatureChangeDelegate = null;
        }

        // Methods
        public void OnAttach()
        {
            // A COM event with no handler attached is dropped here instead of throwing a
            // NullReferenceException back across the interop boundary.
            if (this.m_OnAttachDelegate == null)
            {
                return;
            }

            this.m_OnAttachDelegate();
        }

        public void OnDetach()
        {
            if (this.m_OnDetachDelegate == null)
            {
                return;
            }

            this.m_OnDetachDelegate();
        }

        public void OnError(string a, int b)
        {
            if (this.m_OnErrorDelegate == null)
            {
                return;
            }

            this.m_OnErrorDelegate(a, b);
        }

        /// <summary>
        /// Arguments are passed through unchanged; no range or validity check happens here.
        /// </summary>
        public void OnTemperatureChange(int a, float b)
        {
            if (this.m_OnTemperatureChangeDelegate == null)
            {
                return;
            }

            this.m_OnTemperatureChangeDelegate(a, b);
        }
    }
}
