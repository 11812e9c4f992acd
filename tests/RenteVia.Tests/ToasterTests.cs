/*
 * Tests the Toaster's option parsing and toast sending against the CommandLine and WinRT stubs.
 * Parse fills an Options object and asserts that parsing succeeded. ToastFor builds a Toast from
 * the parsed heading, message, image and app id. Sending is checked by capturing standard output,
 * where the stub notifier writes the toast XML. Events are checked by raising them on the inner
 * ToastNotification through the stub's Raise methods.
 */
using System;
using System.IO;
using CommandLine;
using DesktopToastsSample;
using RenteVia.Toaster;
using Windows.UI.Notifications;
using Xunit;

public class ToasterTests
{
    private static Options Parse(params string[] args)
    {
        Options options = new Options();
        Assert.True(new CommandLineParser().ParseArguments(args, options));
        return options;
    }

    private static Toast ToastFor(params string[] args)
    {
        Options options = Parse(args);
        return new Toast(options.Heading, options.Message, options.Image, options.AppUserModelID);
    }

    [Fact]
    public void AFullCommandLineFillsEveryOption()
    {
        // Short and long forms can be mixed: -m and -h are short names, while --appid and --image
        // are long ones.
        Options options = Parse("-m", "Backup done", "--appid", "RenteVia.App", "-h", "Vault", "--image", "logo.png");

        Assert.Equal("Backup done", options.Message);
        Assert.Equal("RenteVia.App", options.AppUserModelID);
        Assert.Equal("Vault", options.Heading);
        Assert.Equal("logo.png", options.Image);
    }

    [Fact]
    public void DefaultsFillHeadingAndImage()
    {
        // Only -m and -a are given, so Heading and Image come from each option's DefaultValue. The
        // parser assigns these defaults before it reads any argument.
        Options options = Parse("-m", "Backup done", "-a", "RenteVia.App");

        Assert.Equal("RenteVia", options.Heading);
        Assert.Equal("default.png", options.Image);
    }

    [Fact]
    public void AMissingRequiredOptionOrAnUnknownArgumentFailsTheParse()
    {
        CommandLineParser parser = new CommandLineParser();

        // The first two calls each leave out one of the two options the parse requires. The third
        // has -x, which matches no option. The last ends on -m with no value, so i + 1 reaches
        // args.Length.
        Assert.False(parser.ParseArguments(new[] { "-m", "Backup done" }, new Options()));
        Assert.False(parser.ParseArguments(new[] { "-a", "RenteVia.App" }, new Options()));
        Assert.False(parser.ParseArguments(new[] { "-m", "Backup done", "-a", "RenteVia.App", "-x", "1" }, new Options()));
        Assert.False(parser.ParseArguments(new[] { "-a", "RenteVia.App", "-m" }, new Options()));
    }

    [Fact]
    public void TheToastCarriesHeadingAndMessageAndIsShownUnderTheAppId()
    {
        Toast toast = ToastFor("-m", "Backup done", "-a", "RenteVia.App");
        StringWriter output = new StringWriter();
        // The finally block restores Console.Out, so a failing Send does not leave later tests
        // writing into this StringWriter.
        TextWriter standardOutput = Console.Out;
        Console.SetOut(output);
        try
        {
            toast.Send();
        }
        finally
        {
            Console.SetOut(standardOutput);
        }

        Assert.Contains("RenteVia.App: <toast>", output.ToString());
        // Text 1 holds the heading, here the default "RenteVia", and text 2 holds the message.
        Assert.Contains("<text id=\"1\">RenteVia</text><text id=\"2\">Backup done</text>", output.ToString());
    }

    [Fact]
    public void TheNotificationsEventsReachTheToastsOwn()
    {
        Toast toast = ToastFor("-m", "Backup done", "-a", "RenteVia.App");
        string seen = "";
        toast.Activated += (sender, args) => seen += "activated ";
        toast.Dismissed += (sender, args) => seen += args.Reason + " ";
        toast.Failed += (sender, args) => seen += "failed";

        // The Toast's own handlers must fire once each, in raise order, for seen to read exactly
        // as expected.
        toast.ToastNotification.RaiseActivated(null);
        toast.ToastNotification.RaiseDismissed(ToastDismissalReason.TimedOut);
        toast.ToastNotification.RaiseFailed();

        Assert.Equal("activated TimedOut failed", seen);
    }

    [Fact]
    public void ANullHeadingThrows()
    {
        // Assert.Throws matches the exact type, so the Toast must throw a plain Exception, not a
        // subtype such as ArgumentNullException.
        Assert.Throws<Exception>(() => new Toast(null, "Backup done", "default.png", "RenteVia.App"));
    }
}
