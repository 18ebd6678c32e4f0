/*
 * Event data for sign-in status updates: a message with its WPF brush color, and flags for
 * progress, signed-in state and staying on the signed-in page.
 */
using System.Windows;
using System.Windows.Media;
using System;

namespace Telbeno.Lmo.Common
{
    public class SignInStatusEventArgs : EventArgs
    {
        public Brush MessageColor { get; set; }
        public string Message { get; set; }
        public bool IsInProgress { get; set; }
        public bool ShowProgress { get; set; }
        public bool IsSignedIn { get; set; }
        public bool StayOnSignedInPage { get; set; }
    }
}
