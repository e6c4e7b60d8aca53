/*
 * Exercises the server classes through COM activation: options, a measurement's loading states,
 * the creator's queue of signals to load, the CV creator and the Prepare/Complete pairing. The
 * bookmark tests make an event provider on the event source as the runtime does for a cast, attach
 * handlers that append to received, raise notices on the source and compare what arrived.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using torneTec.DSMDMInterfacesLib;
using torneTec.MEASUREDATAMANAGEMENTSVRLib;
using torneTec.ValueStoreKernelLib3;
using Xunit;

public class LibraryTests {
    /// <summary>
    /// xUnit builds a new instance for each fact, so every test registers the server first, then
    /// gets its own event source and an empty received list.
    /// </summary>
    public LibraryTests() {
        StandInServer.Server.Register();
        bookmarks = new DSMeasurementBookmarkEvents();
    }

    [Fact]
    public void MDFOptionsKeepTheValuesSet() {
        DSMDFOptions options = new DSMDFOptions();
        options.MDFFormat = 4;
        options.MDFXAxisDataType = 2;
        options.MDFXAxisResolution = 1000;
        options.MDFVariableNameStorage = 3;
        Assert.Equal(new[] { 4, 2, 1000, 3 }, new[] { options.MDFFormat, options.MDFXAxisDataType, options.MDFXAxisResolution, options.MDFVariableNameStorage });
    }

    [Fact]
    public void MeasurementReportsWhichSignalsAreLoaded() {
        DSMeasurementCreator creator = new DSMeasurementCreator();
        IValueStore speed = creator.GetXAxisValueStore(1);
        DSMeasurement measurement = new DSMeasurement();
        measurement.AddSignalInfo(1, speed);
        measurement.LoadSignal(2, creator.GetXAxisValueStore(2));
        measurement.AddSignalInfo(3, creator.GetXAxisValueStore(3));
        // AddSignalInfo records a signal as not loaded and LoadSignal as loaded, so IDs 1, 2, 3
        // read 0, 1, 0 and two are not loaded.
        Assert.Equal(new[] { 0, 1, 0 }, new[] { measurement.IsSignalLoaded(1), measurement.IsSignalLoaded(2), measurement.IsSignalLoaded(3) });
        Assert.Equal(2, measurement.NumberOfSignalsNotLoaded);
        Assert.Same(speed, measurement.GetValueStoreNotLoaded(1));

        measurement.AddSignalToBeLoaded(1);
        measurement.LoadSignals();
        measurement.SetSignalLoaded(3);
        // Signal 1 goes through the to-be-loaded set and LoadSignals, signal 3 through
        // SetSignalLoaded; with 2 already loaded none is left, so AllSignalsLoaded is 1.
        Assert.Equal(1, measurement.AllSignalsLoaded);

        measurement.UnLoadSignal(2);
        Assert.Equal(0, measurement.IsSignalLoaded(2));
        measurement.Cleanup();
        Assert.Equal(0, measurement.NumberOfSignalsNotLoaded);
        // Cleanup drops every signal, not just their loaded state, so nothing is counted and ID 1
        // is unknown again, which throws.
        Assert.Throws<ArgumentException>(() => measurement.IsSignalLoaded(1));
    }

    [Fact]
    public void CreatorLoadsTheSignalsToLoadIntoItsMeasurement() {
        DSMeasurementCreator creator = new DSMeasurementCreator();
        creator.CreateMeasurement("Test drive", IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero);
        IValueStore torque = creator.GetSignalValueStore("Engine", "10ms", "Torque");
        creator.AddSignalToLoad(7, creator.GetSignalValueStore("Engine", "10ms", "Speed"));
        creator.AddSignalToLoad(9, torque);
        int signalID;
        IValueStore valueStore;
        // Positions follow the order of AddSignalToLoad: 0 is signal 7, 1 is signal 9 with the
        // torque store.
        creator.GetSignalToLoad(1, out signalID, out valueStore);
        Assert.Equal(9, signalID);
        Assert.Same(torque, valueStore);

        creator.FinishedLoading();
        IMDMeasurement measurement = creator.Measurement;
        Assert.Equal("Test drive", measurement.Name);
        Assert.Equal(new[] { 1, 1 }, new[] { measurement.IsSignalLoaded(7), measurement.IsSignalLoaded(9) });
        // FinishedLoading moves both queued signals into the measurement as loaded and empties the
        // queue.
        Assert.Equal(0, creator.NumberOfSignalsToLoad);
    }

    [Fact]
    public void CVCreatorNamesItsMeasurement() {
        DSMeasurementForCVCreator creator = new DSMeasurementForCVCreator();
        Assert.Equal("CV run", creator.CreateMeasurement("CV run").Name);
    }

    [Fact]
    public void DataTransmissionIsPreparedThenCompleted() {
        DSMeasurementDataTransmission transmission = new DSMeasurementDataTransmission();
        transmission.Prepare();
        transmission.Complete();
        // A second Complete with no Prepare between is refused with a COMException.
        Assert.Throws<COMException>(() => transmission.Complete());
    }

    // The bookmark notices, through the event provider that the runtime makes on a cast.

    readonly DSMeasurementBookmarkEvents bookmarks;
    readonly List<string> received = new List<string>();

    /// <summary>
    /// Each call makes a new provider over the same source, with no handlers yet.
    /// </summary>
    IMDMeasurementBookmarkEvents_Event EventProvider() {
        var eventInterface = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(IMDMeasurementBookmarkEvents_Event), typeof(ComEventInterfaceAttribute));
        return (IMDMeasurementBookmarkEvents_Event)Activator.CreateInstance(eventInterface.EventProvider, bookmarks);
    }

    /// <summary>
    /// Each call makes a new delegate, so removing by a fresh Changed(...) matches nothing; tests
    /// that remove a handler keep the delegate they added.
    /// </summary>
    IMDMeasurementBookmarkEvents_OnRecordedBookmarkChangedEventHandler Changed(string name) {
        return (measurementIndex, bookmarkIndex) => received.Add(name + " " + measurementIndex + " " + bookmarkIndex);
    }

    [Fact]
    public void HandlerReceivesANoticeWithItsArguments() {
        IMDMeasurementBookmarkEvents_Event events = EventProvider();
        using ((IDisposable)events) {
            events.OnCurrentMeasurementBookmarkActivated += bookmarkIndex => received.Add("activated " + bookmarkIndex);
            bookmarks.OnCurrentMeasurementBookmarkActivated(4);
            Assert.Equal(new[] { "activated 4" }, received);
        }
    }

    [Fact]
    public void EachHandlerReceivesTheNoticesOfItsOwnEvent() {
        IMDMeasurementBookmarkEvents_Event events = EventProvider();
        using ((IDisposable)events) {
            events.OnRecordedBookmarkChanged += Changed("first");
            events.OnRecordedBookmarkChanged += Changed("second");
            // A handler on another event of the same source must not be called by
            // OnRecordedBookmarkChanged; the two Changed handlers run in the order they were
            // added.
            events.OnRecordedBookmarkActivated += (measurementIndex, bookmarkIndex) => received.Add("activated");
            bookmarks.OnRecordedBookmarkChanged(1, 2);
            Assert.Equal(new[] { "first 1 2", "second 1 2" }, received);
        }
    }

    [Fact]
    public void RemovingAHandlerLeavesTheOthers() {
        IMDMeasurementBookmarkEvents_Event events = EventProvider();
        using ((IDisposable)events) {
            var first = Changed("first");
            var second = Changed("second");
            events.OnRecordedBookmarkChanged += first;
            events.OnRecordedBookmarkChanged += second;
            // Removing delegates that were never added, including from an event with no handler at
            // all, must leave first and second in place.
            events.OnRecordedBookmarkChanged -= Changed("never added");
            events.OnCurrentMeasurementBookmarkChanged -= bookmarkIndex => received.Add("never added");
            events.OnRecordedBookmarkChanged -= first;
            bookmarks.OnRecordedBookmarkChanged(1, 2);
            events.OnRecordedBookmarkChanged -= second;
            // With its last handler gone the event receives nothing, so only second's 1 2 notice
            // is recorded.
            bookmarks.OnRecordedBookmarkChanged(3, 4);
            Assert.Equal(new[] { "second 1 2" }, received);
        }
    }

    [Fact]
    public void HandlerAddedAfterTheLastWasRemovedReceivesNotices() {
        IMDMeasurementBookmarkEvents_Event events = EventProvider();
        using ((IDisposable)events) {
            var first = Changed("first");
            events.OnRecordedBookmarkChanged += first;
            events.OnRecordedBookmarkChanged -= first;
            // This notice finds no handler and is lost; adding a handler afterwards must connect
            // the event again.
            bookmarks.OnRecordedBookmarkChanged(1, 2);
            events.OnRecordedBookmarkChanged += Changed("again");
            bookmarks.OnRecordedBookmarkChanged(3, 4);
            Assert.Equal(new[] { "again 3 4" }, received);
        }
    }

    [Fact]
    public void DisposeDisconnectsEveryHandler() {
        IMDMeasurementBookmarkEvents_Event events = EventProvider();
        events.OnRecordedBookmarkChanged += Changed("first");
        events.OnCurrentMeasurementBookmarkChanged += bookmarkIndex => received.Add("second");
        ((IDisposable)events).Dispose();
        bookmarks.OnRecordedBookmarkChanged(1, 2);
        bookmarks.OnCurrentMeasurementBookmarkChanged(3);
        Assert.Empty(received);
    }
}
