/*
 * Loads settings from the application's "shabdik" config section, or from the given file when it
 * exists. When a key combination is also passed, it stores that combination as the first
 * activation hotkey, writes the settings back to the file and then prints every public property of
 * the result.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace Shabdik
{
    /// <summary>
    /// Does the host program's part: reads the shipped settings, or a saved settings file in their
    /// place, takes an optional key combination as activation hotkey and saves it.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("usage: Example.exe SETTINGS-FILE [\"Control, Shift, F5\"]");
                return;
            }
            Configuration config = (Configuration)System.Configuration.ConfigurationManager.GetSection("shabdik");
            CustomSectionHandler handler = new CustomSectionHandler();
            // A settings file that exists takes the place of the app config settings; a file that
            // does not exist yet is created by the save below.
            if (File.Exists(args[0]))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(args[0]);
                config = (Configuration)handler.Create(null, null, doc.DocumentElement);
            }
            if (args.Length > 1)
            {
                // Enum.Parse reads comma-separated flag names, so "Control, Shift, F5" becomes one
                // combined Keys value; an unknown name throws.
                ShortcutKey key = new ShortcutKey(new KeyEventArgs((Keys)Enum.Parse(typeof(Keys), args[1])));
                if (key.IsValid())
                {
                    config.ActivationHotKey1 = key;
                    File.WriteAllText(args[0], handler.Serialize(config).OuterXml);
                }
                else
                    Console.WriteLine(args[1] + " is not a valid shortcut; nothing saved.");
            }
            foreach (PropertyInfo property in typeof(Configuration).GetProperties())
                Console.WriteLine(property.Name + ": " + property.GetValue(config, null));
        }
    }
}
