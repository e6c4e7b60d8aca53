/*
 * Lets managed code receive the measurement server's four bookmark notices and reach its data
 * transmission object. Casting the server to IMDMeasurementBookmarkEvents_Event produces an event
 * provider. The first added handler makes the provider call Init to find the server's connection
 * point for IMDMeasurementBookmarkEvents, and each added handler gets a new sink helper that is
 * registered with Advise and given that handler. When the server calls a sink method, the helper
 * invokes its stored delegate if one is set. Removing a handler unregisters its helper with the
 * cookie from Advise, and removing the last helper releases the connection point so the next add
 * starts over with Init.
 */
namespace torneTec.MEASUREDATAMANAGEMENTSVRLib {
    /// <summary>
    /// This is the object registered with the server as the sink. ClassInterfaceType.None means COM
    /// sees only the implemented interfaces, so the server reaches it through
    /// IMDMeasurementBookmarkEvents. Its fields are public so the event provider can set the
    /// delegate and the cookie directly.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IMDMeasurementBookmarkEvents_SinkHelper : IMDMeasurementBookmarkEvents {
        /// <summary>
        /// There is one delegate slot per notice. Each add method fills only the slot for its own
        /// event, so a helper forwards one kind of notice and lets the other three fall through its
        /// null checks.
        /// </summary>
        public IMDMeasurementBookmarkEvents_OnRecordedBookmarkChangedEventHandler m_OnRecordedBookmarkChangedDelegate;
        public IMDMeasurementBookmarkEvents_OnCurrentMeasurementBookmarkChangedEventHandler m_OnCurrentMeasurementBookmarkChangedDelegate;
        public IMDMeasurementBookmarkEvents_OnRecordedBookmarkActivatedEventHandler m_OnRecordedBookmarkActivatedDelegate;
        public IMDMeasurementBookmarkEvents_OnCurrentMeasurementBookmarkActivatedEventHandler m_OnCurrentMeasurementBookmarkActivatedDelegate;
        /// <summary>
        /// Holds the cookie returned by Advise for this helper. It stays 0 until Advise fills it,
        /// and it is the value the remove methods pass to Unadvise.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the server. A null slot means this helper was created for a different event,
        /// so the notice is dropped here rather than raising an error.
        /// </summary>
        public void OnRecordedBookmarkChanged(int MeasurementIndex, int BookmarkIndex) {
            if (m_OnRecordedBookmarkChangedDelegate != null) {
                m_OnRecordedBookmarkChangedDelegate.Invoke(MeasurementIndex, BookmarkIndex);
            }
        }

        /// <summary>
        /// Follows the same pattern as the other sink methods, but passes only BookmarkIndex, with
        /// no measurement index.
        /// </summary>
        public void OnCurrentMeasurementBookmarkChanged(int BookmarkIndex) {
            if (m_OnCurrentMeasurementBookmarkChangedDelegate != null) {
                m_OnCurrentMeasurementBookmarkChangedDelegate.Invoke(BookmarkIndex);
            }
        }

        /// <summary>
        /// Takes the same two indexes as OnRecordedBookmarkChanged, but forwards them only to a
        /// handler added for the recorded-activated event.
        /// </summary>
        public void OnRecordedBookmarkActivated(int MeasurementIndex, int BookmarkIndex) {
            if (m_OnRecordedBookmarkActivatedDelegate != null) {
                m_OnRecordedBookmarkActivatedDelegate.Invoke(MeasurementIndex, BookmarkIndex);
            }
        }

        /// <summary>
        /// Forwards BookmarkIndex only when this helper was made for the current-measurement
        /// activated event.
        /// </summary>
        public void OnCurrentMeasurementBookmarkActivated(int BookmarkIndex) {
            if (m_OnCurrentMeasurementBookmarkActivatedDelegate != null) {
                m_OnCurrentMeasurementBookmarkActivatedDelegate.Invoke(BookmarkIndex);
            }
        }

        /// <summary>
        /// The constructor is internal, so only this assembly creates helpers. All four slots start
        /// null and the cookie starts at 0; the add method then sets the cookie through Advise and
        /// fills one slot.
        /// </summary>
        internal IMDMeasurementBookmarkEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnRecordedBookmarkChangedDelegate = null;
            m_OnCurrentMeasurementBookmarkChangedDelegate = null;
            m_OnRecordedBookmarkActivatedDelegate = null;
            m_OnCurrentMeasurementBookmarkActivatedDelegate = null;
        }
    }

    internal sealed partial class IMDMeasurementBookmarkEvents_EventProvider : IMDMeasurementBookmarkEvents_Event, System.IDisposable {
        /// <summary>
        /// The server is held weakly, so the provider does not keep it alive by itself. Init reads
        /// Target to reach the connection point container.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Lists every registered helper across all four events. It is null before the first add
        /// and again after the last helper is removed; in that state the remove methods do nothing.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add, and null again after the last remove. The add methods take a
        /// null value as the sign that they must call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Asks the server for the connection point whose interface GUID is the one declared on
        /// IMDMeasurementBookmarkEvents, then starts an empty helper list. The add methods call it
        /// only while holding the lock.
        /// </summary>
        private void Init() {
            System.Guid tempGUID = typeof(IMDMeasurementBookmarkEvents).GUID;
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref tempGUID, out m_ConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// All eight add and remove methods lock on this provider, so the helper list and the
        /// connection point change together.
        /// </summary>
        public void add_OnRecordedBookmarkChanged(IMDMeasurementBookmarkEvents_OnRecordedBookmarkChangedEventHandler handler) {
            IMDMeasurementBookmarkEvents_SinkHelper tempSinkHelper;
            lock(this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                tempSinkHelper = new IMDMeasurementBookmarkEvents_SinkHelper();
                // Every handler gets its own sink object and its own Advise call, even when
                // several handlers are on one event. The server therefore calls each sink
                // separately for every notice, and each sink passes it on only if it holds a
                // delegate for that notice.
                // The cookie returned by Advise is the only key Unadvise accepts. It is kept on
                // the sink so the remove method can disconnect exactly this registration.
                m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                // The handler is stored after Advise, so a notice that arrives in between finds a
                // null slot and is dropped.
                tempSinkHelper.m_OnRecordedBookmarkChangedDelegate = handler;
                // If Advise throws, execution never reaches this line, so a helper that failed to
                // register is not tracked.
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }

        /// <summary>
        /// Removes at most one registration: the first helper, in add order, whose delegate for
        /// this event equals handler. Delegate.Equals compares the target and the method, so a
        /// separately built delegate for the same method and object still matches. A handler that
        /// was never added leaves the list and the connection point unchanged.
        /// </summary>
        public void remove_OnRecordedBookmarkChanged(IMDMeasurementBookmarkEvents_OnRecordedBookmarkChangedEventHandler handler) {
            int nLength;
            int nCntr;
            IMDMeasurementBookmarkEvents_SinkHelper tempSinkHelper;
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    // The count is read once. The loop exits right after a removal, so the index
                    // shift caused by RemoveAt never affects later iterations.
                    nLength = m_aEventSinkHelpers.Count;
                    nCntr = 0;
                    if ((0 < nLength)) {
                        do {
                            tempSinkHelper = ((IMDMeasurementBookmarkEvents_SinkHelper)(m_aEventSinkHelpers[nCntr]));
                            if (((tempSinkHelper.m_OnRecordedBookmarkChangedDelegate != null) 
                                        && (tempSinkHelper.m_OnRecordedBookmarkChangedDelegate.Equals(handler)))) {
                                // The helper leaves the list before Unadvise runs, so it is gone
                                // from the list even if Unadvise throws.
                                m_aEventSinkHelpers.RemoveAt(nCntr);
                                m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // nLength is the count before removal, so a value above 1 means
                                // other helpers remain on the shared connection point and it must
                                // stay.
                                if ((nLength > 1)) {
                                    break;
                                }
                                // Reached only when this was the last helper, for example nLength
                                // 1 dropping to 0. The connection point is released and both
                                // fields are set to null, so the next add calls Init and fetches
                                // it again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            nCntr = (nCntr + 1);
                        }
                        while ((nCntr < nLength));
                    }
                }
            }
        }

        /// <summary>
        /// Takes the same steps as add_OnRecordedBookmarkChanged, but stores the handler in the
        /// current-measurement changed slot.
        /// </summary>
        public void add_OnCurrentMeasurementBookmarkChanged(IMDMeasurementBookmarkEvents_OnCurrentMeasurementBookmarkChangedEventHandler handler) {
            IMDMeasurementBookmarkEvents_SinkHelper tempSinkHelper;
            lock(this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                tempSinkHelper = new IMDMeasurementBookmarkEvents_SinkHelper();
                m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                tempSinkHelper.m_OnCurrentMeasurementBookmarkChangedDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }

        /// <summary>
        /// Searches the same way as remove_OnRecordedBookmarkChanged, but compares only helpers
        /// that hold a current-measurement changed delegate. An equal handler added to another
        /// event is left in place.
        /// </summary>
        public void remove_OnCurrentMeasurementBookmarkChanged(IMDMeasurementBookmarkEvents_OnCurrentMeasurementBookmarkChangedEventHandler handler) {
            int nLength;
            int nCntr;
            IMDMeasurementBookmarkEvents_SinkHelper tempSinkHelper;
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    nLength = m_aEventSinkHelpers.Count;
                    nCntr = 0;
                    if ((0 < nLength)) {
                        do {
                            tempSinkHelper = ((IMDMeasurementBookmarkEvents_SinkHelper)(m_aEventSinkHelpers[nCntr]));
                            if (((tempSinkHelper.m_OnCurrentMeasurementBookmarkChangedDelegate != null) 
                                        && (tempSinkHelper.m_OnCurrentMeasurementBookmarkChangedDelegate.Equals(handler)))) {
                                m_aEventSinkHelpers.RemoveAt(nCntr);
                                m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                if ((nLength > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            nCntr = (nCntr + 1);
                        }
                        while ((nCntr < nLength));
                    }
                }
            }
        }

        /// <summary>
        /// Takes the same steps as the other add methods, but fills the recorded-activated slot.
        /// </summary>
        public void add_OnRecordedBookmarkActivated(IMDMeasurementBookmarkEvents_OnRecordedBookmarkActivatedEventHandler handler) {
            IMDMeasurementBookmarkEvents_SinkHelper tempSinkHelper;
            lock(this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                tempSinkHelper = new IMDMeasurementBookmarkEvents_SinkHelper();
                m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                tempSinkHelper.m_OnRecordedBookmarkActivatedDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }

        /// <summary>
        /// Matches only against recorded-activated delegates. Once the list is empty, the
        /// connection point is released exactly as in the other remove methods.
        /// </summary>
        public void remove_OnRecordedBookmarkActivated(IMDMeasurementBookmarkEvents_OnRecordedBookmarkActivatedEventHandler handler) {
            int nLength;
            int nCntr;
            IMDMeasurementBookmarkEvents_SinkHelper tempSinkHelper;
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    nLength = m_aEventSinkHelpers.Count;
                    nCntr = 0;
                    if ((0 < nLength)) {
                        do {
                            tempSinkHelper = ((IMDMeasurementBookmarkEvents_SinkHelper)(m_aEventSinkHelpers[nCntr]));
                            if (((tempSinkHelper.m_OnRecordedBookmarkActivatedDelegate != null) 
                                        && (tempSinkHelper.m_OnRecordedBookmarkActivatedDelegate.Equals(handler)))) {
                                m_aEventSinkHelpers.RemoveAt(nCntr);
                                m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                if ((nLength > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            nCntr = (nCntr + 1);
                        }
                        while ((nCntr < nLength));
                    }
                }
            }
        }

        /// <summary>
        /// Takes the same steps as the other add methods, but fills the current-measurement
        /// activated slot.
        /// </summary>
        public void add_OnCurrentMeasurementBookmarkActivated(IMDMeasurementBookmarkEvents_OnCurrentMeasurementBookmarkActivatedEventHandler handler) {
            IMDMeasurementBookmarkEvents_SinkHelper tempSinkHelper;
            lock(this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                tempSinkHelper = new IMDMeasurementBookmarkEvents_SinkHelper();
                m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                tempSinkHelper.m_OnCurrentMeasurementBookmarkActivatedDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }

        /// <summary>
        /// The last of the four remove methods. Any of the four can be the one that empties the
        /// shared list and releases the connection point.
        /// </summary>
        public void remove_OnCurrentMeasurementBookmarkActivated(IMDMeasurementBookmarkEvents_OnCurrentMeasurementBookmarkActivatedEventHandler handler) {
            int nLength;
            int nCntr;
            IMDMeasurementBookmarkEvents_SinkHelper tempSinkHelper;
            lock(this) {
                if (m_aEventSinkHelpers != null) {
                    nLength = m_aEventSinkHelpers.Count;
                    nCntr = 0;
                    if ((0 < nLength)) {
                        do {
                            tempSinkHelper = ((IMDMeasurementBookmarkEvents_SinkHelper)(m_aEventSinkHelpers[nCntr]));
                            if (((tempSinkHelper.m_OnCurrentMeasurementBookmarkActivatedDelegate != null) 
                                        && (tempSinkHelper.m_OnCurrentMeasurementBookmarkActivatedDelegate.Equals(handler)))) {
                                m_aEventSinkHelpers.RemoveAt(nCntr);
                                m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                if ((nLength > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            nCntr = (nCntr + 1);
                        }
                        while ((nCntr < nLength));
                    }
                }
            }
        }

        /// <summary>
        /// The runtime calls this with the server object when that object is cast to
        /// IMDMeasurementBookmarkEvents_Event. The cast throws InvalidCastException if the object
        /// is not an IConnectionPointContainer. No connection is made until the first add.
        /// </summary>
        public IMDMeasurementBookmarkEvents_EventProvider(object eventSource) {
            m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(eventSource)), false);
        }

        /// <summary>
        /// Looks up a non-public instance Finalize method by reflection and invokes it, then
        /// suppresses finalization so the garbage collector does not run it a second time for this
        /// object.
        /// </summary>
        public void Dispose() {
            GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// A creatable COM class. Its extern InternalCall methods have no managed body, so the runtime
    /// forwards each call to the COM object. It implements the sink interface itself.
    /// </summary>
    [System.Runtime.InteropServices.Guid("FC442343-C104-43CE-9745-1ED50D7F7F81")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class DSMeasurementBookmarkEventsClass : IMDMeasurementBookmarkEvents, DSMeasurementBookmarkEvents {
        /// <summary>
        /// Int arguments marked In are marshaled only toward the object; nothing is copied back to
        /// the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnRecordedBookmarkChanged([System.Runtime.InteropServices.In()] int MeasurementIndex, [System.Runtime.InteropServices.In()] int BookmarkIndex);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnCurrentMeasurementBookmarkChanged([System.Runtime.InteropServices.In()] int BookmarkIndex);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnRecordedBookmarkActivated([System.Runtime.InteropServices.In()] int MeasurementIndex, [System.Runtime.InteropServices.In()] int BookmarkIndex);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnCurrentMeasurementBookmarkActivated([System.Runtime.InteropServices.In()] int BookmarkIndex);
    }

    /// <summary>
    /// "new DSMeasurementBookmarkEvents()" creates DSMeasurementBookmarkEventsClass through COM
    /// activation.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("85945ABC-D953-4E41-A1D5-F270CB655A49")]
    [System.Runtime.InteropServices.CoClass(typeof(DSMeasurementBookmarkEventsClass))]
    public interface DSMeasurementBookmarkEvents : IMDMeasurementBookmarkEvents {
    }

    /// <summary>
    /// "new DSMeasurementDataTransmission()" creates DSMeasurementDataTransmissionClass through COM
    /// activation.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("199B938E-0B7F-4786-A545-2FB559CBCCC1")]
    [System.Runtime.InteropServices.CoClass(typeof(DSMeasurementDataTransmissionClass))]
    public interface DSMeasurementDataTransmission : IMDMeasurementDataTransmission {
    }

    /// <summary>
    /// A creatable COM class behind DSMeasurementDataTransmission. Prepare and Complete take no
    /// arguments and return nothing, and the runtime forwards each call to the COM object.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("095A79BF-0594-4417-9394-350EFDB2231B")]
    public class DSMeasurementDataTransmissionClass : IMDMeasurementDataTransmission, DSMeasurementDataTransmission {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Prepare();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Complete();
    }

    /// <summary>
    /// This interface is IUnknown-based, so calls go through the vtable in declaration order.
    /// Moving, adding or removing a method here shifts the slots and makes calls reach the wrong
    /// server method. It has the same GUID as DSMeasurementBookmarkEvents, and Init asks the
    /// server's container for this GUID.
    /// </summary>
    [System.Runtime.InteropServices.Guid("85945ABC-D953-4E41-A1D5-F270CB655A49")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.ComImport()]
    public interface IMDMeasurementBookmarkEvents {
        // event sink interface
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnRecordedBookmarkChanged([System.Runtime.InteropServices.In()] int MeasurementIndex, [System.Runtime.InteropServices.In()] int BookmarkIndex);

        /// <summary>
        /// IUnknown's three methods come first, so this is the fifth slot of the vtable, right
        /// after OnRecordedBookmarkChanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnCurrentMeasurementBookmarkChanged([System.Runtime.InteropServices.In()] int BookmarkIndex);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnRecordedBookmarkActivated([System.Runtime.InteropServices.In()] int MeasurementIndex, [System.Runtime.InteropServices.In()] int BookmarkIndex);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnCurrentMeasurementBookmarkActivated([System.Runtime.InteropServices.In()] int BookmarkIndex);
    }

    /// <summary>
    /// The managed events of the bookmark notices. A cast of the server object to this interface
    /// makes the runtime create the event provider named here, with that object as its argument.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(IMDMeasurementBookmarkEvents), typeof(IMDMeasurementBookmarkEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IMDMeasurementBookmarkEvents_Event {
        /// <summary>
        /// Adding or removing handlers on these events reaches the provider's add_ and remove_
        /// methods of the same name.
        /// </summary>
        event IMDMeasurementBookmarkEvents_OnRecordedBookmarkChangedEventHandler OnRecordedBookmarkChanged;
        event IMDMeasurementBookmarkEvents_OnCurrentMeasurementBookmarkChangedEventHandler OnCurrentMeasurementBookmarkChanged;
        event IMDMeasurementBookmarkEvents_OnRecordedBookmarkActivatedEventHandler OnRecordedBookmarkActivated;
        event IMDMeasurementBookmarkEvents_OnCurrentMeasurementBookmarkActivatedEventHandler OnCurrentMeasurementBookmarkActivated;
    }

    /// <summary>
    /// These delegates are hidden from COM and serve only managed subscribers. Their parameters
    /// match the corresponding sink methods one to one.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IMDMeasurementBookmarkEvents_OnCurrentMeasurementBookmarkActivatedEventHandler([System.Runtime.InteropServices.In()] int BookmarkIndex);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IMDMeasurementBookmarkEvents_OnCurrentMeasurementBookmarkChangedEventHandler([System.Runtime.InteropServices.In()] int BookmarkIndex);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IMDMeasurementBookmarkEvents_OnRecordedBookmarkActivatedEventHandler([System.Runtime.InteropServices.In()] int MeasurementIndex, [System.Runtime.InteropServices.In()] int BookmarkIndex);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IMDMeasurementBookmarkEvents_OnRecordedBookmarkChangedEventHandler([System.Runtime.InteropServices.In()] int MeasurementIndex, [System.Runtime.InteropServices.In()] int BookmarkIndex);

    /// <summary>
    /// This interface is also IUnknown-based, so Prepare must stay first and Complete second. With
    /// IUnknown's three methods ahead of them, they are the fourth and fifth vtable slots.
    /// </summary>
    [System.Runtime.InteropServices.Guid("199B938E-0B7F-4786-A545-2FB559CBCCC1")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.ComImport()]
    public interface IMDMeasurementDataTransmission {
        /// <summary>
        /// The method is not marked PreserveSig, so a failing HRESULT from the server is thrown as
        /// an exception instead of being returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Prepare();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Complete();
    }
}
