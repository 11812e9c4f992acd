// Stand-in for WinRT's Windows.UI.Notifications (not served for net48; the notification platform
// is a host): the members that the Toaster calls. A notifier writes the toast to standard output,
// and the platform's events are raised through the Raise methods.
using System;
using Windows.Data.Xml.Dom;
using Windows.Foundation;

namespace Windows.UI.Notifications
{
    public enum ToastTemplateType
    {
        ToastText02
    }

    public enum ToastDismissalReason
    {
        UserCanceled,
        ApplicationHidden,
        TimedOut
    }

    public class ToastDismissedEventArgs
    {
        public ToastDismissalReason Reason { get; set; }
    }

    /// <summary>
    /// Empty in this stub, whereas WinRT's ToastFailedEventArgs carries an ErrorCode.
    /// </summary>
    public class ToastFailedEventArgs
    {
    }

    public class ToastNotification
    {
        public ToastNotification(XmlDocument content)
        {
            Content = content;
        }

        public XmlDocument Content { get; private set; }

        public event TypedEventHandler<ToastNotification, object> Activated;
        public event TypedEventHandler<ToastNotification, ToastDismissedEventArgs> Dismissed;
        public event TypedEventHandler<ToastNotification, ToastFailedEventArgs> Failed;

        /// <summary>
        /// RaiseActivated, RaiseDismissed and RaiseFailed exist only in this stub. In WinRT, only
        /// the platform raises these events.
        /// </summary>
        public void RaiseActivated(object args)
        {
            Activated?.Invoke(this, args);
        }

        public void RaiseDismissed(ToastDismissalReason reason)
        {
            Dismissed?.Invoke(this, new ToastDismissedEventArgs { Reason = reason });
        }

        public void RaiseFailed()
        {
            Failed?.Invoke(this, new ToastFailedEventArgs());
        }
    }

    public class ToastNotifier
    {
        private readonly string applicationId;

        internal ToastNotifier(string applicationId)
        {
            this.applicationId = applicationId;
        }

        /// <summary>
        /// Writes the app id and the toast's XML to standard output, whereas WinRT shows the toast
        /// through the platform.
        /// </summary>
        public void Show(ToastNotification notification)
        {
            Console.WriteLine(applicationId + ": " + notification.Content.GetXml());
        }
    }

    public static class ToastNotificationManager
    {
        public static XmlDocument GetTemplateContent(ToastTemplateType type)
        {
            var template = new XmlDocument();
            template.LoadXml("<toast><visual><binding template=\"" + type + "\"><text id=\"1\"/><text id=\"2\"/></binding></visual></toast>");
            return template;
        }

        public static ToastNotifier CreateToastNotifier(string applicationId)
        {
            return new ToastNotifier(applicationId);
        }
    }
}
