/*
 * Declares the managed COM types for a measurement-data server, and holds no C# logic. Each
 * interface marked with CoClass lets callers write new on the interface name, which creates the
 * matching class object through COM. Every member of those classes is extern with InternalCall, so
 * the runtime forwards each get, set and method call to the COM object. Strings cross as BSTRs and
 * interface references as COM interface pointers. IntPtr members pass raw addresses that the
 * marshaler never reads or copies. The classes declare no fields, so any state, and any order in
 * which calls must be made, is kept by the server.
 */
namespace torneTec.MEASUREDATAMANAGEMENTSVRLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The CoClass attribute lets new DSMDFOptions() create a DSMDFOptionsClass. The interface adds
    /// no members, so everything reachable through it comes from IMDMDFOptions.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("91771C3C-2076-46EF-9392-E87B1C0BB959")]
    [CoClassAttribute(typeof(DSMDFOptionsClass))]
    public interface DSMDFOptions : torneTec.DSMDMInterfacesLib.IMDMDFOptions {
    }
    
    /// <summary>
    /// ComImport with this GUID makes the runtime create the object through COM activation, so the
    /// class must be available to COM on the machine. ClassInterfaceType.None exposes no extra
    /// class interface, only the listed interfaces.
    /// </summary>
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [GuidAttribute("5AF8FE56-8648-47BA-88FF-D8DCC93E2669")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComImportAttribute()]
    public class DSMDFOptionsClass : torneTec.DSMDMInterfacesLib.IMDMDFOptions, DSMDFOptions {
        
        /// <summary>
        /// Both accessors carry the same DispId, so late-bound callers reach get and set through
        /// one dispatch ID. The int is passed unchanged, and any range check on it happens in the
        /// server, not here.
        /// </summary>
        [DispIdAttribute(2)]
        public virtual extern int MDFFormat { [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        
        [DispIdAttribute(3)]
        public virtual extern int MDFXAxisDataType { [DispId(3)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(3)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        
        [DispIdAttribute(4)]
        public virtual extern int MDFXAxisResolution { [DispId(4)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(4)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        
        [DispIdAttribute(5)]
        public virtual extern int MDFVariableNameStorage { [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
    
    /// <summary>
    /// Like DSMDFOptions, this interface only links IMDMeasurement to DSMeasurementClass so that
    /// new DSMeasurement() creates that class.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("43960C51-CD11-4E10-B3F2-135B8B84EA8D")]
    [CoClassAttribute(typeof(DSMeasurementClass))]
    public interface DSMeasurement : torneTec.DSMDMInterfacesLib.IMDMeasurement {
    }
    
    /// <summary>
    /// Nothing in this class checks a signal ID, a range or a null before forwarding. An invalid
    /// argument surfaces only as the server's failing HRESULT, which the runtime raises as a
    /// managed exception.
    /// </summary>
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [GuidAttribute("901F0572-7614-4F9E-A2BF-BD3A1CAB55A7")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComImportAttribute()]
    public class DSMeasurementClass : torneTec.DSMDMInterfacesLib.IMDMeasurement, DSMeasurement {
        
        [DispIdAttribute(1)]
        public virtual extern int MeasurementID { [DispId(1)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        
        /// <summary>
        /// BStr marshaling copies the managed string into a BSTR on set, and into a new managed
        /// string on get. Editing a returned string therefore never changes the object. A null
        /// string crosses as a null BSTR.
        /// </summary>
        [DispIdAttribute(2)]
        public virtual extern string Name { [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        
        /// <summary>
        /// The description object crosses as a COM interface pointer. Setting it passes a pointer
        /// to the object itself rather than a serialized copy.
        /// </summary>
        [DispIdAttribute(3)]
        public virtual extern torneTec.Common.BasicVarDesc.VariableDescription VariableDescription { [DispId(3)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(3)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
        
        /// <summary>
        /// Typed as object with IUnknown marshaling, so the getter returns a COM wrapper that
        /// callers cast to the interface they need. A cast the object does not support fails with
        /// InvalidCastException when QueryInterface is refused.
        /// </summary>
        [DispIdAttribute(4)]
        public virtual extern object NavigatorItem { [DispId(4)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; [DispId(4)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.IUnknown)] set; }
        
        [DispIdAttribute(5)]
        public virtual extern double XAxisOffset { [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        
        [DispIdAttribute(6)]
        public virtual extern object PropertyManager { [DispId(6)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; [DispId(6)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.IUnknown)] set; }
        
        [DispIdAttribute(7)]
        public virtual extern int Modified { [DispId(7)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(7)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        
        /// <summary>
        /// Only a getter is declared for this and the following properties up to
        /// NumberOfSignalsNotLoaded. Assigning to them does not compile, and their values come only
        /// from the server.
        /// </summary>
        [DispIdAttribute(8)]
        public virtual extern int AllSignalsLoaded { [DispId(8)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        [DispIdAttribute(9)]
        public virtual extern double StartTime { [DispId(9)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        [DispIdAttribute(10)]
        public virtual extern double StopTime { [DispId(10)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// The collection is returned as an interface pointer to the server's object, typed as
        /// IUnknowns.
        /// </summary>
        [DispIdAttribute(11)]
        public virtual extern torneTec.Common.DataTypes.IUnknowns UserObjects { [DispId(11)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        [DispIdAttribute(12)]
        public virtual extern int MeasurementProperties { [DispId(12)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// SectionStart, SectionStop and SectionOptions also appear on DSMeasurementCreatorClass,
        /// where they carry different DispIds (12 to 14 instead of 13 to 15). Late-bound code must
        /// use the IDs of the class it holds.
        /// </summary>
        [DispIdAttribute(13)]
        public virtual extern double SectionStart { [DispId(13)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(13)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        
        [DispIdAttribute(14)]
        public virtual extern double SectionStop { [DispId(14)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(14)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        
        [DispIdAttribute(15)]
        public virtual extern int SectionOptions { [DispId(15)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(15)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        
        [DispIdAttribute(16)]
        public virtual extern int NumberOfSignalsNotLoaded { [DispId(16)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        [DispIdAttribute(17)]
        public virtual extern int DelayedLoadingSupport { [DispId(17)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(17)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        
        [DispIdAttribute(18)]
        public virtual extern int CollectiveLoading { [DispId(18)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(18)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        
        [DispIdAttribute(19)]
        public virtual extern string FilePath { [DispId(19)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(19)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        
        [DispIdAttribute(20)]
        public virtual extern string RevisionString { [DispId(20)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(20)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        
        [DispIdAttribute(21)]
        public virtual extern int RevisionNumber { [DispId(21)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(21)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        
        /// <summary>
        /// Takes one value store and returns another, both as interface pointers. A null argument
        /// is passed to the server without any managed check.
        /// </summary>
        [DispIdAttribute(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern torneTec.ValueStoreKernelLib3.IValueStore GetOriginalXAxis([In] [MarshalAs(UnmanagedType.Interface)] torneTec.ValueStoreKernelLib3.IValueStore pSignal);
        
        /// <summary>
        /// SignalID is a plain 32-bit integer passed by value. Nothing on the managed side ties it
        /// to an earlier AddSignalInfo or AddSignalToBeLoaded call, so whether an unknown ID is
        /// rejected is up to the server.
        /// </summary>
        [DispIdAttribute(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadSignal([In] System.Int32 SignalID, [In] [MarshalAs(UnmanagedType.Interface)] torneTec.ValueStoreKernelLib3.IValueStore SignalValueStore);
        
        [DispIdAttribute(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadAllSignals();
        
        [DispIdAttribute(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSignalLoaded([In] System.Int32 SignalID);
        
        /// <summary>
        /// Shares its parameter shape, an ID plus a value store interface, with LoadSignal. Each is
        /// a separate dispatch call, and no managed code keeps them consistent.
        /// </summary>
        [DispIdAttribute(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddSignalInfo([In] System.Int32 SignalID, [In] [MarshalAs(UnmanagedType.Interface)] torneTec.ValueStoreKernelLib3.IValueStore SignalValueStore);
        
        [DispIdAttribute(27)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateMeasurementInformation();
        
        [DispIdAttribute(28)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddSignalToBeLoaded([In] System.Int32 SignalID);
        
        [DispIdAttribute(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveSignalToBeLoaded([In] System.Int32 SignalID);
        
        [DispIdAttribute(30)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAllSignalsToBeLoaded();
        
        [DispIdAttribute(31)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadSignals();
        
        /// <summary>
        /// The returned store is an interface pointer and may be null if the server returns none.
        /// Nothing here converts or validates it.
        /// </summary>
        [DispIdAttribute(32)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern torneTec.ValueStoreKernelLib3.IValueStore GetValueStoreNotLoaded([In] System.Int32 SignalID);
        
        /// <summary>
        /// Returns int rather than bool and applies no conversion. Callers test the raw value
        /// themselves.
        /// </summary>
        [DispIdAttribute(33)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsSignalLoaded([In] System.Int32 SignalID);
        
        [DispIdAttribute(34)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnLoadSignal([In] System.Int32 SignalID);
        
        [DispIdAttribute(35)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnLoadAllSignals();
        
        /// <summary>
        /// Like every method here, the call is forwarded as is. It has no effect on the managed
        /// wrapper's lifetime, which ends only when the wrapper is released.
        /// </summary>
        [DispIdAttribute(36)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cleanup();
    }
    
    /// <summary>
    /// Links IMDMeasurementCreator to DSMeasurementCreatorClass for new DSMeasurementCreator().
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("B77A8411-4212-41FE-9123-2481429B68BD")]
    [CoClassAttribute(typeof(DSMeasurementCreatorClass))]
    public interface DSMeasurementCreator : torneTec.DSMDMInterfacesLib.IMDMeasurementCreator {
    }
    
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [GuidAttribute("B6BA5156-BC4A-4166-8C2B-007597F28E4A")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComImportAttribute()]
    public class DSMeasurementCreatorClass : torneTec.DSMDMInterfacesLib.IMDMeasurementCreator, DSMeasurementCreator {
        
        /// <summary>
        /// Typed as IMDMeasurement, so any object implementing that interface, DSMeasurementClass
        /// included, can be assigned. It reaches the server as an interface pointer.
        /// </summary>
        [DispIdAttribute(1)]
        public virtual extern torneTec.DSMDMInterfacesLib.IMDMeasurement Measurement { [DispId(1)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(1)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
        
        /// <summary>
        /// Each IntPtr getter from here to DescriptionCategories returns a raw unmanaged address.
        /// The managed side knows neither the layout behind it nor who frees it, so reading through
        /// it must follow the server's layout.
        /// </summary>
        [DispIdAttribute(2)]
        public virtual extern System.IntPtr InitialHeader { [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        [DispIdAttribute(3)]
        public virtual extern System.IntPtr XAxesInfo { [DispId(3)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        [DispIdAttribute(4)]
        public virtual extern System.IntPtr SignalsInfo { [DispId(4)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        [DispIdAttribute(5)]
        public virtual extern System.IntPtr Scalings { [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        [DispIdAttribute(6)]
        public virtual extern System.IntPtr Bookmarks { [DispId(6)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        [DispIdAttribute(7)]
        public virtual extern System.IntPtr DescriptionCategories { [DispId(7)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        [DispIdAttribute(8)]
        public virtual extern int Flags { [DispId(8)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(8)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        
        /// <summary>
        /// Read-only count kept by the server. GetSignalToLoad takes a Position, and nothing here
        /// checks that position against this count.
        /// </summary>
        [DispIdAttribute(9)]
        public virtual extern int NumberOfSignalsToLoad { [DispId(9)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        [DispIdAttribute(10)]
        public virtual extern torneTec.Common.DataTypes.IUnknowns UserObjects { [DispId(10)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        [DispIdAttribute(11)]
        public virtual extern int MeasurementProperties { [DispId(11)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        [DispIdAttribute(12)]
        public virtual extern double SectionStart { [DispId(12)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(12)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        
        [DispIdAttribute(13)]
        public virtual extern double SectionStop { [DispId(13)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(13)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        
        [DispIdAttribute(14)]
        public virtual extern int SectionOptions { [DispId(14)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(14)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        
        /// <summary>
        /// The factor is a plain int passed through. Zero or negative values are not rejected on
        /// the managed side.
        /// </summary>
        [DispIdAttribute(15)]
        public virtual extern int DownSamplingFactor { [DispId(15)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(15)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        
        /// <summary>
        /// The five IntPtr arguments match the types of the read-only pointer properties above and
        /// are sent as bare addresses. The memory behind them must stay valid for the whole call,
        /// because the marshaler copies nothing from it. Only Name is copied, into a temporary
        /// BSTR.
        /// </summary>
        [DispIdAttribute(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateMeasurement([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] System.IntPtr InitialHeader, [In] System.IntPtr XAxesInfo, [In] System.IntPtr SignalsInfo, [In] System.IntPtr Scalings, [In] System.IntPtr Bookmarks);
        
        [DispIdAttribute(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DestroyMeasurement();
        
        [DispIdAttribute(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateMeasurementInformation();
        
        [DispIdAttribute(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DestroyMeasurementInformation();
        
        /// <summary>
        /// Like the other IntPtr parameters, DescriptionCategories is passed as an address only,
        /// with no size, so the server alone defines how much it reads.
        /// </summary>
        [DispIdAttribute(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateDescriptionCategories([In] System.IntPtr DescriptionCategories);
        
        [DispIdAttribute(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern torneTec.ValueStoreKernelLib3.IValueStore GetXAxisValueStore([In] System.Int32 XAxisID);
        
        /// <summary>
        /// Device, Raster and Variable travel as three separate BSTRs. No managed code joins them,
        /// maps them to an ID or checks them for null before the call.
        /// </summary>
        [DispIdAttribute(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern torneTec.ValueStoreKernelLib3.IValueStore GetSignalValueStore([In] [MarshalAs(UnmanagedType.BStr)] string Device, [In] [MarshalAs(UnmanagedType.BStr)] string Raster, [In] [MarshalAs(UnmanagedType.BStr)] string Variable);
        
        [DispIdAttribute(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FinishedLoading();
        
        [DispIdAttribute(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BuildDescriptionCategories([In] System.IntPtr Descriptions);
        
        [DispIdAttribute(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddSignalToLoad([In] System.Int32 SignalID, [In] [MarshalAs(UnmanagedType.Interface)] torneTec.ValueStoreKernelLib3.IValueStore SignalValueStore);
        
        /// <summary>
        /// Results come back through two out parameters rather than a return value. After a normal
        /// return, SignalID holds the integer written by the server and SignalValueStore is wrapped
        /// as an interface reference. If the call fails, neither value should be used.
        /// </summary>
        [DispIdAttribute(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSignalToLoad([In] System.Int32 Position, out System.Int32 SignalID, [MarshalAs(UnmanagedType.Interface)] out torneTec.ValueStoreKernelLib3.IValueStore SignalValueStore);
        
        /// <summary>
        /// UniqueName comes back as an out BSTR, which the marshaler turns into a new managed
        /// string and then frees. Path and Name are only passed in.
        /// </summary>
        [DispIdAttribute(27)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ComposeUniqueName([In] [MarshalAs(UnmanagedType.BStr)] string Path, [In] [MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] out string UniqueName);
        
        /// <summary>
        /// Has the same three-string signature as GetSignalValueStore but a different DispId (28).
        /// The two are distinct server calls.
        /// </summary>
        [DispIdAttribute(28)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern torneTec.ValueStoreKernelLib3.IValueStore GetSignalSourceValueStore([In] [MarshalAs(UnmanagedType.BStr)] string Device, [In] [MarshalAs(UnmanagedType.BStr)] string Raster, [In] [MarshalAs(UnmanagedType.BStr)] string Variable);
        
        /// <summary>
        /// Signals is passed as an ILongs interface pointer, so the server receives that collection
        /// object rather than a managed array copy.
        /// </summary>
        [DispIdAttribute(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void KeepSignals([In] [MarshalAs(UnmanagedType.Interface)] torneTec.Common.DataTypes.ILongs Signals);
    }
    
    /// <summary>
    /// Declared in this namespace, unlike the other base interfaces. Its one method takes only a
    /// name and returns the measurement through IMDMeasurement, whereas
    /// DSMeasurementCreatorClass.CreateMeasurement returns nothing and takes five pointers.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("17B9CC05-A4D3-435B-A84C-088FABC71097")]
    public interface IMDMeasurementForCVCreator {
        
        [DispIdAttribute(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        torneTec.DSMDMInterfacesLib.IMDMeasurement CreateMeasurement([In] [MarshalAs(UnmanagedType.BStr)] string Name);
    }
    
    /// <summary>
    /// Has the same GUID as IMDMeasurementForCVCreator, so both names denote one COM interface ID.
    /// The derived interface adds only the CoClass link, which makes new
    /// DSMeasurementForCVCreator() create DSMeasurementForCVCreatorClass.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("17B9CC05-A4D3-435B-A84C-088FABC71097")]
    [CoClassAttribute(typeof(DSMeasurementForCVCreatorClass))]
    public interface DSMeasurementForCVCreator : IMDMeasurementForCVCreator {
    }
    
    /// <summary>
    /// Lists both interface names, which resolve to a single IID, so one successful QueryInterface
    /// satisfies a cast to either.
    /// </summary>
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [GuidAttribute("4784ADC2-E908-48BC-BCC2-2999DC1CD58A")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComImportAttribute()]
    public class DSMeasurementForCVCreatorClass : IMDMeasurementForCVCreator, DSMeasurementForCVCreator {
        
        /// <summary>
        /// The new measurement is returned through IMDMeasurement as an interface pointer. A null
        /// Name is passed as a null BSTR, with no managed check.
        /// </summary>
        [DispIdAttribute(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern torneTec.DSMDMInterfacesLib.IMDMeasurement CreateMeasurement([In] [MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
