/*
 * Declares COM-imported classes whose methods have no managed bodies. Each method is an extern
 * InternalCall, so the runtime forwards every call to the COM object created from the class GUID.
 * Values cross the boundary as plain numbers, BSTR strings, VARIANTs or interface pointers, as
 * each MarshalAs attribute specifies, and a failing HRESULT comes back as an exception. The two
 * surface classes also raise events through IAcadObjectEvents_Event, which relies on the outgoing
 * interface named in ComSourceInterfaces. No state is kept on the managed side, so every value
 * read or written lives in the COM object.
 */
namespace ValteNor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///AcadSubEntSolidEdge Class
    ///</summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("AC654F76-6B6B-4D2A-B004-22C21BE9CC4B")]
    [ComImportAttribute()]
    public class AcadSubEntSolidEdgeClass : IAcadSubEntSolidEdge, AcadSubEntSolidEdge
    {
        
        /// <summary>
        /// Dispatch IDs only need to be unique within one interface, so the face, vertex and
        /// subentity classes can reuse 1024 without a clash. Late-bound callers reach this member
        /// through IDispatch by that ID.
        /// </summary>
        [DispId(1024)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnModified();
    }
    
    /// <summary>
    ///AcadSubEntSolidFace Class
    ///</summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("2FC11FD8-2B59-4D00-9AC3-62D30D1E5BAA")]
    [ComImportAttribute()]
    public class AcadSubEntSolidFaceClass : IAcadSubEntSolidFace, AcadSubEntSolidFace
    {
        
        /// <summary>
        /// Nothing is marshalled in either direction, so only the HRESULT of the call is checked,
        /// and a failure surfaces as an exception.
        /// </summary>
        [DispId(1024)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnModified();
    }
    
    /// <summary>
    ///AcadSubEntSolidVertex Class
    ///</summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("715CABFD-5BA5-41A9-AF12-AC8628CDF9BF")]
    [ComImportAttribute()]
    public class AcadSubEntSolidVertexClass : IAcadSubEntSolidVertex, AcadSubEntSolidVertex
    {
        
        /// <summary>
        /// Being public and virtual, this method implicitly implements a member with the same
        /// signature on the interfaces listed on the class.
        /// </summary>
        [DispId(1024)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnModified();
    }
    
    /// <summary>
    ///AcadSubEntity Class
    ///</summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("0DCD9BD8-5AFD-4502-82CB-CF2A9917D667")]
    [ComImportAttribute()]
    public class AcadSubEntityClass : IAcadSubEntity, AcadSubEntity
    {
        
        /// <summary>
        /// Extern combined with InternalCall means the runtime's COM call path supplies the body,
        /// so managed code cannot be placed here without losing the forwarding.
        /// </summary>
        [DispId(1024)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnModified();
    }
    
    /// <summary>
    ///AcadSummaryInfo Class
    ///</summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("5EB75808-89B0-4762-8AE1-45A7B9176530")]
    [ComImportAttribute()]
    public class AcadSummaryInfoClass : IAcadSummaryInfo, AcadSummaryInfo
    {
        
        /// <summary>
        /// The count comes back as a plain int with no variant conversion. It is read from the COM
        /// object on every call, so it can differ after the add and remove methods below run.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int NumCustomInfo();
        
        /// <summary>
        /// Both strings arrive as BSTRs allocated by the COM side. The runtime copies each into a
        /// managed string and frees the BSTR, leaving the caller nothing to release.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCustomByIndex([In()] int Index, [MarshalAs(UnmanagedType.BStr)] out string pKey, [MarshalAs(UnmanagedType.BStr)] out string pValue);
        
        /// <summary>
        /// The key is sent as a BSTR that exists only for the duration of the call. The result is
        /// returned through the out parameter rather than as a return value.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCustomByKey([In()] [MarshalAs(UnmanagedType.BStr)] string key, [MarshalAs(UnmanagedType.BStr)] out string pValue);
        
        /// <summary>
        /// Index, key and value are all marked In, so the marshaller copies them to the COM side
        /// only and writes nothing back into the caller's variables.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCustomByIndex([In()] int Index, [In()] [MarshalAs(UnmanagedType.BStr)] string key, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// The COM object decides what happens with a key it does not hold, and any error it
        /// reports reaches the caller as an exception.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCustomByKey([In()] [MarshalAs(UnmanagedType.BStr)] string key, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// A null managed string is marshalled as a null BSTR rather than as a BSTR with content.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddCustomInfo([In()] [MarshalAs(UnmanagedType.BStr)] string key, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// The index is passed by value, so the caller's variable is left unchanged by the call.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveCustomByIndex([In()] int Index);
        
        /// <summary>
        /// The method returns nothing, so the only sign of failure is an exception raised from the
        /// HRESULT.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveCustomByKey([In()] [MarshalAs(UnmanagedType.BStr)] string key);
    }
    
    /// <summary>
    ///AcadSurface Class
    ///</summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("1E8DCA04-E8D8-4A9E-8F03-E6679B6577F4")]
    [ComSourceInterfacesAttribute("ValteNor.IAcadObjectEvents\0\0")]
    [ComImportAttribute()]
    public class AcadSurfaceClass : IAcadSurface, AcadSurface, IAcadObjectEvents_Event
    {
        
        /// <summary>
        /// Both out parameters are VARIANTs that the runtime turns into managed objects. Callers
        /// have to inspect the runtime type of each object before casting it.
        /// </summary>
        [DispId(1026)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetXData([In()] [MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        
        /// <summary>
        /// Each argument is converted to a VARIANT based on its runtime type. An object with no
        /// VARIANT mapping fails during marshalling, before the COM call is made.
        /// </summary>
        [DispId(1027)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetXData([In()] [MarshalAs(UnmanagedType.Struct)] object XDataType, [In()] [MarshalAs(UnmanagedType.Struct)] object XDataValue);
        
        [DispId(1028)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        
        /// <summary>
        /// The return is marshalled as Interface rather than IDispatch, so the runtime hands back a
        /// wrapper already typed as AcadDictionary and the caller needs no cast.
        /// </summary>
        [DispId(1033)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadDictionary GetExtensionDictionary();
        
        /// <summary>
        /// FHidden only hides the member in type-library browsers. Managed code can still call it
        /// like any other method here.
        /// </summary>
        [DispId(1141)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Erase();
        
        /// <summary>
        /// The center point travels as a VARIANT and the result returns as one. The caller gets a
        /// plain object whose shape is set by the COM side and must cast it before use.
        /// </summary>
        [DispId(1285)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayPolar([In()] int NumberOfObjects, [In()] double AngleToFill, [In()] [MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        
        /// <summary>
        /// Counts are passed as ints and distances as doubles. The result again arrives as a
        /// VARIANT converted to object.
        /// </summary>
        [DispId(1286)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayRectangular([In()] int NumberOfRows, [In()] int NumberOfColumns, [In()] int NumberOfLevels, [In()] double DistBetweenRows, [In()] double DistBetweenCols, [In()] double DistBetweenLevels);
        
        /// <summary>
        /// For COM methods a bool defaults to a VARIANT_BOOL, so true goes across as -1 and false
        /// as 0.
        /// </summary>
        [DispId(1287)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Highlight([In()] bool HighlightFlag);
        
        /// <summary>
        /// The result is returned as IDispatch and typed object. Casting it to an interface makes
        /// the runtime query the COM object, and the cast throws InvalidCastException if that
        /// interface is unsupported.
        /// </summary>
        [DispId(1288)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Copy();
        
        /// <summary>
        /// Both points are In VARIANTs, so the caller's objects are not modified by the call.
        /// </summary>
        [DispId(1289)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move([In()] [MarshalAs(UnmanagedType.Struct)] object FromPoint, [In()] [MarshalAs(UnmanagedType.Struct)] object ToPoint);
        
        /// <summary>
        /// The angle passes through as a double, and nothing here converts its unit.
        /// </summary>
        [DispId(1290)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([In()] [MarshalAs(UnmanagedType.Struct)] object BasePoint, [In()] double RotationAngle);
        
        [DispId(1291)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate3D([In()] [MarshalAs(UnmanagedType.Struct)] object Point1, [In()] [MarshalAs(UnmanagedType.Struct)] object Point2, [In()] double RotationAngle);
        
        /// <summary>
        /// Like Copy, the result comes back as an IDispatch object that the caller has to cast.
        /// </summary>
        [DispId(1292)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror([In()] [MarshalAs(UnmanagedType.Struct)] object Point1, [In()] [MarshalAs(UnmanagedType.Struct)] object Point2);
        
        /// <summary>
        /// The third point is one more In VARIANT, and the IDispatch result is handled the same way
        /// as for Mirror.
        /// </summary>
        [DispId(1293)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror3D([In()] [MarshalAs(UnmanagedType.Struct)] object Point1, [In()] [MarshalAs(UnmanagedType.Struct)] object Point2, [In()] [MarshalAs(UnmanagedType.Struct)] object point3);
        
        [DispId(1294)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScaleEntity([In()] [MarshalAs(UnmanagedType.Struct)] object BasePoint, [In()] double ScaleFactor);
        
        /// <summary>
        /// A managed array passed here is converted to a SAFEARRAY inside the VARIANT.
        /// </summary>
        [DispId(1295)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformBy([In()] [MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        
        [DispId(1296)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        
        /// <summary>
        /// Both corners come back as out VARIANTs. If the COM call fails, an exception is thrown
        /// and the out values should not be used.
        /// </summary>
        [DispId(1297)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        
        /// <summary>
        /// The object is marshalled as IDispatch, so any COM object exposing that interface can be
        /// passed. The enum goes across as its underlying integer.
        /// </summary>
        [DispId(1298)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object IntersectWith([In()] [MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In()] AcExtendOption option);
    }
    
    /// <summary>
    ///AcadSweptSurface Class
    ///</summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("445785EE-47F2-4076-8A5F-B9E4DCD84DF2")]
    [ComSourceInterfacesAttribute("ValteNor.IAcadObjectEvents\0\0")]
    [ComImportAttribute()]
    public class AcadSweptSurfaceClass : IAcadSweptSurface, AcadSweptSurface, IAcadObjectEvents_Event
    {
        
        /// <summary>
        /// This class repeats the surface class member for member, with the same dispatch IDs and
        /// marshalling. A signature change in one class has to be mirrored in the other to keep
        /// them alike.
        /// </summary>
        [DispId(1026)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetXData([In()] [MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        
        [DispId(1027)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetXData([In()] [MarshalAs(UnmanagedType.Struct)] object XDataType, [In()] [MarshalAs(UnmanagedType.Struct)] object XDataValue);
        
        [DispId(1028)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        
        /// <summary>
        /// As on the surface class, the dictionary arrives as an already-typed interface wrapper.
        /// </summary>
        [DispId(1033)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadDictionary GetExtensionDictionary();
        
        [DispId(1141)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Erase();
        
        [DispId(1285)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayPolar([In()] int NumberOfObjects, [In()] double AngleToFill, [In()] [MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        
        [DispId(1286)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayRectangular([In()] int NumberOfRows, [In()] int NumberOfColumns, [In()] int NumberOfLevels, [In()] double DistBetweenRows, [In()] double DistBetweenCols, [In()] double DistBetweenLevels);
        
        [DispId(1287)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Highlight([In()] bool HighlightFlag);
        
        /// <summary>
        /// The copy is another COM object reached through IDispatch, and its wrapper is separate
        /// from this one.
        /// </summary>
        [DispId(1288)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Copy();
        
        [DispId(1289)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move([In()] [MarshalAs(UnmanagedType.Struct)] object FromPoint, [In()] [MarshalAs(UnmanagedType.Struct)] object ToPoint);
        
        [DispId(1290)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([In()] [MarshalAs(UnmanagedType.Struct)] object BasePoint, [In()] double RotationAngle);
        
        [DispId(1291)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate3D([In()] [MarshalAs(UnmanagedType.Struct)] object Point1, [In()] [MarshalAs(UnmanagedType.Struct)] object Point2, [In()] double RotationAngle);
        
        [DispId(1292)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror([In()] [MarshalAs(UnmanagedType.Struct)] object Point1, [In()] [MarshalAs(UnmanagedType.Struct)] object Point2);
        
        [DispId(1293)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror3D([In()] [MarshalAs(UnmanagedType.Struct)] object Point1, [In()] [MarshalAs(UnmanagedType.Struct)] object Point2, [In()] [MarshalAs(UnmanagedType.Struct)] object point3);
        
        [DispId(1294)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScaleEntity([In()] [MarshalAs(UnmanagedType.Struct)] object BasePoint, [In()] double ScaleFactor);
        
        /// <summary>
        /// Matrix arrays are converted to a SAFEARRAY inside a VARIANT, just as for the surface
        /// class.
        /// </summary>
        [DispId(1295)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformBy([In()] [MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        
        [DispId(1296)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        
        [DispId(1297)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        
        /// <summary>
        /// The returned VARIANT becomes a managed object whose type is decided by the COM side.
        /// </summary>
        [DispId(1298)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object IntersectWith([In()] [MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In()] AcExtendOption option);
    }
}
