using System.Runtime.InteropServices;

namespace AUXTOOLLib
{
    /// <summary>
    /// The control's source dispinterface. The control declares no events, so it has no members.
    /// </summary>
    [Guid("091D20E2-59FC-4AD1-ABED-58FA82977EE1")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface _DAuxToolEvents
    {
    }
}
