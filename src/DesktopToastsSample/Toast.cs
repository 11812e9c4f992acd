/*
 * Wraps one Windows toast. The constructor stores the heading and text and builds a
 * ToastNotification from the two-line text template. It then hooks the notification's Activated,
 * Dismissed and Failed events to handlers that re-raise them as this class's own events. Callers
 * subscribe to those events and then call Send, which shows the notification under the stored
 * application ID.
 */
using System;
using System.IO;
using Windows.Data.Xml.Dom;
using Windows.UI.Notifications;
using Windows.Foundation;
using System.Runtime.InteropServices.WindowsRuntime;

namespace DesktopToastsSample
{
    class Toast
    {
        public string Heading { get; set; }
        public string Text { get; set; }
        public string ImagePath { get; set; }

        /// <summary>
        /// Builds a new document on each read from the ToastText02 template, putting Heading into
        /// the first text element and Text into the second; throws when either is null.
        /// </summary>
        public XmlDocument XmlDoc
        {
            get
            {
                if (Heading == null)
                    throw new Exception("Cannot create XmlDocument for Toast (Missing Element: Heading");

                if (Text == null)
                    throw new Exception("Cannot create XmlDocument for Toast (Missing Element: Text");

                // set xml

                // Explanation about the template used
                // https://msdn.microsoft.com/en-us/library/windows/apps/br230848.aspx#ToastText02

                XmlDocument xml = ToastNotificationManager.GetTemplateContent(ToastTemplateType.ToastText02);

                // set heading text
                XmlNode headingTextNode = xml.SelectSingleNode("//text[@id=1]");
                headingTextNode.AppendChild(xml.CreateTextNode(Heading));

                // set body text
                XmlNode textTextNode = xml.SelectSingleNode("//text[@id=2]");
                textTextNode.AppendChild(xml.CreateTextNode(Text));

                return xml;
            }
        }

        public ToastNotification ToastNotification { get; set; }

        public string ApplicationId
        {
            get;
            set;
        }

        public Toast(string heading, string text, string imagePath, string applicationId)
        {
            // Heading and Text must be assigned first because building the notification below
            // reads XmlDoc, which throws while either is null.
            Heading = heading;
            Text = text;


            // imagePath must not be null, since FileInfo rejects null; a path to a file that does
            // not exist leaves ImagePath null.
            FileInfo fileinfo = new FileInfo(imagePath);
            if (fileinfo.Exists)
            {
                ImagePath = "file://" + fileinfo.FullName;
            }

            // Init
            ToastNotification = new ToastNotification(XmlDoc);

            // Init Events
            ToastNotification.Activated += HandleToastNotificationActivated;
            ToastNotification.Dismissed += HandleToastNotificationDismissed;
            ToastNotification.Failed += HandleToastNotificationFailed;

            // Only Send reads this, so it can be assigned after the notification is built; it
            // names the application the toast is shown for.
            ApplicationId = applicationId;
        }

        public event TypedEventHandler<ToastNotification, object> Activated;
        public event TypedEventHandler<ToastNotification, ToastDismissedEventArgs> Dismissed;
        public event TypedEventHandler<ToastNotification, object> Failed;

        public void Send()
        {
            ToastNotificationManager.CreateToastNotifier(ApplicationId).Show(ToastNotification);
        }

        /// <summary>
        /// All three handlers forward the native event with the same sender and arguments, and do
        /// nothing when the matching public event has no subscribers.
        /// </summary>
        private void HandleToastNotificationFailed(ToastNotification sender, ToastFailedEventArgs args)
        {
            if (Failed != null)
            {
                Failed(sender, args);
            }
        }

        private void HandleToastNotificationDismissed(ToastNotification sender, ToastDismissedEventArgs args)
        {
            if (Dismissed != null)
            {
                Dismissed(sender, args);
            }
        }

        private void HandleToastNotificationActivated(ToastNotification sender, object args)
        {
            if (Activated != null)
            {
                Activated(sender, args);
            }
        }
    }
}
