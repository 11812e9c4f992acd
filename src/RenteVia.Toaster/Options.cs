/*
 * Command-line options filled in by the parser. The message and application ID must be given, or
 * parsing fails and the app shuts down; the heading and image fall back to defaults.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using CommandLine;

namespace RenteVia.Toaster
{
    [Obfuscation(Feature = "all", ApplyToMembers = true)]
    class Options
    {
        [Option("h", "heading", Required = false, DefaultValue = "RenteVia")]
        public String Heading { get; set; }

        [Option("m", "message", Required = true)]
        public String Message { get; set; }

        [Option("i", "image", Required = false, DefaultValue = "default.png")]
        public String Image { get; set; }

        [Option("a", "appid", Required = true)]
        public String AppUserModelID { get; set; }
    }
}
