/*
 * Installs the server, fills a measurement through its creator and prints which signals are
 * loaded, then raises one bookmark notice through an event provider made for the bookmark event
 * source. Register runs first, since each `new` of a server class is answered by the creator it
 * installs.
 */
using System;
using System.Runtime.InteropServices;
using torneTec.DSMDMInterfacesLib;
using torneTec.MEASUREDATAMANAGEMENTSVRLib;

static class Program {
    static void Main() {
        // The host's part: install the server and, as the .NET Framework runtime does on a cast to
        // the event interface, make its event provider for the event source.
        StandInServer.Server.Register();
        DSMeasurementBookmarkEvents bookmarks = new DSMeasurementBookmarkEvents();
        var eventInterface = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(IMDMeasurementBookmarkEvents_Event), typeof(ComEventInterfaceAttribute));
        var bookmarkEvents = (IMDMeasurementBookmarkEvents_Event)Activator.CreateInstance(eventInterface.EventProvider, bookmarks);

        DSMeasurementCreator creator = new DSMeasurementCreator();
        creator.CreateMeasurement("Test drive", IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero);
        creator.AddSignalToLoad(7, creator.GetSignalValueStore("Engine", "10ms", "Speed"));
        creator.AddSignalToLoad(9, creator.GetSignalValueStore("Engine", "10ms", "Torque"));
        creator.FinishedLoading();
        IMDMeasurement measurement = creator.Measurement;
        measurement.AddSignalInfo(11, creator.GetSignalValueStore("Brake", "100ms", "Pressure"));
        Console.WriteLine("Measurement: " + measurement.Name);
        foreach (int signalID in new[] { 7, 9, 11 }) {
            // Signals 7 and 9 are queued by AddSignalToLoad and marked loaded by FinishedLoading,
            // while 11 is only added as info, so the lines read True, True, False.
            Console.WriteLine("Signal {0} loaded: {1}", signalID, measurement.IsSignalLoaded(signalID) != 0);
        }

        IMDMeasurementBookmarkEvents_OnRecordedBookmarkChangedEventHandler handler = (measurementIndex, bookmarkIndex) =>
            Console.WriteLine("Bookmark {0} of measurement {1} changed", bookmarkIndex, measurementIndex);
        bookmarkEvents.OnRecordedBookmarkChanged += handler;
        // Each advised sink is called with these arguments, so the handler prints that bookmark 5
        // of measurement 2 changed.
        bookmarks.OnRecordedBookmarkChanged(2, 5);
        bookmarkEvents.OnRecordedBookmarkChanged -= handler;
    }
}
