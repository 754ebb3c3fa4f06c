namespace WinUIEx.Messaging
{
    /// <summary>
    /// A window message as Windows delivers it to a window procedure.
    /// </summary>
    public readonly struct Message
    {
        internal Message(IntPtr hwnd, uint messageId, UIntPtr wParam, IntPtr lParam)
        {
            Hwnd = hwnd;
            MessageId = messageId;
            WParam = wParam;
            LParam = lParam;
        }

        /// <summary>
        /// Gets the handle of the window that received the message.
        /// </summary>
        public IntPtr Hwnd { get; }

        /// <summary>
        /// Gets the message's identifier.
        /// </summary>
        public uint MessageId { get; }

        /// <summary>
        /// Gets the message's first parameter.
        /// </summary>
        public UIntPtr WParam { get; }

        /// <summary>
        /// Gets the message's second parameter.
        /// </summary>
        public IntPtr LParam { get; }
    }

    /// <summary>
    /// Window message identifiers (WM_*); no member is referenced here.
    /// </summary>
    internal enum WindowsMessages : uint
    {
    }
}
