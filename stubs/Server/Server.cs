// Stand-in for the measurement data management server, a host program that is not to be had here.
// Register() does what installing the real server would: it registers a creator with the COM
// activation stand-in (stubs/ole32), which hands it each CLSID that `new` asks for. The classes keep
// what they are given and answer from that.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using torneTec.Common.BasicVarDesc;
using torneTec.Common.DataTypes;
using torneTec.DSMDMInterfacesLib;
using torneTec.MEASUREDATAMANAGEMENTSVRLib;
using torneTec.ValueStoreKernelLib3;

namespace StandInServer {
    public static class Server {
        internal const int E_UNEXPECTED = unchecked((int)0x8000FFFF);
        const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);

        delegate int Creator(ref Guid clsid, ref Guid iid, out IntPtr unknown);

        static readonly Creator creator = Create;

        static readonly Dictionary<Guid, Func<object>> classes = new Dictionary<Guid, Func<object>> {
            { typeof(DSMDFOptionsClass).GUID, () => new MDFOptions() },
            { typeof(DSMeasurementClass).GUID, () => new Measurement() },
            { typeof(DSMeasurementCreatorClass).GUID, () => new MeasurementCreator() },
            { typeof(DSMeasurementForCVCreatorClass).GUID, () => new MeasurementForCVCreator() },
            { typeof(DSMeasurementDataTransmissionClass).GUID, () => new MeasurementDataTransmission() },
            { typeof(DSMeasurementBookmarkEventsClass).GUID, () => new MeasurementBookmarkEvents() },
        };

        [DllImport("libole32.so")]
        static extern void RegisterCreator(Creator creator);

        /// <summary>Makes the six classes creatable; call it before the first `new`.</summary>
        public static void Register() {
            RegisterCreator(creator);
        }

        static int Create(ref Guid clsid, ref Guid iid, out IntPtr unknown) {
            unknown = IntPtr.Zero;
            Func<object> make;
            if (!classes.TryGetValue(clsid, out make)) {
                return REGDB_E_CLASSNOTREG;
            }
            IntPtr created = Marshal.GetIUnknownForObject(make());
            try {
                return Marshal.QueryInterface(created, ref iid, out unknown);
            } finally {
                Marshal.Release(created);
            }
        }
    }

    class MDFOptions : IMDMDFOptions {
        public int MDFFormat { get; set; }
        public int MDFXAxisDataType { get; set; }
        public int MDFXAxisResolution { get; set; }
        public int MDFVariableNameStorage { get; set; }
    }

    class ValueStore : IValueStore {
    }

    class Measurement : IMDMeasurement {
        class Signal {
            public IValueStore ValueStore;
            public bool Loaded;
        }

        readonly Dictionary<int, Signal> signals = new Dictionary<int, Signal>();
        readonly HashSet<int> signalsToBeLoaded = new HashSet<int>();

        public int MeasurementID { get; set; }
        public string Name { get; set; }
        public VariableDescription VariableDescription { get; set; }
        public object NavigatorItem { get; set; }
        public double XAxisOffset { get; set; }
        public object PropertyManager { get; set; }
        public int Modified { get; set; }
        public int AllSignalsLoaded { get { return NumberOfSignalsNotLoaded == 0 ? 1 : 0; } }
        public double StartTime { get; }
        public double StopTime { get; }
        public IUnknowns UserObjects { get; }
        public int MeasurementProperties { get; }
        public double SectionStart { get; set; }
        public double SectionStop { get; set; }
        public int SectionOptions { get; set; }
        public int NumberOfSignalsNotLoaded { get { return signals.Values.Count(signal => !signal.Loaded); } }
        public int DelayedLoadingSupport { get; set; }
        public int CollectiveLoading { get; set; }
        public string FilePath { get; set; }
        public string RevisionString { get; set; }
        public int RevisionNumber { get; set; }

        Signal Find(int SignalID) {
            Signal signal;
            if (!signals.TryGetValue(SignalID, out signal)) {
                throw new ArgumentException("Unknown signal ID " + SignalID); // E_INVALIDARG
            }
            return signal;
        }

        public IValueStore GetOriginalXAxis(IValueStore pSignal) {
            throw new NotImplementedException();
        }

        public void LoadSignal(int SignalID, IValueStore SignalValueStore) {
            signals[SignalID] = new Signal { ValueStore = SignalValueStore, Loaded = true };
        }

        public void LoadAllSignals() {
            foreach (Signal signal in signals.Values) {
                signal.Loaded = true;
            }
        }

        public void SetSignalLoaded(int SignalID) {
            Find(SignalID).Loaded = true;
        }

        public void AddSignalInfo(int SignalID, IValueStore SignalValueStore) {
            signals[SignalID] = new Signal { ValueStore = SignalValueStore };
        }

        public void CreateMeasurementInformation() {
        }

        public void AddSignalToBeLoaded(int SignalID) {
            Find(SignalID);
            signalsToBeLoaded.Add(SignalID);
        }

        public void RemoveSignalToBeLoaded(int SignalID) {
            Find(SignalID);
            signalsToBeLoaded.Remove(SignalID);
        }

        public void RemoveAllSignalsToBeLoaded() {
            signalsToBeLoaded.Clear();
        }

        public void LoadSignals() {
            foreach (int SignalID in signalsToBeLoaded) {
                Find(SignalID).Loaded = true;
            }
            signalsToBeLoaded.Clear();
        }

        public IValueStore GetValueStoreNotLoaded(int SignalID) {
            Signal signal = Find(SignalID);
            return signal.Loaded ? null : signal.ValueStore;
        }

        public int IsSignalLoaded(int SignalID) {
            return Find(SignalID).Loaded ? 1 : 0;
        }

        public void UnLoadSignal(int SignalID) {
            Find(SignalID).Loaded = false;
        }

        public void UnLoadAllSignals() {
            foreach (Signal signal in signals.Values) {
                signal.Loaded = false;
            }
        }

        public void Cleanup() {
            signals.Clear();
            signalsToBeLoaded.Clear();
        }
    }

    class MeasurementCreator : IMDMeasurementCreator {
        readonly Dictionary<int, IValueStore> xAxisValueStores = new Dictionary<int, IValueStore>();
        readonly Dictionary<string, IValueStore> signalValueStores = new Dictionary<string, IValueStore>();
        readonly Dictionary<string, IValueStore> signalSourceValueStores = new Dictionary<string, IValueStore>();
        readonly List<KeyValuePair<int, IValueStore>> signalsToLoad = new List<KeyValuePair<int, IValueStore>>();
        readonly Dictionary<string, int> namesGiven = new Dictionary<string, int>();

        public IMDMeasurement Measurement { get; set; }
        public IntPtr InitialHeader { get; private set; }
        public IntPtr XAxesInfo { get; private set; }
        public IntPtr SignalsInfo { get; private set; }
        public IntPtr Scalings { get; private set; }
        public IntPtr Bookmarks { get; private set; }
        public IntPtr DescriptionCategories { get; private set; }
        public int Flags { get; set; }
        public int NumberOfSignalsToLoad { get { return signalsToLoad.Count; } }
        public IUnknowns UserObjects { get; }
        public int MeasurementProperties { get; }
        public double SectionStart { get; set; }
        public double SectionStop { get; set; }
        public int SectionOptions { get; set; }
        public int DownSamplingFactor { get; set; }

        public void CreateMeasurement(string Name, IntPtr InitialHeader, IntPtr XAxesInfo, IntPtr SignalsInfo, IntPtr Scalings, IntPtr Bookmarks) {
            Measurement = new Measurement { Name = Name };
            this.InitialHeader = InitialHeader;
            this.XAxesInfo = XAxesInfo;
            this.SignalsInfo = SignalsInfo;
            this.Scalings = Scalings;
            this.Bookmarks = Bookmarks;
        }

        public void DestroyMeasurement() {
            Measurement = null;
            InitialHeader = XAxesInfo = SignalsInfo = Scalings = Bookmarks = IntPtr.Zero;
        }

        public void CreateMeasurementInformation() {
        }

        public void DestroyMeasurementInformation() {
        }

        public void CreateDescriptionCategories(IntPtr DescriptionCategories) {
            this.DescriptionCategories = DescriptionCategories;
        }

        static IValueStore ValueStoreFor<TKey>(Dictionary<TKey, IValueStore> valueStores, TKey key) {
            IValueStore valueStore;
            if (!valueStores.TryGetValue(key, out valueStore)) {
                valueStores[key] = valueStore = new ValueStore();
            }
            return valueStore;
        }

        public IValueStore GetXAxisValueStore(int XAxisID) {
            return ValueStoreFor(xAxisValueStores, XAxisID);
        }

        public IValueStore GetSignalValueStore(string Device, string Raster, string Variable) {
            return ValueStoreFor(signalValueStores, Device + "/" + Raster + "/" + Variable);
        }

        public IValueStore GetSignalSourceValueStore(string Device, string Raster, string Variable) {
            return ValueStoreFor(signalSourceValueStores, Device + "/" + Raster + "/" + Variable);
        }

        public void FinishedLoading() {
            foreach (KeyValuePair<int, IValueStore> signal in signalsToLoad) {
                Measurement.LoadSignal(signal.Key, signal.Value);
            }
            signalsToLoad.Clear();
        }

        public void BuildDescriptionCategories(IntPtr Descriptions) {
        }

        public void AddSignalToLoad(int SignalID, IValueStore SignalValueStore) {
            signalsToLoad.Add(new KeyValuePair<int, IValueStore>(SignalID, SignalValueStore));
        }

        public void GetSignalToLoad(int Position, out int SignalID, out IValueStore SignalValueStore) {
            if (Position < 0 || Position >= signalsToLoad.Count) {
                throw new ArgumentException("No signal to load at position " + Position); // E_INVALIDARG
            }
            SignalID = signalsToLoad[Position].Key;
            SignalValueStore = signalsToLoad[Position].Value;
        }

        public void ComposeUniqueName(string Path, string Name, out string UniqueName) {
            int given;
            namesGiven.TryGetValue(Path + "/" + Name, out given);
            namesGiven[Path + "/" + Name] = given + 1;
            UniqueName = given == 0 ? Name : Name + "_" + given;
        }

        public void KeepSignals(ILongs Signals) {
            var kept = new HashSet<int>(Enumerable.Range(0, Signals.Count).Select(Signals.Item));
            signalsToLoad.RemoveAll(signal => !kept.Contains(signal.Key));
        }
    }

    class MeasurementForCVCreator : IMDMeasurementForCVCreator {
        public IMDMeasurement CreateMeasurement(string Name) {
            return new Measurement { Name = Name };
        }
    }

    class MeasurementDataTransmission : IMDMeasurementDataTransmission {
        bool open;

        public void Prepare() {
            if (open) {
                throw new COMException("A data transmission is already open", Server.E_UNEXPECTED);
            }
            open = true;
        }

        public void Complete() {
            if (!open) {
                throw new COMException("No data transmission is open", Server.E_UNEXPECTED);
            }
            open = false;
        }
    }
}
