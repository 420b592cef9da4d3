/*
 * Stand-in for the native PDF viewer control's event side, which is a Windows COM server and does
 * not run here. It is not part of the library: the tests and the example compile it in. It keeps
 * the sinks that are advised on its one connection point and calls them when Raise is asked to,
 * as the control does when the user acts on it.
 */
namespace PDFViewerLib
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public class PDFViewerControl : IConnectionPointContainer, IConnectionPoint
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
        private int lastCookie;

        // The type of the COM object through which the connection point is handed out.
        [ComImport, Guid("ADADA3C3-072D-4A2D-9A5A-B8C8DE964608")]
        private class ConnectionPointObject
        {
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_IAxPDFViewerEvents).GUID)
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            IntPtr pointer = Marshal.GetComInterfaceForObject(this, typeof(IConnectionPoint));
            try
            {
                ppCP = (IConnectionPoint)Marshal.GetTypedObjectForIUnknown(pointer, typeof(ConnectionPointObject));
            }
            finally
            {
                Marshal.Release(pointer);
            }
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            lock (sinks)
            {
                pdwCookie = ++lastCookie;
                sinks.Add(pdwCookie, pUnkSink);
            }
        }

        public void Unadvise(int dwCookie)
        {
            lock (sinks)
            {
                if (!sinks.Remove(dwCookie))
                {
                    throw new COMException("No sink advised under cookie " + dwCookie, CONNECT_E_NOCONNECTION);
                }
            }
        }

        public void Raise(Action<_IAxPDFViewerEvents> notification)
        {
            List<object> advised;
            lock (sinks)
            {
                advised = sinks.Values.ToList();
            }
            foreach (object sink in advised)
            {
                notification((_IAxPDFViewerEvents)sink);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotImplementedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }
}
