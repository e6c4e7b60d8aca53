// Stand-in for the maker's other type libraries that the library names (torneTec.DSMDMInterfacesLib,
// torneTec.Common.BasicVarDesc, torneTec.Common.DataTypes, torneTec.ValueStoreKernelLib3), which
// cannot be had here. DSMDMInterfacesLib's interfaces carry the IDs of their coclass interfaces in
// src/ and declare exactly the members that the matching classes implement, in DispId order; the
// others have new IDs and only the members that the stand-in server calls.
using System;
using System.Runtime.InteropServices;

namespace torneTec.DSMDMInterfacesLib {
    using torneTec.Common.BasicVarDesc;
    using torneTec.Common.DataTypes;
    using torneTec.ValueStoreKernelLib3;

    [ComImport, Guid("91771C3C-2076-46EF-9392-E87B1C0BB959")]
    public interface IMDMDFOptions {
        [DispId(2)] int MDFFormat { get; set; }
        [DispId(3)] int MDFXAxisDataType { get; set; }
        [DispId(4)] int MDFXAxisResolution { get; set; }
        [DispId(5)] int MDFVariableNameStorage { get; set; }
    }

    [ComImport, Guid("43960C51-CD11-4E10-B3F2-135B8B84EA8D")]
    public interface IMDMeasurement {
        [DispId(1)] int MeasurementID { get; set; }
        [DispId(2)] string Name { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(3)] VariableDescription VariableDescription { [return: MarshalAs(UnmanagedType.Interface)] get; [param: MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(4)] object NavigatorItem { [return: MarshalAs(UnmanagedType.IUnknown)] get; [param: MarshalAs(UnmanagedType.IUnknown)] set; }
        [DispId(5)] double XAxisOffset { get; set; }
        [DispId(6)] object PropertyManager { [return: MarshalAs(UnmanagedType.IUnknown)] get; [param: MarshalAs(UnmanagedType.IUnknown)] set; }
        [DispId(7)] int Modified { get; set; }
        [DispId(8)] int AllSignalsLoaded { get; }
        [DispId(9)] double StartTime { get; }
        [DispId(10)] double StopTime { get; }
        [DispId(11)] IUnknowns UserObjects { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(12)] int MeasurementProperties { get; }
        [DispId(13)] double SectionStart { get; set; }
        [DispId(14)] double SectionStop { get; set; }
        [DispId(15)] int SectionOptions { get; set; }
        [DispId(16)] int NumberOfSignalsNotLoaded { get; }
        [DispId(17)] int DelayedLoadingSupport { get; set; }
        [DispId(18)] int CollectiveLoading { get; set; }
        [DispId(19)] string FilePath { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(20)] string RevisionString { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(21)] int RevisionNumber { get; set; }
        [DispId(22)] [return: MarshalAs(UnmanagedType.Interface)] IValueStore GetOriginalXAxis([MarshalAs(UnmanagedType.Interface)] IValueStore pSignal);
        [DispId(23)] void LoadSignal(int SignalID, [MarshalAs(UnmanagedType.Interface)] IValueStore SignalValueStore);
        [DispId(24)] void LoadAllSignals();
        [DispId(25)] void SetSignalLoaded(int SignalID);
        [DispId(26)] void AddSignalInfo(int SignalID, [MarshalAs(UnmanagedType.Interface)] IValueStore SignalValueStore);
        [DispId(27)] void CreateMeasurementInformation();
        [DispId(28)] void AddSignalToBeLoaded(int SignalID);
        [DispId(29)] void RemoveSignalToBeLoaded(int SignalID);
        [DispId(30)] void RemoveAllSignalsToBeLoaded();
        [DispId(31)] void LoadSignals();
        [DispId(32)] [return: MarshalAs(UnmanagedType.Interface)] IValueStore GetValueStoreNotLoaded(int SignalID);
        [DispId(33)] int IsSignalLoaded(int SignalID);
        [DispId(34)] void UnLoadSignal(int SignalID);
        [DispId(35)] void UnLoadAllSignals();
        [DispId(36)] void Cleanup();
    }

    [ComImport, Guid("B77A8411-4212-41FE-9123-2481429B68BD")]
    public interface IMDMeasurementCreator {
        [DispId(1)] IMDMeasurement Measurement { [return: MarshalAs(UnmanagedType.Interface)] get; [param: MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(2)] IntPtr InitialHeader { get; }
        [DispId(3)] IntPtr XAxesInfo { get; }
        [DispId(4)] IntPtr SignalsInfo { get; }
        [DispId(5)] IntPtr Scalings { get; }
        [DispId(6)] IntPtr Bookmarks { get; }
        [DispId(7)] IntPtr DescriptionCategories { get; }
        [DispId(8)] int Flags { get; set; }
        [DispId(9)] int NumberOfSignalsToLoad { get; }
        [DispId(10)] IUnknowns UserObjects { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(11)] int MeasurementProperties { get; }
        [DispId(12)] double SectionStart { get; set; }
        [DispId(13)] double SectionStop { get; set; }
        [DispId(14)] int SectionOptions { get; set; }
        [DispId(15)] int DownSamplingFactor { get; set; }
        [DispId(16)] void CreateMeasurement([MarshalAs(UnmanagedType.BStr)] string Name, IntPtr InitialHeader, IntPtr XAxesInfo, IntPtr SignalsInfo, IntPtr Scalings, IntPtr Bookmarks);
        [DispId(17)] void DestroyMeasurement();
        [DispId(18)] void CreateMeasurementInformation();
        [DispId(19)] void DestroyMeasurementInformation();
        [DispId(20)] void CreateDescriptionCategories(IntPtr DescriptionCategories);
        [DispId(21)] [return: MarshalAs(UnmanagedType.Interface)] IValueStore GetXAxisValueStore(int XAxisID);
        [DispId(22)] [return: MarshalAs(UnmanagedType.Interface)] IValueStore GetSignalValueStore([MarshalAs(UnmanagedType.BStr)] string Device, [MarshalAs(UnmanagedType.BStr)] string Raster, [MarshalAs(UnmanagedType.BStr)] string Variable);
        [DispId(23)] void FinishedLoading();
        [DispId(24)] void BuildDescriptionCategories(IntPtr Descriptions);
        [DispId(25)] void AddSignalToLoad(int SignalID, [MarshalAs(UnmanagedType.Interface)] IValueStore SignalValueStore);
        [DispId(26)] void GetSignalToLoad(int Position, out int SignalID, [MarshalAs(UnmanagedType.Interface)] out IValueStore SignalValueStore);
        [DispId(27)] void ComposeUniqueName([MarshalAs(UnmanagedType.BStr)] string Path, [MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] out string UniqueName);
        [DispId(28)] [return: MarshalAs(UnmanagedType.Interface)] IValueStore GetSignalSourceValueStore([MarshalAs(UnmanagedType.BStr)] string Device, [MarshalAs(UnmanagedType.BStr)] string Raster, [MarshalAs(UnmanagedType.BStr)] string Variable);
        [DispId(29)] void KeepSignals([MarshalAs(UnmanagedType.Interface)] ILongs Signals);
    }
}

namespace torneTec.Common.BasicVarDesc {
    [ComImport, Guid("6B0D5E21-3C8A-4F7E-9D12-5A4E8C7B1F01")]
    public interface VariableDescription {
    }
}

namespace torneTec.Common.DataTypes {
    [ComImport, Guid("6B0D5E21-3C8A-4F7E-9D12-5A4E8C7B1F02")]
    public interface IUnknowns {
    }

    /// <summary>A collection of signal IDs; the stand-in server reads it by position.</summary>
    [ComImport, Guid("6B0D5E21-3C8A-4F7E-9D12-5A4E8C7B1F03")]
    public interface ILongs {
        [DispId(1)] int Count { get; }
        [DispId(2)] int Item(int Index);
    }
}

namespace torneTec.ValueStoreKernelLib3 {
    [ComImport, Guid("6B0D5E21-3C8A-4F7E-9D12-5A4E8C7B1F04")]
    public interface IValueStore {
    }
}
