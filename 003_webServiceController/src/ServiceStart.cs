namespace webServiceController {
    /// <summary>
    /// The Start values of a Windows service, as kept in the Start DWORD of its registry key.
    /// </summary>
    public enum ServiceStart {
        Boot = 0,
        System = 1,
        Automatic = 2,
        Manual = 3,
        Disabled = 4
    }
}
