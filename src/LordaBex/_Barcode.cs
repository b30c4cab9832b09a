namespace LordaBex
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Embedded COM interface, matched to the component by this GUID. The GUID and the DispIds must
    /// stay as they are. Calls go through IDispatch by DispId, since the members between them are
    /// not declared.
    /// </summary>
    [ComImport, Guid("32B3DF54-CB47-4288-A7F7-12FBD203E807"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _Barcode
    {
        /// <summary>
        /// If ReturnType or ApplyTilde are omitted, 0 and false are sent.
        /// </summary>
        [DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Code128([In, MarshalAs(UnmanagedType.BStr)] string DataToFormat, [In] short ReturnType = 0, [In] bool ApplyTilde = false);

        [DispId(1610809360)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string aCode([In, MarshalAs(UnmanagedType.BStr)] string TxT);
    }
}
