// Example host: loads the settings and runs the BatchMerger activity, as the document-processing host would.
using System;
using System.Threading;
using System.Xml;
using CECommon.Interfaces;
using CECommon.Settings;
using CECommon.Structures;
using CEActBatchMerging;

class DocumentProcess : IDocumentProcess
{
}

class FieldPopulator : IFieldPopulator
{
}

static class Program
{
    static int Main(string[] args)
    {
        XmlDocument xml = new XmlDocument();
        // The first argument is the path of the settings XML file; with no argument, indexing args
        // throws before anything is loaded.
        xml.Load(args[0]);
        XmlElement root = xml.DocumentElement;
        // The root element's name must be the full name of a type in the BatchMerger assembly;
        // passing true makes GetType throw if no such type exists.
        Type type = typeof(BatchMerger).Assembly.GetType(root.Name, true);
        // That type needs a public parameterless constructor, and the cast fails unless it derives
        // from SettingsProfile.
        SettingsProfile settings = (SettingsProfile)Activator.CreateInstance(type);
        settings.LoadFromXml(root, false);

        IActivity activity = new BatchMerger(new Progress<ProgressMessage>(), 1, CancellationToken.None);
        bool succeeded = activity.Execute(new DocumentProcess(), settings, new FieldPopulator());
        ((IDisposable)activity).Dispose();

        Console.WriteLine(settings.SaveToXml(new XmlDocument()).OuterXml);
        Console.WriteLine("Activity succeeded: " + succeeded);
        // Exit code 0 means the activity succeeded and 1 means it failed.
        return succeeded ? 0 : 1;
    }
}
