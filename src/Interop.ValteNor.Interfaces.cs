/*
 * Declares the COM contract used to talk to the CAD host: dual interfaces for solid sub-entities,
 * drawing summary info and surfaces. Each interface is fixed to a GUID, and each method has a
 * DispId, so it can be called through the vtable or late-bound through IDispatch. Strings cross as
 * BSTRs, while points, matrices and result arrays cross as VARIANTs, typed object here. A second
 * set of interfaces repeats those GUIDs and uses CoClassAttribute to name the class types that
 * wrap the host's objects.
 */
namespace ValteNor
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Root of the solid sub-entity interfaces; the edge, face and vertex interfaces add no
    /// members, so OnModified at DispId 1024 is the one call all four share.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("3879FB55-AF20-4801-8805-F0796AB23D5A")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface IAcadSubEntity
    {
        
        [DispId(1024)]
        void OnModified();
    }
    
    [ComImportAttribute()]
    [GuidAttribute("6AA908A3-2D43-4949-84E6-B9EFB93490E4")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface IAcadSubEntSolidEdge : IAcadSubEntity
    {
    }
    
    [ComImportAttribute()]
    [GuidAttribute("48B857CF-1BD3-4CFF-A84D-043D184DA6A8")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface IAcadSubEntSolidFace : IAcadSubEntity
    {
    }
    
    [ComImportAttribute()]
    [GuidAttribute("C5F1841B-CF06-41F5-83E0-BD91638CA24F")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface IAcadSubEntSolidVertex : IAcadSubEntity
    {
    }
    
    /// <summary>
    /// Custom properties of a drawing, held as key/value string pairs and reachable by position or
    /// by key; the callers here treat positions as zero-based, running from 0 to NumCustomInfo() -
    /// 1.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("609BA98B-31DF-4B95-802C-9C7E50D6616E")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface IAcadSummaryInfo
    {
        
        [DispId(9)]
        int NumCustomInfo();
        
        /// <summary>
        /// Both results are out BSTRs that the host allocates; the marshaller copies them into
        /// managed strings and frees them.
        /// </summary>
        [DispId(10)]
        void GetCustomByIndex([In()] int Index, [MarshalAs(UnmanagedType.BStr)] out string pKey, [MarshalAs(UnmanagedType.BStr)] out string pValue);
        
        [DispId(11)]
        void GetCustomByKey([In()] [MarshalAs(UnmanagedType.BStr)] string key, [MarshalAs(UnmanagedType.BStr)] out string pValue);
        
        [DispId(12)]
        void SetCustomByIndex([In()] int Index, [In()] [MarshalAs(UnmanagedType.BStr)] string key, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(13)]
        void SetCustomByKey([In()] [MarshalAs(UnmanagedType.BStr)] string key, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(14)]
        void AddCustomInfo([In()] [MarshalAs(UnmanagedType.BStr)] string key, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(15)]
        void RemoveCustomByIndex([In()] int Index);
        
        [DispId(16)]
        void RemoveCustomByKey([In()] [MarshalAs(UnmanagedType.BStr)] string key);
    }
    
    /// <summary>
    /// Operations every drawing entity offers, from DispId 1026 up. Geometry arguments typed object
    /// cross as VARIANTs: the callers here pass points as double[3], which marshals as a SAFEARRAY
    /// of doubles, and they read returned points back as double[].
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("206BB188-0864-4836-A415-FF1C57FD82CB")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface IAcadSurface
    {
        
        /// <summary>
        /// Both outs are VARIANTs; the callers here expect a short[] of type codes and an object[]
        /// of values for the application that AppName names.
        /// </summary>
        [DispId(1026)]
        void GetXData([In()] [MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        
        [DispId(1027)]
        void SetXData([In()] [MarshalAs(UnmanagedType.Struct)] object XDataType, [In()] [MarshalAs(UnmanagedType.Struct)] object XDataValue);
        
        [DispId(1028)]
        void Delete();
        
        [DispId(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AcadDictionary GetExtensionDictionary();
        
        /// <summary>
        /// FHidden only hides Erase from type-library browsers; the method is still callable, as
        /// the tests show.
        /// </summary>
        [DispId(1141)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void Erase();
        
        /// <summary>
        /// Both array methods return a VARIANT that the callers here cast to an object[] of new
        /// entities, each of which can be used as a surface after Host.Serve.
        /// </summary>
        [DispId(1285)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayPolar([In()] int NumberOfObjects, [In()] double AngleToFill, [In()] [MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        
        [DispId(1286)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayRectangular([In()] int NumberOfRows, [In()] int NumberOfColumns, [In()] int NumberOfLevels, [In()] double DistBetweenRows, [In()] double DistBetweenCols, [In()] double DistBetweenLevels);
        
        [DispId(1287)]
        void Highlight([In()] bool HighlightFlag);
        
        /// <summary>
        /// Copy, Mirror and Mirror3D return the new entity as an IDispatch pointer, so callers must
        /// wrap it again before calling it through a typed interface.
        /// </summary>
        [DispId(1288)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Copy();
        
        [DispId(1289)]
        void Move([In()] [MarshalAs(UnmanagedType.Struct)] object FromPoint, [In()] [MarshalAs(UnmanagedType.Struct)] object ToPoint);
        
        [DispId(1290)]
        void Rotate([In()] [MarshalAs(UnmanagedType.Struct)] object BasePoint, [In()] double RotationAngle);
        
        [DispId(1291)]
        void Rotate3D([In()] [MarshalAs(UnmanagedType.Struct)] object Point1, [In()] [MarshalAs(UnmanagedType.Struct)] object Point2, [In()] double RotationAngle);
        
        [DispId(1292)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror([In()] [MarshalAs(UnmanagedType.Struct)] object Point1, [In()] [MarshalAs(UnmanagedType.Struct)] object Point2);
        
        [DispId(1293)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror3D([In()] [MarshalAs(UnmanagedType.Struct)] object Point1, [In()] [MarshalAs(UnmanagedType.Struct)] object Point2, [In()] [MarshalAs(UnmanagedType.Struct)] object point3);
        
        [DispId(1294)]
        void ScaleEntity([In()] [MarshalAs(UnmanagedType.Struct)] object BasePoint, [In()] double ScaleFactor);
        
        /// <summary>
        /// The callers here pass a 4 by 4 double[,], which marshals as a two-dimensional SAFEARRAY,
        /// with the translation in the last column.
        /// </summary>
        [DispId(1295)]
        void TransformBy([In()] [MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        
        [DispId(1296)]
        void Update();
        
        [DispId(1297)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        
        /// <summary>
        /// IntersectObject crosses as IDispatch, so any automation entity can be passed; the
        /// callers here read the VARIANT result as a flat double[] of coordinates.
        /// </summary>
        [DispId(1298)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object IntersectWith([In()] [MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In()] AcExtendOption option);
    }
    
    [ComImportAttribute()]
    [GuidAttribute("DA752644-0B1C-41C6-9191-B9C1FDF6EA3C")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface IAcadSweptSurface : IAcadSurface
    {
    }
    
    /// <summary>
    /// Repeats the GUID of IAcadSubEntity, so to COM it is the same interface; CoClassAttribute
    /// lets C# code write new AcadSubEntity() and receive an AcadSubEntityClass. The five
    /// interfaces below follow the same pattern.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("3879FB55-AF20-4801-8805-F0796AB23D5A")]
    [CoClassAttribute(typeof(AcadSubEntityClass))]
    public interface AcadSubEntity : IAcadSubEntity
    {
    }
    
    [ComImportAttribute()]
    [GuidAttribute("6AA908A3-2D43-4949-84E6-B9EFB93490E4")]
    [CoClassAttribute(typeof(AcadSubEntSolidEdgeClass))]
    public interface AcadSubEntSolidEdge : IAcadSubEntSolidEdge
    {
    }
    
    [ComImportAttribute()]
    [GuidAttribute("48B857CF-1BD3-4CFF-A84D-043D184DA6A8")]
    [CoClassAttribute(typeof(AcadSubEntSolidFaceClass))]
    public interface AcadSubEntSolidFace : IAcadSubEntSolidFace
    {
    }
    
    [ComImportAttribute()]
    [GuidAttribute("C5F1841B-CF06-41F5-83E0-BD91638CA24F")]
    [CoClassAttribute(typeof(AcadSubEntSolidVertexClass))]
    public interface AcadSubEntSolidVertex : IAcadSubEntSolidVertex
    {
    }
    
    [ComImportAttribute()]
    [GuidAttribute("609BA98B-31DF-4B95-802C-9C7E50D6616E")]
    [CoClassAttribute(typeof(AcadSummaryInfoClass))]
    public interface AcadSummaryInfo : IAcadSummaryInfo
    {
    }
    
    /// <summary>
    /// Also inherits IAcadObjectEvents_Event, which is an empty non-COM interface here, so it adds
    /// no members.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("206BB188-0864-4836-A415-FF1C57FD82CB")]
    [CoClassAttribute(typeof(AcadSurfaceClass))]
    public interface AcadSurface : IAcadSurface, IAcadObjectEvents_Event
    {
    }
    
    [ComImportAttribute()]
    [GuidAttribute("DA752644-0B1C-41C6-9191-B9C1FDF6EA3C")]
    [CoClassAttribute(typeof(AcadSweptSurfaceClass))]
    public interface AcadSweptSurface : IAcadSweptSurface, IAcadObjectEvents_Event
    {
    }
    
    public interface IAcadObjectEvents_Event
    {
    }
    
    [ComImportAttribute()]
    [GuidAttribute("78162821-39D9-41EF-92EF-934C626FBC3F")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IAcadObjectEvents
    {
    }
    
    /// <summary>
    /// Dual but without members; only its identity is used, as the result of
    /// GetExtensionDictionary.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("5CA27CAC-CE9F-4C56-9E84-1812F0EBAD17")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface AcadDictionary
    {
    }
    
    /// <summary>
    /// Which of the two entities IntersectWith may extend when it computes their intersections.
    /// </summary>
    public enum AcExtendOption
    {
        
        acExtendNone = 0,
        
        acExtendThisEntity = 1,
        
        acExtendOtherEntity = 2,
        
        /// <summary>
        /// Equals acExtendThisEntity | acExtendOtherEntity (1 | 2 = 3), so the values can be read
        /// as two flags.
        /// </summary>
        acExtendBoth = 3,
    }
}
