using System;
using System.Xml;
using CECommon.Interfaces;
using CECommon.Settings;

namespace CEActBatchMerging.Settings
{
    [Serializable]
    public class BatchMergingSettings : SettingsProfile
    {
        /// <summary>
        /// Basic constructor which sets all generic (common) settings
        /// </summary>
        public BatchMergingSettings() : base()  
        {
        }

        /// <summary>
        /// Saves these settings to the xml document.
        /// </summary>
        /// <param name="xml">The xml document to save.</param>
        /// <returns>The xmlelement that represents these settings.</returns>
        public override XmlElement SaveToXml(XmlDocument xml)
        {
            // The element is named after the runtime type's full name, so a subclass writes its
            // own name, and renaming or moving the class changes what is written.
            XmlElement xn = xml.CreateElement(this.GetType().FullName);

            // The base class adds the common settings onto this element, and the element it
            // returns is the one handed back.
            xn = base.SaveBaseToXml(xml, xn);
            return xn;
        }

        /// <summary>
        /// Loads the specified Xml Node as the current Settings.
        /// </summary>
        /// <param name="xnMain">The xml node that was previously saved using SaveToXml()</param>
        /// <param name="optional">Whether or not this file is Optional or Required</param>
        /// <returns>An ISettingsObject representing the settings for this activity.</returns>
        public override ISettingsObject LoadFromXml(XmlNode xnMain, bool optional)
        {
            // Only the common settings are read. This instance is filled in place and returned.
            base.LoadBaseToXml(xnMain);
            return this;
        }
    }
}
