/*
 * Command-line entry point of the toaster. OnStartup parses the arguments into Options and, when
 * they parse, builds and sends one toast; otherwise it shuts the application down at once. Each of
 * the toast's three outcomes ends in Shutdown, so the process lives only until the toast fails, is
 * clicked or is dismissed.
 */
using System;
using System.Windows;
using CommandLine;
using DesktopToastsSample;
using Windows.UI.Notifications;

namespace RenteVia.Toaster
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : System.Windows.Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {

            Options options = new Options();
            
            var parser = new CommandLine.CommandLineParser();
            
            if (parser.ParseArguments(e.Args, options))
            {
                // Handlers are attached before Send so that whichever outcome follows, the app is
                // already listening and can shut down.
                Toast toast = new Toast(options.Heading, options.Message, options.Image, options.AppUserModelID);
                toast.Activated += HandleToastNotificationActivated;
                toast.Dismissed += HandleToastNotificationDismissed;
                toast.Failed += HandleToastNotificationFailed;
                toast.Send();
                base.OnStartup(e);
            }
            else
            {
                this.Dispatcher.Invoke(new Action(Shutdown));
            }
        }

        private void HandleToastNotificationFailed(ToastNotification sender, object args)
        {
            // Invoke runs Shutdown on the application's dispatcher thread, whichever thread raised
            // the toast event.
            this.Dispatcher.Invoke(new Action(Shutdown));
        }

        private void HandleToastNotificationActivated(ToastNotification sender, object args)
        {
            // Resolved against the working directory, so the helper must start next to
            // RenteVia.exe.
            System.Diagnostics.Process.Start("RenteVia.exe");
            this.Dispatcher.Invoke(new Action(Shutdown));
        }

        private void HandleToastNotificationDismissed(ToastNotification sender, ToastDismissedEventArgs e)
        {
            // Every dismissal reason falls through to the same shutdown.
            switch (e.Reason)
            {
                case ToastDismissalReason.ApplicationHidden:
                    break;

                case ToastDismissalReason.TimedOut:
                    break;

                case ToastDismissalReason.UserCanceled:
                    break;
            }
            this.Dispatcher.Invoke(new Action(Shutdown));
        }
    }
}
