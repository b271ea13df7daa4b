// Stand-in for the Thermal Tracer viewer (ThermalTracer.exe) that the program starts beside
// itself with the path of the GarsaTia.ini it wrote: it reads that file and shows the modules,
// the driver and the target it names, and exits when its window is closed.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ThermalTracer
{
    static class Viewer
    {
        [STAThread]
        static void Main(string[] args)
        {
            Dictionary<string, Dictionary<string, string>> ini = Read(args.Length > 0 ? args[0] : "");
            Dictionary<string, string> driver = Section(ini, "Diver"), modules = Section(ini, "Module Information");

            ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
            list.Columns.Add("Slot", 80);
            list.Columns.Add("Module", 160);
            // The main window names every module as Slot_N; the parameter form names its one module.
            foreach (KeyValuePair<string, string> entry in modules)
                if (entry.Key.StartsWith("Slot_", StringComparison.OrdinalIgnoreCase))
                    list.Items.Add(new ListViewItem(new[] { entry.Key.Substring(5), entry.Value }));
            if (modules.ContainsKey("SlotNum"))
                list.Items.Add(new ListViewItem(new[] { modules["SlotNum"], Value(modules, "SlotName") }));

            Label header = new Label
            {
                Dock = DockStyle.Top,
                Height = 60,
                Text = "File: " + (args.Length > 0 ? args[0] : "(none)") + Environment.NewLine +
                       "Driver: " + Value(driver, "DriverId") + "    Modules: " + Value(modules, "ModuleCount") + Environment.NewLine +
                       "Target: " + Value(driver, "TargetIp") + ":" + Value(driver, "TargetPort") + "    Station: " + Value(driver, "TargetStation")
            };
            Form form = new Form { Text = "Thermal Tracer", ClientSize = new Size(420, 260) };
            form.Controls.Add(list);
            form.Controls.Add(header);
            Application.Run(form);
        }

        static Dictionary<string, Dictionary<string, string>> Read(string path)
        {
            Dictionary<string, Dictionary<string, string>> sections = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> section = null;
            foreach (string raw in File.Exists(path) ? File.ReadAllLines(path) : new string[0])
            {
                string line = raw.Trim();
                int equals = line.IndexOf('=');
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    string name = line.Substring(1, line.Length - 2).Trim();
                    if (!sections.TryGetValue(name, out section))
                        sections[name] = section = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                }
                else if (section != null && equals > 0 && !section.ContainsKey(line.Substring(0, equals).Trim()))
                    section[line.Substring(0, equals).Trim()] = line.Substring(equals + 1).Trim();
            }
            return sections;
        }

        static Dictionary<string, string> Section(Dictionary<string, Dictionary<string, string>> ini, string name) =>
            ini.TryGetValue(name, out Dictionary<string, string> section) ? section : new Dictionary<string, string>();

        static string Value(Dictionary<string, string> section, string key) =>
            section.TryGetValue(key, out string value) ? value : "-";
    }
}
