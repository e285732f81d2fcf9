using System.Runtime.InteropServices;

namespace AUXTOOLLib
{
    /// <summary>
    /// The event interface; ComEventInterface hands _DAuxToolEvents_EventProvider to the runtime.
    /// </summary>
    [ComEventInterface(typeof(_DAuxToolEvents), typeof(_DAuxToolEvents_EventProvider))]
    [ComVisible(false)]
    public interface _DAuxToolEvents_Event
    {
    }
}
