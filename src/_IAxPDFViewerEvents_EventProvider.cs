/*
 * Relays events from a COM server to .NET delegates through the server's connection point,
 * attaching one sink helper object per registered handler. The first add call looks up the
 * connection point and creates the helper list. Each add then advises a new helper, records its
 * cookie and stores the handler in that helper's field for its own event. Each remove call walks
 * the shared list for the first helper whose field for that event equals the handler and unadvises
 * it. If that was the last helper of any event, remove releases the connection point and clears
 * both fields, so a later add starts over. All add and remove calls are serialized by locking on
 * the provider instance.
 */
namespace PDFViewerLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Threading;
    
    
    internal sealed partial class _IAxPDFViewerEvents_EventProvider : _IAxPDFViewerEvents_Event, IDisposable
    {
        
        // Reference to the server's connection point container.
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        // This object's ArrayList of event sink helpers.
        private ArrayList m_aEventSinkHelpers;
        
        // The server's connection point.
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Only stores the container cast to IConnectionPointContainer; no connection is made until
        /// the first handler is added. A container object that does not support that interface
        /// makes this cast throw InvalidCastException.
        /// </summary>
        public _IAxPDFViewerEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Looks up the connection point for the _IAxPDFViewerEvents interface and starts an empty
        /// helper list. The add methods call it while holding the lock, and only when
        /// m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint;
            System.Guid eventsGuid = typeof(_IAxPDFViewerEvents).GUID;
            // If FindConnectionPoint throws, the exception leaves Init before either field is
            // assigned, so m_ConnectionPoint stays null and the next add tries the lookup again.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            // A fresh list goes with each new connection point, matching the remove methods, which
            // clear both fields together.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Registers a ready handler by advising a new sink helper on the connection point. Each
        /// call gets its own helper and cookie, even when the same delegate is added twice.
        /// </summary>
        public void add_NotifyCtrlReady(_IAxPDFViewerEvents_NotifyCtrlReadyEventHandler value)
        {
            _IAxPDFViewerEvents_SinkHelper sinkObject;
            // Holding the lock across Init, Advise and the list update keeps a concurrent remove
            // from releasing the connection point between those steps.
            Monitor.Enter(this);
            try
            {
                // A null connection point means no handler of any event is attached, either before
                // the first add or after the last remove, so the connection is established first.
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkObject = new _IAxPDFViewerEvents_SinkHelper();
                // Advise hands the helper to the server and returns the cookie that Unadvise later
                // needs. If Advise throws, the finally block still releases the lock and the
                // helper is never stored.
                m_ConnectionPoint.Advise(sinkObject, out sinkObject.m_dwCookie);
                // Only this event's delegate field is set here. The remove methods match on that
                // one field, which lets helpers for different events share one list.
                sinkObject.m_NotifyCtrlReadyDelegate = value;
                m_aEventSinkHelpers.Add(sinkObject);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Detaches the first helper whose ready delegate equals value by delegate equality. If the
        /// list is null or empty, or nothing matches, the call changes nothing.
        /// </summary>
        public void remove_NotifyCtrlReady(_IAxPDFViewerEvents_NotifyCtrlReadyEventHandler value)
        {
            int count;
            int index;
            _IAxPDFViewerEvents_SinkHelper sinkObject;
            Monitor.Enter(this);
            try
            {
                // The list is null before the first add and again after the last handler has been
                // removed.
                if ((m_aEventSinkHelpers != null))
                {
                    count = m_aEventSinkHelpers.Count;
                    index = 0;
                    // count is captured once before the loop. The loop never continues past a
                    // RemoveAt, because every match ends it with break.
                    if ((0 < count))
                    {
                        do
                        {
                            sinkObject = ((_IAxPDFViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkObject.m_NotifyCtrlReadyDelegate != null) && sinkObject.m_NotifyCtrlReadyDelegate.Equals(value)))
                            {
                                // The helper leaves the list before Unadvise runs. If Unadvise
                                // throws, the helper stays out of the list and the connection
                                // point is kept.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
                                // count still holds the size before removal. With 3 helpers, count
                                // is 3 and 2 remain, so the connection stays. With 1 helper, count
                                // is 1 and none remain, so the connection is torn down below.
                                if ((count > 1))
                                {
                                    break;
                                }
                                // Releasing the wrapper and nulling both fields returns the
                                // provider to its unconnected state, so the next add calls Init
                                // again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Follows the same registration path as the ready event, storing the handler in the
        /// helper's drag-rectangle field.
        /// </summary>
        public void add_NotifyDragRect(_IAxPDFViewerEvents_NotifyDragRectEventHandler value)
        {
            _IAxPDFViewerEvents_SinkHelper sinkObject;
            Monitor.Enter(this);
            try
            {
                // Handlers for every event share one connection point, so this is true only when
                // no handler of any kind is attached.
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkObject = new _IAxPDFViewerEvents_SinkHelper();
                // Each helper is advised separately on the same connection point, so the server
                // holds one sink per registered handler rather than one per provider.
                m_ConnectionPoint.Advise(sinkObject, out sinkObject.m_dwCookie);
                sinkObject.m_NotifyDragRectDelegate = value;
                m_aEventSinkHelpers.Add(sinkObject);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one drag-rectangle registration. If the same delegate was added twice, two calls
        /// are needed to detach both.
        /// </summary>
        public void remove_NotifyDragRect(_IAxPDFViewerEvents_NotifyDragRectEventHandler value)
        {
            int count;
            int index;
            _IAxPDFViewerEvents_SinkHelper sinkObject;
            Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    count = m_aEventSinkHelpers.Count;
                    index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            sinkObject = ((_IAxPDFViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // The null test comes before Equals, so helpers with no drag-rectangle
                            // delegate are skipped without calling Equals.
                            if (((sinkObject.m_NotifyDragRectDelegate != null) && sinkObject.m_NotifyDragRectDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
                                // The last-handler test counts helpers of every event, not only
                                // drag-rectangle ones. The connection therefore stays while any
                                // other event still has a handler.
                                if ((count > 1))
                                {
                                    break;
                                }
                                // Reached only when this drag-rectangle helper was the sole entry
                                // in the list.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Attaches a clicked-point handler through its own newly advised helper.
        /// </summary>
        public void add_NotifyClickPoint(_IAxPDFViewerEvents_NotifyClickPointEventHandler value)
        {
            _IAxPDFViewerEvents_SinkHelper sinkObject;
            Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkObject = new _IAxPDFViewerEvents_SinkHelper();
                // The cookie is kept on the helper itself, since the list holds only helpers and
                // remove needs the cookie to unadvise.
                m_ConnectionPoint.Advise(sinkObject, out sinkObject.m_dwCookie);
                sinkObject.m_NotifyClickPointDelegate = value;
                m_aEventSinkHelpers.Add(sinkObject);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first clicked-point registration equal to value and leaves later duplicates
        /// registered.
        /// </summary>
        public void remove_NotifyClickPoint(_IAxPDFViewerEvents_NotifyClickPointEventHandler value)
        {
            int count;
            int index;
            _IAxPDFViewerEvents_SinkHelper sinkObject;
            Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    count = m_aEventSinkHelpers.Count;
                    index = 0;
                    // An existing but empty list is skipped here, because the do-while below would
                    // otherwise read index 0 before testing the bound.
                    if ((0 < count))
                    {
                        do
                        {
                            sinkObject = ((_IAxPDFViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkObject.m_NotifyClickPointDelegate != null) && sinkObject.m_NotifyClickPointDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise uses the cookie stored at add time, so the server drops
                                // exactly this helper's subscription and no other.
                                m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                // With the list now empty, the connection point is released here
                                // rather than kept open with no sinks.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Attaches a clicked-form-field handler. The lock is taken on the provider instance
        /// itself, so any other code locking this object waits on the same monitor.
        /// </summary>
        public void add_NotifyClickField(_IAxPDFViewerEvents_NotifyClickFieldEventHandler value)
        {
            _IAxPDFViewerEvents_SinkHelper sinkObject;
            Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkObject = new _IAxPDFViewerEvents_SinkHelper();
                // A failure here leaves any connection point found by Init in place with an empty
                // list, and the next add reuses it.
                m_ConnectionPoint.Advise(sinkObject, out sinkObject.m_dwCookie);
                sinkObject.m_NotifyClickFieldDelegate = value;
                m_aEventSinkHelpers.Add(sinkObject);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first clicked-form-field registration equal to value. A delegate never added
        /// is simply not found.
        /// </summary>
        public void remove_NotifyClickField(_IAxPDFViewerEvents_NotifyClickFieldEventHandler value)
        {
            int count;
            int index;
            _IAxPDFViewerEvents_SinkHelper sinkObject;
            Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    count = m_aEventSinkHelpers.Count;
                    index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            sinkObject = ((_IAxPDFViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Only helpers whose clicked-form-field delegate equals value match. A
                            // ready or drag-rectangle helper holding the same delegate is not
                            // matched here.
                            if (((sinkObject.m_NotifyClickFieldDelegate != null) && sinkObject.m_NotifyClickFieldDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                // Nulling the list as well as the connection point lets the null
                                // test at the top of every remove method treat the provider as
                                // having no handlers.
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Attaches a signing-hash handler with the same one-helper-per-handler scheme.
        /// </summary>
        public void add_NotifySignHash(_IAxPDFViewerEvents_NotifySignHashEventHandler value)
        {
            _IAxPDFViewerEvents_SinkHelper sinkObject;
            Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkObject = new _IAxPDFViewerEvents_SinkHelper();
                // The helper is advised before its delegate field is assigned, and Advise stores
                // the cookie on the helper itself.
                m_ConnectionPoint.Advise(sinkObject, out sinkObject.m_dwCookie);
                sinkObject.m_NotifySignHashDelegate = value;
                m_aEventSinkHelpers.Add(sinkObject);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first signing-hash registration equal to value.
        /// </summary>
        public void remove_NotifySignHash(_IAxPDFViewerEvents_NotifySignHashEventHandler value)
        {
            int count;
            int index;
            _IAxPDFViewerEvents_SinkHelper sinkObject;
            Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    count = m_aEventSinkHelpers.Count;
                    index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            sinkObject = ((_IAxPDFViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkObject.m_NotifySignHashDelegate != null) && sinkObject.m_NotifySignHashDelegate.Equals(value)))
                            {
                                // RemoveAt shifts later helpers down by one. That does not matter
                                // here, because the loop ends at this match.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
                                // For example, a signing-hash handler plus one clicked-point
                                // handler gives count 2, so removing the signing-hash one keeps
                                // the connection open for the other.
                                if ((count > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Attaches a handler for the event raised before a signature is removed, stored in that
        /// helper's own field.
        /// </summary>
        public void add_NotifyPreRemoveSignature(_IAxPDFViewerEvents_NotifyPreRemoveSignatureEventHandler value)
        {
            _IAxPDFViewerEvents_SinkHelper sinkObject;
            Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkObject = new _IAxPDFViewerEvents_SinkHelper();
                // A new helper is created for every add, so adding the same delegate to two events
                // gives two separate sinks and cookies.
                m_ConnectionPoint.Advise(sinkObject, out sinkObject.m_dwCookie);
                sinkObject.m_NotifyPreRemoveSignatureDelegate = value;
                m_aEventSinkHelpers.Add(sinkObject);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first pre-remove-signature registration equal to value.
        /// </summary>
        public void remove_NotifyPreRemoveSignature(_IAxPDFViewerEvents_NotifyPreRemoveSignatureEventHandler value)
        {
            int count;
            int index;
            _IAxPDFViewerEvents_SinkHelper sinkObject;
            Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    count = m_aEventSinkHelpers.Count;
                    index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            sinkObject = ((_IAxPDFViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkObject.m_NotifyPreRemoveSignatureDelegate != null) && sinkObject.m_NotifyPreRemoveSignatureDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
                                // Tearing down happens only when this helper was the one entry in
                                // the whole list, whatever event it belonged to.
                                if ((count > 1))
                                {
                                    break;
                                }
                                // After this, the connection point from the constructor's
                                // container is looked up again on the next add.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Attaches a handler for the signature-removed event through a new advised helper.
        /// </summary>
        public void add_NotifySignatureRemoved(_IAxPDFViewerEvents_NotifySignatureRemovedEventHandler value)
        {
            _IAxPDFViewerEvents_SinkHelper sinkObject;
            Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkObject = new _IAxPDFViewerEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkObject, out sinkObject.m_dwCookie);
                // Storing the handler only after Advise succeeds means a failed Advise leaves no
                // helper in the list.
                sinkObject.m_NotifySignatureRemovedDelegate = value;
                m_aEventSinkHelpers.Add(sinkObject);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first signature-removed registration equal to value. Removing a handler
        /// after the last one is gone finds a null list and does nothing.
        /// </summary>
        public void remove_NotifySignatureRemoved(_IAxPDFViewerEvents_NotifySignatureRemovedEventHandler value)
        {
            int count;
            int index;
            _IAxPDFViewerEvents_SinkHelper sinkObject;
            Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    count = m_aEventSinkHelpers.Count;
                    index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            sinkObject = ((_IAxPDFViewerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkObject.m_NotifySignatureRemovedDelegate != null) && sinkObject.m_NotifySignatureRemovedDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // The cookie passed here is the one returned by Advise when this
                                // handler was added.
                                m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                // Both fields are cleared together, so add's null test and
                                // remove's null test agree on whether the provider is connected.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Runs the class's Finalize cleanup directly, then suppresses finalization so the garbage
        /// collector does not run it again for this instance.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
