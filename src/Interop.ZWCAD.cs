/*
 * Declares managed COM interop views of a drawing-object automation model, so .NET code can call
 * the server through runtime callable wrappers. IZcadObject is the root. IZcadEntity adds
 * geometric editing, and IZcadDimension and IZcadDimRotated extend that chain, while IZcadDimStyle
 * and IZcadDimStyles cover a style object and its enumerable collection. COM interop builds each
 * ComImport interface's vtable only from that interface's own declared members. So every derived
 * interface repeats its ancestors' methods first, in the same order, before any of its own.
 * ZcadDimStyle and ZcadDictionary are empty wrapper types used as return types, and ZcExtendOption
 * feeds IntersectWith.
 */
namespace ZWCAD
{
    /// <summary>
    /// The Guid is the IID the runtime passes to QueryInterface when a wrapper is cast to
    /// IZcadDimRotated. The dual and dispatchable flags make it reachable through both its vtable
    /// and IDispatch. It declares nothing beyond the members it redeclares from IZcadDimension, so
    /// its vtable layout matches that chain's. Reordering or removing any entry shifts every later
    /// slot, and calls would then land on the wrong server method.
    /// </summary>
    [System.Runtime.InteropServices.Guid("EC922FDE-5A21-11E7-B72E-BC5FF42AC839")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.ComImport()]
    public interface IZcadDimRotated : ZWCAD.IZcadDimension
    {
        #region Methods

        /// <summary>
        /// AppName goes out as a BSTR. The two out parameters come back as VARIANTs and surface as
        /// boxed objects, so callers must inspect their runtime type before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1026)]
        void GetXData([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String AppName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out System.Object XDataType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out System.Object XDataValue);
        /// <summary>
        /// Takes two VARIANT-marshaled values of the same shape as GetXData's two outputs. The
        /// managed side does not check their contents.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1027)]
        void SetXData([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] System.Object XDataType, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] System.Object XDataValue);
        /// <summary>
        /// Declared void without PreserveSig, so a failing HRESULT from the server is raised as a
        /// .NET exception instead of being returned.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1028)]
        void Delete();
        /// <summary>
        /// The interface pointer is wrapped as ZcadDictionary, which derives from IZcadObject, so
        /// the result offers the same XData and Delete members.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1033)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ZWCAD.ZcadDictionary GetExtensionDictionary();
        /// <summary>
        /// FHidden only hides this entry from type and object browsers. The slot still exists and
        /// must stay directly after GetExtensionDictionary.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(1141)]
        void Erase();
        /// <summary>
        /// NumberOfObjects is sent as a 32-bit integer and AngleToFill as a double. CenterPoint and
        /// the result travel as VARIANTs, so the caller must unpack the returned object rather than
        /// cast it straight to an entity interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1285)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ArrayPolar([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int NumberOfObjects, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double AngleToFill, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object CenterPoint);
        /// <summary>
        /// The three counts go as 32-bit integers and the three spacings as doubles, each in row,
        /// column, level order. Swapping two arguments of the same type still compiles but sends
        /// each value to the wrong parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1286)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ArrayRectangular([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int NumberOfRows, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int NumberOfColumns, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int NumberOfLevels, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double DistBetweenRows, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double DistBetweenCols, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double DistBetweenLevels);
        /// <summary>
        /// A bool with no MarshalAs on a COM interface method is marshaled as a VARIANT_BOOL, so
        /// true reaches the server as -1 and false as 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1287)]
        void Highlight([System.Runtime.InteropServices.In] bool HighlightFlag);
        /// <summary>
        /// The result comes back as an IDispatch pointer typed as object. Casting it to an
        /// interface such as IZcadEntity performs a QueryInterface and throws InvalidCastException
        /// if the object lacks that interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1288)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Copy();
        /// <summary>
        /// Both points are VARIANTs, so the compiler accepts any boxed value; a wrong shape only
        /// fails when the server is called.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1289)]
        void Move([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object FromPoint, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ToPoint);
        /// <summary>
        /// BasePoint is a VARIANT and RotationAngle an 8-byte double.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1290)]
        void Rotate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double RotationAngle);
        /// <summary>
        /// The two axis points are VARIANTs and come ahead of the double angle; argument order must
        /// match the server's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1291)]
        void Rotate3D([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double RotationAngle);
        /// <summary>
        /// Like Copy, the result is an IDispatch object that needs a cast before entity members can
        /// be called on it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1292)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Mirror([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2);
        /// <summary>
        /// Takes three VARIANT points. The lowercase point3 name only matters to callers using
        /// named arguments, not to marshaling.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1293)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Mirror3D([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object point3);
        /// <summary>
        /// ScaleFactor goes as a double and BasePoint as a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1294)]
        void ScaleEntity([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double ScaleFactor);
        /// <summary>
        /// The whole matrix travels as one VARIANT, so its size and element type are not checked on
        /// the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1295)]
        void TransformBy([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object TransformationMatrix);
        /// <summary>
        /// Takes no arguments. Only the HRESULT comes back, and a failure is raised as an
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1296)]
        void Update();
        /// <summary>
        /// Both corners are out VARIANTs filled by the server and received as boxed objects. Their
        /// type cannot be read from the signature.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1297)]
        void GetBoundingBox([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MinPoint, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MaxPoint);
        /// <summary>
        /// IntersectObject is sent as an IDispatch pointer, so any COM wrapper can be passed.
        /// option is marshaled as a 32-bit integer, and the result returns as a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1298)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object IntersectWith([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object IntersectObject, [System.Runtime.InteropServices.In] ZWCAD.ZcExtendOption option);

        #endregion

    }
}// end namespace ZWCAD

namespace ZWCAD
{
    /// <summary>
    /// Extends IZcadObject rather than IZcadEntity, so only the five object-level members come
    /// before CopyFrom. Its IID is also reused by ZcadDimStyle.
    /// </summary>
    [System.Runtime.InteropServices.Guid("EC923160-5A21-11E7-B72E-BC5FF42AC839")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.ComImport()]
    public interface IZcadDimStyle : ZWCAD.IZcadObject
    {
        #region Methods

        /// <summary>
        /// The first five slots here repeat IZcadObject in the same order, which keeps CopyFrom at
        /// the slot right after Erase.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1026)]
        void GetXData([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String AppName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out System.Object XDataType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out System.Object XDataValue);
        [System.Runtime.InteropServices.DispId(1027)]
        void SetXData([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] System.Object XDataType, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] System.Object XDataValue);
        /// <summary>
        /// Third slot, as in IZcadObject; moving it would shift CopyFrom.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1028)]
        void Delete();
        [System.Runtime.InteropServices.DispId(1033)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ZWCAD.ZcadDictionary GetExtensionDictionary();
        /// <summary>
        /// Hidden from browsers but still occupies the slot before CopyFrom.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(1141)]
        void Erase();
        /// <summary>
        /// DispIds are scoped per interface, so this 2 does not clash with Add's 2 on
        /// IZcadDimStyles. StyleSource is marshaled as IDispatch, so any COM wrapper compiles as an
        /// argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        void CopyFrom([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object StyleSource);

        #endregion

    }
}// end namespace ZWCAD

namespace ZWCAD
{
    /// <summary>
    /// DefaultMember names Item as the default member for reflection-based and late-bound callers.
    /// Deriving from IEnumerable lets foreach use the GetEnumerator slot declared below.
    /// </summary>
    [System.Runtime.InteropServices.Guid("EC9230AF-5A21-11E7-B72E-BC5FF42AC839")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Reflection.DefaultMember("Item")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IZcadDimStyles : ZWCAD.IZcadObject, System.Collections.IEnumerable
    {
        #region Methods

        /// <summary>
        /// The collection itself is an IZcadObject, so its vtable also starts with these five
        /// members in this order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1026)]
        void GetXData([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String AppName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out System.Object XDataType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out System.Object XDataValue);
        [System.Runtime.InteropServices.DispId(1027)]
        void SetXData([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] System.Object XDataType, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] System.Object XDataValue);
        [System.Runtime.InteropServices.DispId(1028)]
        void Delete();
        /// <summary>
        /// Occupies the same relative slot as in IZcadObject, ahead of Item.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1033)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ZWCAD.ZcadDictionary GetExtensionDictionary();
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(1141)]
        void Erase();
        /// <summary>
        /// DispId 0 is the standard default-member dispatch id and pairs with the DefaultMember
        /// attribute. Index goes as a VARIANT, so the managed side does not check which boxed type
        /// is passed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ZWCAD.ZcadDimStyle Item([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the server's
        /// IEnumVARIANT as a managed IEnumerator, which is what makes foreach over this collection
        /// work. FRestricted and FHidden keep the entry out of listings, while its vtable slot
        /// stays between Item and Add.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Name is passed as a BSTR, and the created style comes back wrapped as ZcadDimStyle.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ZWCAD.ZcadDimStyle Add([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String Name);

        #endregion

    }
}// end namespace ZWCAD

namespace ZWCAD
{
    /// <summary>
    /// Redeclares IZcadEntity's full member list in the same order and adds nothing here.
    /// IZcadDimRotated repeats this list in turn.
    /// </summary>
    [System.Runtime.InteropServices.Guid("EC9230DF-5A21-11E7-B72E-BC5FF42AC839")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.ComImport()]
    public interface IZcadDimension : ZWCAD.IZcadEntity
    {
        #region Methods

        /// <summary>
        /// Object-level members come first, matching IZcadObject slot for slot.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1026)]
        void GetXData([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String AppName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out System.Object XDataType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out System.Object XDataValue);
        [System.Runtime.InteropServices.DispId(1027)]
        void SetXData([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] System.Object XDataType, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] System.Object XDataValue);
        [System.Runtime.InteropServices.DispId(1028)]
        void Delete();
        [System.Runtime.InteropServices.DispId(1033)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ZWCAD.ZcadDictionary GetExtensionDictionary();
        /// <summary>
        /// Hidden entry; it must still sit between GetExtensionDictionary and ArrayPolar.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(1141)]
        void Erase();
        /// <summary>
        /// Entity members begin here, at the same slot as in IZcadEntity.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1285)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ArrayPolar([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int NumberOfObjects, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double AngleToFill, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object CenterPoint);
        [System.Runtime.InteropServices.DispId(1286)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ArrayRectangular([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int NumberOfRows, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int NumberOfColumns, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int NumberOfLevels, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double DistBetweenRows, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double DistBetweenCols, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double DistBetweenLevels);
        /// <summary>
        /// Marshaled as VARIANT_BOOL, just as in IZcadEntity.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1287)]
        void Highlight([System.Runtime.InteropServices.In] bool HighlightFlag);
        /// <summary>
        /// Returns an IDispatch object; a cast triggers QueryInterface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1288)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Copy();
        [System.Runtime.InteropServices.DispId(1289)]
        void Move([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object FromPoint, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ToPoint);
        [System.Runtime.InteropServices.DispId(1290)]
        void Rotate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double RotationAngle);
        /// <summary>
        /// The order Rotate, Rotate3D, Mirror must match IZcadEntity exactly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1291)]
        void Rotate3D([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double RotationAngle);
        [System.Runtime.InteropServices.DispId(1292)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Mirror([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2);
        [System.Runtime.InteropServices.DispId(1293)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Mirror3D([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object point3);
        /// <summary>
        /// Keeps the ScaleEntity then TransformBy order of the base list.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1294)]
        void ScaleEntity([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double ScaleFactor);
        [System.Runtime.InteropServices.DispId(1295)]
        void TransformBy([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object TransformationMatrix);
        [System.Runtime.InteropServices.DispId(1296)]
        void Update();
        /// <summary>
        /// Out VARIANT corners, as in IZcadEntity.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1297)]
        void GetBoundingBox([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MinPoint, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MaxPoint);
        /// <summary>
        /// The last entity slot; any members specific to dimensions would have to follow it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1298)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object IntersectWith([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object IntersectObject, [System.Runtime.InteropServices.In] ZWCAD.ZcExtendOption option);

        #endregion

    }
}// end namespace ZWCAD

namespace ZWCAD
{
    /// <summary>
    /// The root of the chain. A dual interface's vtable starts with three IUnknown and four
    /// IDispatch entries, so GetXData is at zero-based index 7. The order GetXData, SetXData,
    /// Delete, GetExtensionDictionary, Erase must stay identical in every redeclaration below.
    /// </summary>
    [System.Runtime.InteropServices.Guid("244E36C6-6E90-4D1E-88B5-E51EE0205D10")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.ComImport()]
    public interface IZcadObject
    {
        #region Methods

        /// <summary>
        /// Zero-based vtable index 7, after the seven IUnknown and IDispatch entries.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1026)]
        void GetXData([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String AppName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out System.Object XDataType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out System.Object XDataValue);
        [System.Runtime.InteropServices.DispId(1027)]
        void SetXData([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] System.Object XDataType, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] System.Object XDataValue);
        /// <summary>
        /// Index 9; each later member follows in declaration order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1028)]
        void Delete();
        /// <summary>
        /// Index 10; the ZcadDictionary return type is itself an IZcadObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1033)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ZWCAD.ZcadDictionary GetExtensionDictionary();
        /// <summary>
        /// Index 11; FHidden affects browsing only, not the slot.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(1141)]
        void Erase();

        #endregion

    }
}// end namespace ZWCAD

namespace ZWCAD
{
    /// <summary>
    /// Adds geometric editing after the five object members. ArrayPolar therefore sits at
    /// zero-based index 12: 7 IUnknown and IDispatch entries plus 5 inherited ones.
    /// </summary>
    [System.Runtime.InteropServices.Guid("90037B82-C35A-4012-9344-6E29A0B1AEE7")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.ComImport()]
    public interface IZcadEntity : ZWCAD.IZcadObject
    {
        #region Methods

        /// <summary>
        /// Repeats IZcadObject's slots 7 to 11 before the entity members.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1026)]
        void GetXData([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String AppName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out System.Object XDataType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out System.Object XDataValue);
        [System.Runtime.InteropServices.DispId(1027)]
        void SetXData([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] System.Object XDataType, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] System.Object XDataValue);
        [System.Runtime.InteropServices.DispId(1028)]
        void Delete();
        [System.Runtime.InteropServices.DispId(1033)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ZWCAD.ZcadDictionary GetExtensionDictionary();
        /// <summary>
        /// Index 11, the last inherited slot before ArrayPolar.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(1141)]
        void Erase();
        /// <summary>
        /// Index 12, the first member added by this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1285)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ArrayPolar([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int NumberOfObjects, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double AngleToFill, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object CenterPoint);
        [System.Runtime.InteropServices.DispId(1286)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ArrayRectangular([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int NumberOfRows, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int NumberOfColumns, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int NumberOfLevels, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double DistBetweenRows, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double DistBetweenCols, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double DistBetweenLevels);
        /// <summary>
        /// Index 14; the flag goes to the server as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1287)]
        void Highlight([System.Runtime.InteropServices.In] bool HighlightFlag);
        /// <summary>
        /// Index 15; the IDispatch result is cast by QueryInterface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1288)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Copy();
        /// <summary>
        /// Index 16; both points are VARIANTs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1289)]
        void Move([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object FromPoint, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ToPoint);
        [System.Runtime.InteropServices.DispId(1290)]
        void Rotate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double RotationAngle);
        [System.Runtime.InteropServices.DispId(1291)]
        void Rotate3D([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double RotationAngle);
        /// <summary>
        /// Index 19; returns IDispatch like Copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1292)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Mirror([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2);
        [System.Runtime.InteropServices.DispId(1293)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Mirror3D([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point1, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Point2, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object point3);
        [System.Runtime.InteropServices.DispId(1294)]
        void ScaleEntity([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object BasePoint, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double ScaleFactor);
        /// <summary>
        /// Index 22; the matrix is one VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1295)]
        void TransformBy([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object TransformationMatrix);
        [System.Runtime.InteropServices.DispId(1296)]
        void Update();
        /// <summary>
        /// Index 24; two out VARIANTs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1297)]
        void GetBoundingBox([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MinPoint, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object MaxPoint);
        /// <summary>
        /// Index 25, the last slot, so IZcadDimension and IZcadDimRotated end on it as well.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1298)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object IntersectWith([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object IntersectObject, [System.Runtime.InteropServices.In] ZWCAD.ZcExtendOption option);

        #endregion

    }
}// end namespace ZWCAD

namespace ZWCAD
{
    /// <summary>
    /// Has the same Guid as IZcadDimStyle, so a cast to it asks the server for that same IID. It
    /// adds no members and is the declared return type of IZcadDimStyles.Item and Add.
    /// </summary>
    [System.Runtime.InteropServices.Guid("EC923160-5A21-11E7-B72E-BC5FF42AC839")]
    [System.Runtime.InteropServices.ComImport()]
    public interface ZcadDimStyle : ZWCAD.IZcadDimStyle
    {
    }
}// end namespace ZWCAD

namespace ZWCAD
{
    /// <summary>
    /// Has its own IID, distinct from IZcadObject's, so converting a wrapper to it goes through
    /// QueryInterface for this IID. It adds no members.
    /// </summary>
    [System.Runtime.InteropServices.Guid("79151399-4230-4AE5-BA35-5F3148AECCDB")]
    [System.Runtime.InteropServices.ComImport()]
    public interface ZcadDictionary : ZWCAD.IZcadObject
    {
    }
}// end namespace ZWCAD

namespace ZWCAD {

  /// <summary>
  /// Passed to IntersectWith as a 32-bit integer. The values combine bitwise: zcExtendBoth (3)
  /// equals zcExtendThisEntity (1) OR zcExtendOtherEntity (2).
  /// </summary>
  public enum ZcExtendOption
  {
    /// <summary>
    /// Zero is the enum's default value, so an unset ZcExtendOption variable passes zcExtendNone.
    /// </summary>
    zcExtendNone = 0x0,
    /// <summary>
    /// Bit 1 of the value.
    /// </summary>
    zcExtendThisEntity = 0x1,
    /// <summary>
    /// Bit 2 of the value; it does not overlap zcExtendThisEntity.
    /// </summary>
    zcExtendOtherEntity = 0x2,
    /// <summary>
    /// 0x1 | 0x2 gives 0x3, so this member has both bits set.
    /// </summary>
    zcExtendBoth = 0x3,
  };
}
