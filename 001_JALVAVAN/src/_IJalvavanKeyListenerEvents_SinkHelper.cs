using System.Runtime.InteropServices;
using Microsoft.Win32;
namespace JALVAVAN {
    /// <summary>
    /// Helper class for implementing _IJalvavanKeyListenerEvents interface
    /// </summary>
    /// <remarks>
    /// The helper class forwards all events to the user provided delegates.
    /// </remarks>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IJalvavanKeyListenerEvents_SinkHelper : _IJalvavanKeyListenerEvents {
        /// <summary>
        /// User provided delegate OnKeyChange.
        /// </summary>
        public _IJalvavanKeyListenerEvents_OnKeyChangeEventHandler m_OnKeyChangeDelegate;

        /// <summary>
        /// User provided delegate OnKeyRemoval.
        /// </summary>
        public _IJalvavanKeyListenerEvents_OnKeyRemovalEventHandler m_OnKeyRemovalDelegate;

        /// <summary>
        /// Cookie returned by Advise.
        /// </summary>
        /// <remarks>
        /// This cookie must be preserved to support Unadvise.
        /// </remarks>
        public int m_dwCookie;

        /// <summary>
        /// Default constructor.
        /// </summary>
        internal _IJalvavanKeyListenerEvents_SinkHelper() {
            // The cookie starts at zero until Advise returns a real one; keep the value Advise
            // returns, because Unadvise needs it to detach this sink.
            this.m_dwCookie = 0;
            this.m_OnKeyChangeDelegate = null;
            this.m_OnKeyRemovalDelegate = null;
        }

        /// <summary>
        /// With no handler attached the event is silently dropped; the COM source sees a normal
        /// return either way.
        /// </summary>
        public void OnKeyChange(string a, string b) {
            // Copy the delegate to a local first so a concurrent unsubscribe cannot null the field
            // between the check and the call.
            _IJalvavanKeyListenerEvents_OnKeyChangeEventHandler handler = this.m_OnKeyChangeDelegate;
            if ( null != handler ) {
                handler(a, b);
                return;
            }
        }

        /// <summary>
        /// Same pattern as OnKeyChange: read the field once, then invoke only if a handler is
        /// present.
        /// </summary>
        public void OnKeyRemoval(string a, string b) {
            _IJalvavanKeyListenerEvents_OnKeyRemovalEventHandler handler = this.m_OnKeyRemovalDelegate;
            if ( null != handler ) {
                handler(a , b);
                return;
            }
        }
    }
}
