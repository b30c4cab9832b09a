/*
 * Declares a small subset of Excel's COM interfaces as embedded IDispatch types. TypeIdentifier
 * plus each Guid lets them stand in for Excel's own types. Calls are dispatched by DispId, so each
 * GUID and DispId must match Excel's, while member order here does not matter. Range links the
 * others: its Font and Interior getters return those interfaces, and Columns and EntireRow return
 * further ranges. Values travel as object VARIANTs that callers must cast.
 */
namespace Microsoft.Office.Interop.Excel
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// Only Bold is exposed; it is a VARIANT, so callers assign a bool and read back an object.
    /// </summary>
    [ComImport, TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("0002084D-0000-0000-C000-000000000046")]
    public interface Font
    {
        object Bold
        {
            [MethodImpl(MethodImplOptions.PreserveSig), DispId(0x60)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig), DispId(0x60)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }

    /// <summary>
    /// Excel reads Color as a number packed as red + green*256 + blue*65536, so pure blue is
    /// 16711680.
    /// </summary>
    [ComImport, TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("00020870-0000-0000-C000-000000000046")]
    public interface Interior
    {
        object Color
        {
            [MethodImpl(MethodImplOptions.PreserveSig), DispId(99)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig), DispId(99)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }

    [ComImport, TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("00020846-0000-0000-C000-000000000046")]
    public interface Range : IEnumerable
    {
        [DispId(0xed), MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object AutoFit();

        Range Columns
        {
            [DispId(0xf1), MethodImpl(MethodImplOptions.PreserveSig)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// DispId 0 makes this the default member, so range[row, col] uses it. Indices are 1-based
        /// relative to the range: [1, 1] is its top-left cell. The object returned must be cast
        /// before use.
        /// </summary>
        [IndexerName("_Default")]
        object this[[In, Optional, MarshalAs(UnmanagedType.Struct)] object RowIndex, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColumnIndex]
        {
            [DispId(0), MethodImpl(MethodImplOptions.PreserveSig)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(0), MethodImpl(MethodImplOptions.PreserveSig)]
            [param: In, Optional, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        Range EntireRow
        {
            [DispId(0xf7), MethodImpl(MethodImplOptions.PreserveSig)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        Font Font
        {
            [DispId(0x92), MethodImpl(MethodImplOptions.PreserveSig)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Setting a string that starts with "=" makes Excel evaluate it as a formula rather than
        /// store it as text.
        /// </summary>
        object Formula
        {
            [DispId(0x105), MethodImpl(MethodImplOptions.PreserveSig)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(0x105), MethodImpl(MethodImplOptions.PreserveSig)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Both arguments are optional VARIANTs. Passing Type.Missing lets Excel choose the shift
        /// direction and formatting origin.
        /// </summary>
        [DispId(0xfc), MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Insert([In, Optional, MarshalAs(UnmanagedType.Struct)] object Shift, [In, Optional, MarshalAs(UnmanagedType.Struct)] object CopyOrigin);

        Interior Interior
        {
            [DispId(0x81), MethodImpl(MethodImplOptions.PreserveSig)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Across is optional; when true, each row of the range is merged separately instead of
        /// into one block.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig), DispId(0x234)]
        void Merge([In, Optional, MarshalAs(UnmanagedType.Struct)] object Across);

        /// <summary>
        /// Text is read-only and gives the cell's displayed, formatted text, not its underlying
        /// value.
        /// </summary>
        object Text
        {
            [DispId(0x8a), MethodImpl(MethodImplOptions.PreserveSig)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        /// <summary>
        /// Value takes a parameter, and C# allows parameterized properties only as indexers. It is
        /// therefore exposed as a get_ and set_ method pair sharing DispId 6.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Value([In, Optional, MarshalAs(UnmanagedType.Struct)] object RangeValueDataType);

        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig)]
        void set_Value([In, Optional, MarshalAs(UnmanagedType.Struct)] object RangeValueDataType, [In, Optional, MarshalAs(UnmanagedType.Struct)] object value);

        /// <summary>
        /// Value2 skips Excel's Date and Currency conversions, so a date cell comes back as a
        /// double serial number.
        /// </summary>
        object Value2
        {
            [DispId(0x56c), MethodImpl(MethodImplOptions.PreserveSig)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(0x56c), MethodImpl(MethodImplOptions.PreserveSig)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }

    /// <summary>
    /// Like the range and style interfaces above, calls go through IDispatch by DispId.
    /// </summary>
    [ComImport, Guid("000208D7-0000-0000-C000-000000000046"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Sheets : IEnumerable
    {
        /// <summary>
        /// Index may be a 1-based position or a sheet name. The result is a bare IDispatch object
        /// that callers must cast.
        /// </summary>
        object this[[In, MarshalAs(UnmanagedType.Struct)] object Index]
        {
            [DispId(170)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// DispId -4 is the standard enumerator id. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, so foreach over Sheets works.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 is the same default-member lookup as the indexer, offered in method form.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get__Default([In, MarshalAs(UnmanagedType.Struct)] object Index);
    }
}
