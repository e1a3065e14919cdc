/*
 * These xUnit tests check that a default BatchMergingSettings saves to an element named by its
 * full type name and that LoadFromXml on that element returns the same instance. They also check
 * that BatchMerger succeeds when called through IActivity with empty process and populator
 * objects.
 */
using System;
using System.Threading;
using System.Xml;
using CECommon.Interfaces;
using CECommon.Structures;
using CEActBatchMerging;
using CEActBatchMerging.Settings;
using Xunit;

public class BatchMergerTests
{
    class DocumentProcess : IDocumentProcess
    {
    }

    class FieldPopulator : IFieldPopulator
    {
    }

    [Fact]
    public void SettingsSaveAndLoadBack()
    {
        BatchMergingSettings settings = new BatchMergingSettings();
        XmlElement xn = settings.SaveToXml(new XmlDocument());

        Assert.Equal("CEActBatchMerging.Settings.BatchMergingSettings", xn.Name);
        // Same asserts reference identity, so LoadFromXml must fill and return the existing
        // object, not a copy.
        Assert.Same(settings, settings.LoadFromXml(xn, false));
    }

    [Fact]
    public void ActivityRunsThroughIActivity()
    {
        using (BatchMerger merger = new BatchMerger(new Progress<ProgressMessage>(), 1, CancellationToken.None))
        {
            IActivity activity = merger;
            // The merger is disposed when it leaves the using block.
            Assert.True(activity.Execute(new DocumentProcess(), new BatchMergingSettings(), new FieldPopulator()));
        }
    }
}
