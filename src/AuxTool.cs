using System.Runtime.InteropServices;

namespace AUXTOOLLib
{
    /// <summary>
    /// The control's coclass interface: a caller writes new AuxTool(), and the runtime creates
    /// AuxToolClass through its CoClass.
    /// </summary>
    [Guid("22A261F4-D8B1-42D2-A45A-1C7AC2C31673")]
    [CoClass(typeof(AuxToolClass))]
    [ComImport]
    public interface AuxTool : _DAuxTool, _DAuxToolEvents_Event
    {
    }
}
