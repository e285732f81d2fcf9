/*
 * Event sink implementing _DAuxToolEvents; its internal constructor limits creation to this
 * assembly and zeroes the public cookie field.
 */
using System.Runtime.InteropServices;

namespace AUXTOOLLib
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DAuxToolEvents_SinkHelper : _DAuxToolEvents
    {
        public int m_dwCookie;

        internal _DAuxToolEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
}
