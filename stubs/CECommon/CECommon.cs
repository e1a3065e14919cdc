// Stand-in for the host's CECommon library: only what CEActBatchMerging uses.
using System;
using System.Xml;
using CECommon.Settings;

namespace CECommon.Interfaces
{
    public interface IActivity
    {
        bool Execute(IDocumentProcess docProcess, SettingsProfile baseSettings, IFieldPopulator pop);
    }

    public interface IDocumentProcess
    {
    }

    public interface IFieldPopulator
    {
    }

    public interface ISettingsObject
    {
    }
}

namespace CECommon.Settings
{
    [Serializable]
    public abstract class SettingsProfile : CECommon.Interfaces.ISettingsObject
    {
        public abstract XmlElement SaveToXml(XmlDocument xml);

        public abstract CECommon.Interfaces.ISettingsObject LoadFromXml(XmlNode xnMain, bool optional);

        public XmlElement SaveBaseToXml(XmlDocument xml, XmlElement xn)
        {
            return xn;
        }

        public void LoadBaseToXml(XmlNode xnMain)
        {
        }
    }
}

namespace CECommon.Structures
{
    public class ProgressMessage
    {
    }
}
