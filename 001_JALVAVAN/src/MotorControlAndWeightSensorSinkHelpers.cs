namespace JALVAVAN {
    
    
    /// <summary>
    ///Helper class containing Invoke methods for each connection point defined in IJalvavanMotorControlEvents
    ///</summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IJalvavanMotorControlEvents_SinkHelper : _IJalvavanMotorControlEvents {
        
        /// <summary>
        /// Token for this sink's connection-point registration; stays 0 until a connection is made,
        /// so a nonzero value can mark a live subscription.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Each delegate field holds at most one combined handler; subscribers add to or remove
        /// from it, and null means no listener.
        /// </summary>
        public _IJalvavanMotorControlEvents_OnAttachEventHandler m_OnAttachDelegate;

        public _IJalvavanMotorControlEvents_OnDetachEventHandler m_OnDetachDelegate;

        public _IJalvavanMotorControlEvents_OnErrorEventHandler m_OnErrorDelegate;

        public _IJalvavanMotorControlEvents_OnInputChangeEventHandler m_OnInputChangeDelegate;

        public _IJalvavanMotorControlEvents_OnMotorChangeEventHandler m_OnMotorChangeDelegate;
        
        /// <summary>
        /// Internal so only code in this assembly creates sinks; every handler starts unset, so no
        /// event reaches managed code until one is assigned.
        /// </summary>
        internal _IJalvavanMotorControlEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnAttachDelegate = null;
            this.m_OnDetachDelegate = null;
            this.m_OnErrorDelegate = null;
            this.m_OnInputChangeDelegate = null;
            this.m_OnMotorChangeDelegate = null;
        }
        
        /// <summary>
        ///Invoke method for connection point IJalvavanMotorControlEvents_OnAttach
        ///</summary>
        public void OnAttach() {
            // The native component may raise events before any handler is set, so a null delegate
            // means the notification is silently dropped rather than throwing back across COM.
            if ((this.m_OnAttachDelegate != null)) {
                this.m_OnAttachDelegate();
            }
        }
        
        /// <summary>
        ///Invoke method for connection point IJalvavanMotorControlEvents_OnDetach
        ///</summary>
        public void OnDetach() {
            if ((this.m_OnDetachDelegate != null)) {
                this.m_OnDetachDelegate();
            }
        }
        
        /// <summary>
        ///Invoke method for connection point IJalvavanMotorControlEvents_OnError
        ///</summary>
        public void OnError(string a, int b) {
            // The string and code are passed to the handler unchanged; this sink does no checking
            // or translation of either.
            if ((this.m_OnErrorDelegate != null)) {
                this.m_OnErrorDelegate(a, b);
            }
        }
        
        /// <summary>
        ///Invoke method for connection point IJalvavanMotorControlEvents_OnInputChange
        ///</summary>
        public void OnInputChange(int a, bool b) {
            // The index and new state are forwarded as received.
            if ((this.m_OnInputChangeDelegate != null)) {
                this.m_OnInputChangeDelegate(a, b);
            }
        }
        
        /// <summary>
        ///Invoke method for connection point IJalvavanMotorControlEvents_OnMotorChange
        ///</summary>
        public void OnMotorChange(int a, double b) {
            // The index and speed are forwarded as received, with no range clamping here.
            if ((this.m_OnMotorChangeDelegate != null)) {
                this.m_OnMotorChangeDelegate(a, b);
            }
        }
    }

    /// <summary>
    ///Helper class containing Invoke methods for each connection point defined in IJalvavanWeightSensorEvents
    ///</summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IJalvavanWeightSensorEvents_SinkHelper : _IJalvavanWeightSensorEvents {
        
        /// <summary>
        /// Same cookie rule as the motor-control sink: 0 until the sink is connected.
        /// </summary>
        public int m_dwCookie;

        public _IJalvavanWeightSensorEvents_OnAttachEventHandler m_OnAttachDelegate;

        public _IJalvavanWeightSensorEvents_OnDetachEventHandler m_OnDetachDelegate;

        public _IJalvavanWeightSensorEvents_OnErrorEventHandler m_OnErrorDelegate;

        public _IJalvavanWeightSensorEvents_OnWeightChangeEventHandler m_OnWeightChangeDelegate;
        
        internal _IJalvavanWeightSensorEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnAttachDelegate = null;
            this.m_OnDetachDelegate = null;
            this.m_OnErrorDelegate = null;
            this.m_OnWeightChangeDelegate = null;
        }
        
        /// <summary>
        ///Invoke method for connection point IJalvavanWeightSensorEvents_OnAttach
        ///</summary>
        public void OnAttach() {
            // Null check lets attach notifications arrive safely before a handler is registered.
            if ((this.m_OnAttachDelegate != null)) {
                this.m_OnAttachDelegate();
            }
        }
        
        /// <summary>
        ///Invoke method for connection point IJalvavanWeightSensorEvents_OnDetach
        ///</summary>
        public void OnDetach() {
            if ((this.m_OnDetachDelegate != null)) {
                this.m_OnDetachDelegate();
            }
        }
        
        /// <summary>
        ///Invoke method for connection point IJalvavanWeightSensorEvents_OnError
        ///</summary>
        public void OnError(string a, int b) {
            if ((this.m_OnErrorDelegate != null)) {
                this.m_OnErrorDelegate(a, b);
            }
        }
        
        /// <summary>
        ///Invoke method for connection point IJalvavanWeightSensorEvents_OnWeightChange
        ///</summary>
        public void OnWeightChange(double a) {
            // The weight value is passed through as received, with no unit conversion or filtering
            // here.
            if ((this.m_OnWeightChangeDelegate != null)) {
                this.m_OnWeightChangeDelegate(a);
            }
        }
    }
}
