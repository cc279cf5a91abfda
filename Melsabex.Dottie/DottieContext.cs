/*
 * Keeps one object of shared state whose public fields any holder may read or change, and fills
 * the main form from tracer.xml. readConfigFile must run once the form's combo boxes and text
 * boxes exist, since it adds items to them and sets their text. Its lists are only appended to,
 * never cleared.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Xml;

namespace Melsabex.Dottie
{
    /// <summary>
    /// State shared by MainForm, Pbd and AppParser, and the settings read from tracer.xml.
    /// </summary>
    public class DottieContext
    {
        public MainForm appMainForm;
        /// <summary>
        /// Maps a tracer type's text to its metric attribute; tracer types without that attribute
        /// have no entry.
        /// </summary>
        public Dictionary<string, string> defaultMetricForTracer = new Dictionary<string, string>();
        public string flagName;
        public string metric;
        public string tracer;
        public string methodWithParams;
        public string logFileName;
        public string lastLoadedAssembly;
        public bool newFlag = true;
        /// <summary>
        /// Stays true when the file cannot be loaded, because the parse below is never reached.
        /// </summary>
        public bool configExcludeSystemAssemblies = true;
        // A name ending in "." matches every assembly that starts with it.
        public List<string> configSystemAssemblies = new List<string>();

        public DottieContext(MainForm form)
        {
            appMainForm = form;
        }

        /// <summary>
        /// Reads tracer.xml beside the executable. The defaults go into the form's fields, whose
        /// change handlers pass them on to Pbd.
        /// </summary>
        public void readConfigFile()
        {
            string configFileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tracer.xml");
            try
            {
                XmlDocument config = new XmlDocument();
                config.Load(configFileName);
                XmlElement root = config.DocumentElement;
                // bool.Parse takes "true" or "false" in any case, with surrounding white space;
                // any other text, or a missing element, throws and ends reading here.
                configExcludeSystemAssemblies = bool.Parse(root["excludeSystemAssemblies"].InnerText);
                foreach (XmlNode assembly in root.SelectNodes("systemAssemblies/assembly"))
                    configSystemAssemblies.Add(assembly.InnerText);
                foreach (XmlElement tracerType in root.SelectNodes("tracerTypes/tracerType"))
                {
                    appMainForm.tracerTypeComboBox.Items.Add(tracerType.InnerText);
                    if (tracerType.HasAttribute("metric"))
                        defaultMetricForTracer[tracerType.InnerText] = tracerType.GetAttribute("metric");
                }
                foreach (XmlNode choice in root.SelectNodes("investigatorTreeRest/choice"))
                    appMainForm.investigatorTreeRestComboBox.Items.Add(choice.InnerText);
                // These four lookups run after every list is filled, so a missing element here
                // throws only once the choices are in place.
                appMainForm.tracerGroupTextBox.Text = root["tracerGroup"].GetAttribute("default");
                appMainForm.tracerTypeComboBox.Text = root["tracerTypes"].GetAttribute("default");
                appMainForm.investigatorTreeRestComboBox.Text = root["investigatorTreeRest"].GetAttribute("default");
                appMainForm.investigatorTreeTopTextBox.Text = root["investigatorTreeTop"].GetAttribute("default");
            }
            catch (Exception e)
            {
                // Any failure, from a missing file to a missing element, lands here; whatever was
                // read before it stays in effect.
                MessageBox.Show(null, "Could not read " + configFileName + ":\r\n" + e.Message, "Dottie", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
