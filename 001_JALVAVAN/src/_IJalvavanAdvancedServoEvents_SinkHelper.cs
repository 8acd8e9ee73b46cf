namespace JALVAVAN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Forwards servo controller events from COM to the registered delegates; a null field means
    /// that event is ignored.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IJalvavanAdvancedServoEvents_SinkHelper : _IJalvavanAdvancedServoEvents
    {
        // Fields
        public _IJalvavanAdvancedServoEvents_OnAttachEventHandler m_OnAttachDelegate;
        public _IJalvavanAdvancedServoEvents_OnDetachEventHandler m_OnDetachDelegate;
        public _IJalvavanAdvancedServoEvents_OnErrorEventHandler m_OnErrorDelegate;
        public _IJalvavanAdvancedServoEvents_OnPositionChangeEventHandler m_OnPositionChangeDelegate;
        /// <summary>
        /// Zero until the owner sets it; unused within this class.
        /// </summary>
        public int m_dwCookie;

        internal _IJalvavanAdvancedServoEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnAttachDelegate = null;
            this.m_OnDetachDelegate = null;
            this.m_OnErrorDelegate = null;
            this.m_OnPositionChangeDelegate = null;
        }

        // Methods
        public void OnAttach()
        {
            // Returning early keeps an unsubscribed event from throwing during a COM callback.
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
        /// Both arguments go straight to the handler; any check on the int or float falls to the
        /// handler.
        /// </summary>
        public void OnPositionChange(int a, float b)
        {
            if (this.m_OnPositionChangeDelegate == null)
            {
                return;
            }

            this.m_OnPositionChangeDelegate(a, b);
        }
    }
}
