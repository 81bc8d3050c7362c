namespace URA_232_Programmer
{
    /// <summary>
    /// Flags shared between frmMain and the receive thread of COMPort.
    /// </summary>
    static class Global_Var
    {
        /// <summary>
        /// Set once the unit has acknowledged EXIT; the receive thread then closes the port.
        /// </summary>
        public static bool PortClosingFlag;

        /// <summary>
        /// Set while a reply is awaited; the receive thread then waits for the whole reply.
        /// </summary>
        public static bool RxDataDelay;
    }
}
