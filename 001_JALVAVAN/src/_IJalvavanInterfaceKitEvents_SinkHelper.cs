namespace JALVAVAN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Routes interface kit events from COM to whichever of the six delegate fields are set.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IJalvavanInterfaceKitEvents_SinkHelper : _IJalvavanInterfaceKitEvents
    {
        // Fields
        public _IJalvavanInterfaceKitEvents_OnAttachEventHandler m_OnAttachDelegate;
        public _IJalvavanInterfaceKitEvents_OnDetachEventHandler m_OnDetachDelegate;
        public _IJalvavanInterfaceKitEvents_OnErrorEventHandler m_OnErrorDelegate;
        public _IJalvavanInterfaceKitEvents_OnInputChangeEventHandler m_OnInputChangeDelegate;
        public _IJalvavanInterfaceKitEvents_OnSensorChangeEventHandler m_OnSensorChangeDelegate;
        public _IJalvavanInterfaceKitEvents_OnOutputChangeEventHandler m_OnOutputChangeDelegate;
        /// <summary>
        /// Starts at zero; nothing in this class reads or writes it after construction.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so only code in this assembly can create a sink and fill its delegate fields.
        /// </summary>
        internal _IJalvavanInterfaceKitEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnAttachDelegate = null;
            this.m_OnDetachDelegate = null;
            this.m_OnErrorDelegate = null;
            this.m_OnInputChangeDelegate = null;
            this.m_OnSensorChangeDelegate = null;
            this.m_OnOutputChangeDelegate = null;
        }

        // Methods
        public void OnAttach()
        {
            // Each handler method checks its own field, so any subset of events can be subscribed
            // while the rest are ignored.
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
        /// Input and output changes share the (int, bool) shape but are separate fields, so a
        /// handler set for one never receives the other.
        /// </summary>
        public void OnInputChange(int a, bool b)
        {
            if (this.m_OnInputChangeDelegate == null)
            {
                return;
            }

            this.m_OnInputChangeDelegate(a, b);
        }

        /// <summary>
        /// Unlike input and output, a sensor change carries an int value instead of a bool.
        /// </summary>
        public void OnSensorChange(int a, int b)
        {
            if (this.m_OnSensorChangeDelegate == null)
            {
                return;
            }

            this.m_OnSensorChangeDelegate(a, b);
        }

        public void OnOutputChange(int a, bool b)
        {
            if (this.m_OnOutputChangeDelegate == null)
            {
                return;
            }

            this.m_OnOutputChangeDelegate(a, b);
        }
    }
}
