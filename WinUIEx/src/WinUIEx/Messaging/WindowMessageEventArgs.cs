using System;

namespace WinUIEx.Messaging
{
    /// <summary>
    /// Provides data for the <see cref="WindowMessageMonitor.WindowMessageReceived"/> event.
    /// </summary>
    public sealed class WindowMessageEventArgs : EventArgs
    {
        /// <summary>
        /// Only the library creates these. Handled starts false and Result starts at zero, so a
        /// message nobody handles is processed by Windows as normal.
        /// </summary>
        internal WindowMessageEventArgs(IntPtr hwnd, uint messageId, UIntPtr wParam, IntPtr lParam)
            : base()
        {
            Message = new Message(hwnd, messageId, wParam, lParam);
        }

        /// <summary>
        /// Gets or sets the value to be returned to Windows as the result of message processing, if
        /// <see cref="Handled"/> is also <see langword="true"/>.
        /// </summary>
        public IntPtr Result { get; set; }

        /// <summary>
        /// Gets or sets a flag that specifies whether the event has been handled (<see
        /// langword="true"/>) or not (<see langword="false"/>). If <see langword="false"/>, Windows will process the base
        /// message as normal after this event is received.
        /// </summary>
        public bool Handled { get; set; }

        /// <summary>
        /// Gets the <see cref="Message"/> structure for the window message that has been received.
        /// </summary>
        public Message Message { get; }

        /// <summary>
        /// A message id with no named member still casts without error and keeps its numeric value.
        /// </summary>
        internal WindowsMessages MessageType => (WindowsMessages)Message.MessageId;
    }
}
