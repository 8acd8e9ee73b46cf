#pragma warning disable 1591

namespace JALVAVAN
{

    /// <summary>
    /// Receives stepper events from the COM library as an implementation of _IJalvavanStepperEvents
    /// and forwards each one to its delegate field. Hidden from the type library and exposing no
    /// class interface, so COM sees only the event interface.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IJalvavanStepperEvents_SinkHelper : JALVAVAN._IJalvavanStepperEvents
    {
        /// <summary>
        /// Set by whoever connects this sink and kept so the same connection can be found again
        /// when the sink is removed; zero means not yet set.
        /// </summary>
        public int m_dwCookie;

        public _IJalvavanStepperEvents_OnAttachEventHandler m_OnAttachDelegate;

        public _IJalvavanStepperEvents_OnDetachEventHandler m_OnDetachDelegate;

        public _IJalvavanStepperEvents_OnErrorEventHandler m_OnErrorDelegate;

        public _IJalvavanStepperEvents_OnInputChangeEventHandler m_OnInputChangeDelegate;

        public _IJalvavanStepperEvents_OnPositionChangeEventHandler m_OnPositionChangeDelegate;

        internal _IJalvavanStepperEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnAttachDelegate = null;
            this.m_OnDetachDelegate = null;
            this.m_OnErrorDelegate = null;
            this.m_OnInputChangeDelegate = null;
            this.m_OnPositionChangeDelegate = null;
        }
        public void OnAttach()
        {
            // An event with no handler assigned is dropped silently rather than raising a
            // NullReferenceException back into the COM caller.
            if (this.m_OnAttachDelegate != null)
            {
                this.m_OnAttachDelegate();
            }
        }
        public void OnDetach()
        {
            if (this.m_OnDetachDelegate != null)
            {
                this.m_OnDetachDelegate();
            }
        }
        public void OnError(string description, int errorCode)
        {
            if (this.m_OnErrorDelegate != null)
            {
                this.m_OnErrorDelegate(description, errorCode);
            }
        }

        /// <summary>
        /// Index and state are passed through unchanged; no range check is done here.
        /// </summary>
        public void OnInputChange(int index, bool state)
        {
            if (this.m_OnInputChangeDelegate != null)
            {
                this.m_OnInputChangeDelegate(index, state);
            }
        }

        /// <summary>
        /// Position is a 64-bit value and is forwarded as is.
        /// </summary>
        public void OnPositionChange(int index, long position)
        {
            if (this.m_OnPositionChangeDelegate != null)
            {
                this.m_OnPositionChangeDelegate(index, position);
            }
        }
    }
    /// <summary>
    /// Same relay pattern for pH sensor events: each callback forwards only when its delegate is
    /// set.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IJalvavanPHSensorEvents_SinkHelper : JALVAVAN._IJalvavanPHSensorEvents
    {
        /// <summary>
        /// Zero until a connection stores its cookie here.
        /// </summary>
        public int m_dwCookie;

        public _IJalvavanPHSensorEvents_OnAttachEventHandler m_OnAttachDelegate;

        public _IJalvavanPHSensorEvents_OnDetachEventHandler m_OnDetachDelegate;

        public _IJalvavanPHSensorEvents_OnErrorEventHandler m_OnErrorDelegate;

        public _IJalvavanPHSensorEvents_OnPHChangeEventHandler m_OnPHChangeDelegate;

        internal _IJalvavanPHSensorEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnAttachDelegate = null;
            this.m_OnDetachDelegate = null;
            this.m_OnErrorDelegate = null;
            this.m_OnPHChangeDelegate = null;
        }
        public void OnAttach()
        {
            if (this.m_OnAttachDelegate != null)
            {
                this.m_OnAttachDelegate();
            }
        }

        public void OnDetach()
        {
            if (this.m_OnDetachDelegate != null)
            {
                this.m_OnDetachDelegate();
            }
        }

        public void OnError(string description, int errorCode)
        {
            if (this.m_OnErrorDelegate != null)
            {
                this.m_OnErrorDelegate(description, errorCode);
            }
        }

        /// <summary>
        /// The reading is forwarded as received, with no validation or rounding.
        /// </summary>
        public void OnPHChange(double ph)
        {
            if (this.m_OnPHChangeDelegate != null)
            {
                this.m_OnPHChangeDelegate(ph);
            }
        }
    }
}

#pragma warning restore 1591
