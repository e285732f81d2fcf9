/*
 * Wraps a COM connection point container so managed code can reach one event interface. The
 * constructor only casts the supplied object, and Init then looks up the connection point and
 * creates the list of sink helpers. Dispose and Finalize unadvise each helper in that list by its
 * cookie, then release the connection point. Teardown does nothing until Init has set the
 * connection point.
 */
namespace AUXTOOLLib
{
  using System;

  internal sealed partial class _DAuxToolEvents_EventProvider : _DAuxToolEvents_Event, IDisposable
  {
    System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    System.Collections.ArrayList m_aEventSinkHelpers;
    System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

    private void Init()
    {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
      // The fixed id picks which event interface's connection point the container is asked for.
      Guid pguidKey = new Guid(new byte[] { 226, 32, 29, 9, 252, 89, 209, 74, 171, 237, 88, 250, 130, 151, 126, 225 });
      this.m_ConnectionPointContainer.FindConnectionPoint(ref pguidKey, out pCP);
      this.m_ConnectionPoint = pCP;
      this.m_aEventSinkHelpers = new System.Collections.ArrayList();
    }

    public _DAuxToolEvents_EventProvider(object RCWForConnectionPointContainer)
    {
      // The cast throws InvalidCastException if the object does not implement
      // IConnectionPointContainer.
      this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)RCWForConnectionPointContainer;
    }

    public void Dispose()
    {
      // Teardown runs first, then SuppressFinalize keeps the runtime from finalizing this object.
      this.Finalize();
      GC.SuppressFinalize(this);
    }

    public void Finalize()
    {
      // A null connection point means Init never ran, so there is nothing to unadvise or release.
      if (this.m_ConnectionPoint == null)
        return;
      // Each helper's cookie identifies its own subscription to Unadvise.
      foreach (_DAuxToolEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
      System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
    }
  }
}
