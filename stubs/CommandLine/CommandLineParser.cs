// Stand-in for CommandLineParser 1.x (only 2.x, with another API, is served): the members that
// the Toaster calls, parsing "-m value" and "--message value" into [Option] properties.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace CommandLine
{
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class OptionAttribute : Attribute
    {
        public OptionAttribute(string shortName, string longName)
        {
            ShortName = shortName;
            LongName = longName;
        }

        public string ShortName { get; private set; }
        public string LongName { get; private set; }
        public bool Required { get; set; }
        public object DefaultValue { get; set; }
    }

    public class CommandLineParser
    {
        /// <summary>
        /// Fills the options' properties; false when an argument is unknown or has no value, or a
        /// required option is missing.
        /// </summary>
        public bool ParseArguments(string[] args, object options)
        {
            Dictionary<PropertyInfo, OptionAttribute> optionProperties = options.GetType().GetProperties()
                .Where(p => p.IsDefined(typeof(OptionAttribute)))
                .ToDictionary(p => p, p => p.GetCustomAttribute<OptionAttribute>());
            foreach (var pair in optionProperties)
            {
                pair.Key.SetValue(options, pair.Value.DefaultValue);
            }
            var given = new HashSet<PropertyInfo>();
            for (int i = 0; i < args.Length; i += 2)
            {
                PropertyInfo property = optionProperties.Keys.FirstOrDefault(
                    p => args[i] == "-" + optionProperties[p].ShortName || args[i] == "--" + optionProperties[p].LongName);
                if (property == null || i + 1 >= args.Length)
                {
                    return false;
                }
                property.SetValue(options, args[i + 1]);
                given.Add(property);
            }
            return optionProperties.All(pair => !pair.Value.Required || given.Contains(pair.Key));
        }
    }
}
