/*
 * Declares a creatable COM control class whose ten methods have no managed bodies, so the runtime
 * forwards each call to the underlying COM object. Each method has the same DispId as its
 * counterpart in _DAuxTool, so a call through that dispatch interface and a call through this
 * class reach the same member. Strings cross the boundary as BSTRs. Most methods return a short
 * code, GetLastError and GetResult return strings, and ReleaseAllCon returns nothing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AUXTOOLLib
{
    /// <summary>
    /// The source-interface string is a null-separated list ending in a double null, and it names
    /// _DAuxToolEvents as the event interface, exposed here through _DAuxToolEvents_Event. With
    /// ClassInterfaceType.None no class interface is generated, so members are reached through the
    /// implemented interfaces.
    /// </summary>
    [ComSourceInterfaces("AUXTOOLLib._DAuxToolEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [Guid("B0297DB3-194A-4373-A721-17BD35BA0B75")]
    [ComImport]
    public class AuxToolClass : _DAuxTool, AuxTool, _DAuxToolEvents_Event
    {
        /// <summary>
        /// extern with InternalCall and MethodCodeType.Runtime means the runtime supplies the call
        /// into the COM object, and PreserveSig keeps the declared signature unchanged.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLastError();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern short GetLastCode();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern short InitParas([MarshalAs(UnmanagedType.BStr)] string strPara);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern short QueryMainInfo([MarshalAs(UnmanagedType.BStr)] string strPara);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short QueryDetailInfo([MarshalAs(UnmanagedType.BStr)] string strPara);

        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string GetResult();

        /// <summary>
        /// This is the only member here with a void result.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ReleaseAllCon();

        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short QueryMainInfoPS([MarshalAs(UnmanagedType.BStr)] string strPara);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(9)]
        public virtual extern short InitConf();

        /// <summary>
        /// QueryEntInfo holds DispId 10, the highest; any added member needs an unused DispId that
        /// matches in both this class and _DAuxTool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(10)]
        public virtual extern short QueryEntInfo([MarshalAs(UnmanagedType.BStr)] string strPara);
    }
}
