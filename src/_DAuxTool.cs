/*
 * Declares the dispatch-only interface that AuxToolClass implements, with the same ten members and
 * the same DispIds. Because it is an IDispatch interface, calls are late-bound: each member is
 * invoked by its DispId rather than by vtable position. The order of declarations here therefore
 * does not matter, but the DispIds must stay in step with the class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AUXTOOLLib
{
    /// <summary>
    /// FHidden keeps the interface out of type-library browsers, and FDispatchable with
    /// InterfaceIsIDispatch means it is reached only through IDispatch.
    /// </summary>
    [Guid("22A261F4-D8B1-42D2-A45A-1C7AC2C31673")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface _DAuxTool
    {
        /// <summary>
        /// The BStr return marshaling turns the COM BSTR result into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLastError();

        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        short GetLastCode();

        /// <summary>
        /// Each string argument is passed as a BSTR, the string form that IDispatch calls use.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        short InitParas([MarshalAs(UnmanagedType.BStr)] string strPara);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        short QueryMainInfo([MarshalAs(UnmanagedType.BStr)] string strPara);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        short QueryDetailInfo([MarshalAs(UnmanagedType.BStr)] string strPara);

        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        string GetResult();

        /// <summary>
        /// ReleaseAllCon, DispId 7, takes no arguments and returns no value.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ReleaseAllCon();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8)]
        short QueryMainInfoPS([MarshalAs(UnmanagedType.BStr)] string strPara);

        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        short InitConf();

        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        short QueryEntInfo([MarshalAs(UnmanagedType.BStr)] string strPara);
    }
}
