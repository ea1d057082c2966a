/*
 * Checks the event provider named by the ComEventInterface attribute: each += advises its own sink
 * on AxMainWindow, SavePDFToNewPath calls those sinks with the save path, and -= or Dispose stops
 * the calls.
 */
using AxLorviDor;
using LorviDor;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;

// Windows Forms under Mono wants one UI thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class LorviDorEventsTests
{
    private readonly List<string> saved = new List<string>();
    private readonly AxMainWindow control = new AxMainWindow();
    /// <summary>
    /// GetTempFileName creates an empty file, and SavePDFToNewPath overwrites it with the PDF
    /// bytes.
    /// </summary>
    private readonly string target = Path.GetTempFileName();

    private void OnSaveFinished(ref string p_curfile)
    {
        this.saved.Add(p_curfile);
    }

    // Opens the test PDF with a save path set, then makes the provider as the runtime does: from the
    // ComEventInterface attribute, over the control.
    private IMainWindowEvents_Event Events()
    {
        ComEventInterfaceAttribute link = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(IMainWindowEvents_Event), typeof(ComEventInterfaceAttribute));
        this.control.openpdfpath(Path.Combine("data", "two-seals.pdf"));
        this.control.SetSaveasPath(this.target);
        return (IMainWindowEvents_Event)Activator.CreateInstance(link.EventProvider, this.control);
    }

    [Fact]
    public void SaveFinishedReachesItsHandlerUntilRemovedOrDisposed()
    {
        IMainWindowEvents_Event events = this.Events();
        bool otherCalled = false;
        events.SaveFinished += this.OnSaveFinished;
        // Subscribed to a different event, so it must stay false when only SaveFinished fires.
        events.CanebeSaved += () => otherCalled = true;

        this.control.SavePDFToNewPath();
        Assert.Equal(new[] { this.target }, this.saved);
        Assert.False(otherCalled);

        // With the only handler removed, the second save adds nothing, so saved keeps one entry.
        events.SaveFinished -= this.OnSaveFinished;
        this.control.SavePDFToNewPath();
        Assert.Single(this.saved);

        events.SaveFinished += this.OnSaveFinished;
        ((IDisposable)events).Dispose();
        // Disposing the provider must drop the re-added handler, so this save also leaves one
        // entry.
        this.control.SavePDFToNewPath();
        Assert.Single(this.saved);
    }

    [Fact]
    public void EachSubscriptionIsItsOwnSinkAndRemovesOneAtATime()
    {
        IMainWindowEvents_Event events = this.Events();
        events.SaveFinished += this.OnSaveFinished;
        events.SaveFinished += this.OnSaveFinished;
        // Removing a handler that was never added changes nothing.
        events.SaveFinished -= delegate (ref string p_curfile) { };
        // Adding the same handler twice gives two sinks, so one save records the path twice.
        this.control.SavePDFToNewPath();
        Assert.Equal(2, this.saved.Count);

        events.SaveFinished -= this.OnSaveFinished;
        // One removal drops only one of the two sinks, so this save adds one entry, making three.
        this.control.SavePDFToNewPath();
        Assert.Equal(3, this.saved.Count);
    }
}
