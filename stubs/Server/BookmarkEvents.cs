// Stand-in for the measurement data management server's bookmark event source (see Server.cs). Its
// connection point is a COM object with a vtable of its own, not a managed object's CCW: Mono hands
// its own CCWs back to managed callers as the managed objects, and the event provider passes the
// connection point to Marshal.ReleaseComObject, which takes COM objects only.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using torneTec.MEASUREDATAMANAGEMENTSVRLib;

namespace StandInServer {
    class MeasurementBookmarkEvents : IMDMeasurementBookmarkEvents, IConnectionPointContainer {
        readonly BookmarkConnectionPoint connectionPoint = new BookmarkConnectionPoint();

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) {
            if (riid != typeof(IMDMeasurementBookmarkEvents).GUID) {
                throw new COMException("No connection point for " + riid, BookmarkConnectionPoint.CONNECT_E_NOCONNECTION);
            }
            ppCP = (IConnectionPoint)Marshal.GetObjectForIUnknown(connectionPoint.Pointer);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) {
            // This stub throws NotImplementedException, where
            // IConnectionPointContainer.EnumConnectionPoints hands back an enumerator over the
            // container's connection points.
            throw new NotImplementedException();
        }

        public void OnRecordedBookmarkChanged(int MeasurementIndex, int BookmarkIndex) {
            foreach (IMDMeasurementBookmarkEvents sink in connectionPoint.Sinks) {
                sink.OnRecordedBookmarkChanged(MeasurementIndex, BookmarkIndex);
            }
        }

        public void OnCurrentMeasurementBookmarkChanged(int BookmarkIndex) {
            foreach (IMDMeasurementBookmarkEvents sink in connectionPoint.Sinks) {
                sink.OnCurrentMeasurementBookmarkChanged(BookmarkIndex);
            }
        }

        public void OnRecordedBookmarkActivated(int MeasurementIndex, int BookmarkIndex) {
            foreach (IMDMeasurementBookmarkEvents sink in connectionPoint.Sinks) {
                sink.OnRecordedBookmarkActivated(MeasurementIndex, BookmarkIndex);
            }
        }

        public void OnCurrentMeasurementBookmarkActivated(int BookmarkIndex) {
            foreach (IMDMeasurementBookmarkEvents sink in connectionPoint.Sinks) {
                sink.OnCurrentMeasurementBookmarkActivated(BookmarkIndex);
            }
        }
    }

    /// <summary>
    /// An IConnectionPoint whose object is a block of unmanaged memory: its vtable pointer, then a
    /// handle to this instance. The vtable and the delegates behind it live for the process.
    /// </summary>
    sealed class BookmarkConnectionPoint {
        internal const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        const int E_NOINTERFACE = unchecked((int)0x80004002);
        const int E_NOTIMPL = unchecked((int)0x80004001);
        static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");

        delegate int QueryInterfaceMethod(IntPtr self, ref Guid iid, out IntPtr result);
        delegate int ReferenceMethod(IntPtr self);
        delegate int NotImplementedMethod(IntPtr self, IntPtr argument);
        delegate int AdviseMethod(IntPtr self, IntPtr pUnkSink, out int pdwCookie);
        delegate int UnadviseMethod(IntPtr self, int dwCookie);

        /// <summary>
        /// The slots for GetConnectionInterface, GetConnectionPointContainer and EnumConnections
        /// return E_NOTIMPL in this stub, where an IConnectionPoint gives its interface ID, its
        /// container and an enumerator of its connections.
        /// </summary>
        static readonly Delegate[] methods = {
            new QueryInterfaceMethod(QueryInterface), new ReferenceMethod(AddRef), new ReferenceMethod(Release),
            new NotImplementedMethod(NotImplemented), new NotImplementedMethod(NotImplemented),
            new AdviseMethod(Advise), new UnadviseMethod(Unadvise), new NotImplementedMethod(NotImplemented),
        };
        static readonly IntPtr vtable = MakeVtable();

        readonly Dictionary<int, IMDMeasurementBookmarkEvents> sinks = new Dictionary<int, IMDMeasurementBookmarkEvents>();
        int lastCookie;
        int references;
        internal readonly IntPtr Pointer = Marshal.AllocHGlobal(2 * IntPtr.Size);

        internal BookmarkConnectionPoint() {
            Marshal.WriteIntPtr(Pointer, vtable);
            Marshal.WriteIntPtr(Pointer, IntPtr.Size, GCHandle.ToIntPtr(GCHandle.Alloc(this)));
        }

        /// <summary>The advised sinks, copied, so that a sink may unadvise while it is called.</summary>
        internal IMDMeasurementBookmarkEvents[] Sinks {
            get { lock (sinks) { return sinks.Values.ToArray(); } }
        }

        static IntPtr MakeVtable() {
            IntPtr table = Marshal.AllocHGlobal(methods.Length * IntPtr.Size);
            for (int slot = 0; slot < methods.Length; slot++) {
                Marshal.WriteIntPtr(table, slot * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(methods[slot]));
            }
            return table;
        }

        static BookmarkConnectionPoint Of(IntPtr self) {
            return (BookmarkConnectionPoint)GCHandle.FromIntPtr(Marshal.ReadIntPtr(self, IntPtr.Size)).Target;
        }

        static int QueryInterface(IntPtr self, ref Guid iid, out IntPtr result) {
            if (iid != IID_IUnknown && iid != typeof(IConnectionPoint).GUID) {
                result = IntPtr.Zero;
                return E_NOINTERFACE;
            }
            AddRef(self);
            result = self;
            return 0;
        }

        static int AddRef(IntPtr self) {
            BookmarkConnectionPoint point = Of(self);
            lock (point.sinks) { return ++point.references; }
        }

        static int Release(IntPtr self) {
            BookmarkConnectionPoint point = Of(self);
            // Reaching zero frees nothing in this stub, unlike a COM object, which frees itself on
            // its last Release.
            lock (point.sinks) { return --point.references; }
        }

        static int NotImplemented(IntPtr self, IntPtr argument) {
            return E_NOTIMPL;
        }

        static int Advise(IntPtr self, IntPtr pUnkSink, out int pdwCookie) {
            BookmarkConnectionPoint point = Of(self);
            var sink = (IMDMeasurementBookmarkEvents)Marshal.GetObjectForIUnknown(pUnkSink);
            lock (point.sinks) {
                pdwCookie = ++point.lastCookie;
                point.sinks.Add(pdwCookie, sink);
            }
            return 0;
        }

        static int Unadvise(IntPtr self, int dwCookie) {
            BookmarkConnectionPoint point = Of(self);
            lock (point.sinks) {
                return point.sinks.Remove(dwCookie) ? 0 : CONNECT_E_NOCONNECTION;
            }
        }
    }
}
