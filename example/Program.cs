// Does the runtime's part on Windows: creates the event provider for the control, as adding a
// handler to an event of AxPDFViewerClass does, then lets the stand-in control raise each event.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using PDFViewerLib;

static class Program
{
    static void Main()
    {
        var control = new PDFViewerControl();
        // ComEventInterfaceAttribute on the event interface names
        // _IAxPDFViewerEvents_EventProvider as its provider, so the type is read from that
        // attribute instead of being written here.
        var providerType = typeof(_IAxPDFViewerEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
        // The provider's constructor only casts control to IConnectionPointContainer and connects
        // nothing. If that cast throws, Activator reports it wrapped in a
        // TargetInvocationException.
        var events = (_IAxPDFViewerEvents_Event)Activator.CreateInstance(providerType, control);

        // Each handler is kept in a variable so that the later -= passes the same delegate the
        // provider stored and compares with Equals.
        _IAxPDFViewerEvents_NotifyCtrlReadyEventHandler ready = () => Console.WriteLine("NotifyCtrlReady");
        _IAxPDFViewerEvents_NotifyDragRectEventHandler dragRect = (page, x0, y0, x1, y1) =>
            Console.WriteLine($"NotifyDragRect: page {page}, ({x0}, {y0}) to ({x1}, {y1})");
        _IAxPDFViewerEvents_NotifyClickPointEventHandler clickPoint = (page, x, y) =>
            Console.WriteLine($"NotifyClickPoint: page {page}, ({x}, {y})");
        _IAxPDFViewerEvents_NotifyClickFieldEventHandler clickField = field =>
            Console.WriteLine($"NotifyClickField: {field}");
        // Assigning signature writes into the caller's variable through the ref parameter, which
        // is how this handler hands a value back instead of returning one.
        _IAxPDFViewerEvents_NotifySignHashEventHandler signHash = (string signAlg, string hashAlg, string hash, bool attached, string userParam, ref string signature) =>
        {
            Console.WriteLine($"NotifySignHash: {signAlg}, {hashAlg}, hash {hash}, attached {attached}, user parameter {userParam}");
            // For the hash "q1w2e3==" this gives "MIIB-signature-of-q1w2e3==".
            signature = "MIIB-signature-of-" + hash;
        };
        _IAxPDFViewerEvents_NotifyPreRemoveSignatureEventHandler preRemove = (string subject, string issuer, string serial, string alg, string field, ref bool allow) =>
        {
            Console.WriteLine($"NotifyPreRemoveSignature: {subject}, issued by {issuer}, serial {serial}, {alg}, field {field}");
            // The comparison is exact and ordinal: "CN=Alice" gives true, while "CN=Bob" or
            // "cn=alice" gives false.
            allow = subject == "CN=Alice";
        };
        _IAxPDFViewerEvents_NotifySignatureRemovedEventHandler removed = (subject, issuer, serial, alg, field) =>
            Console.WriteLine($"NotifySignatureRemoved: {subject}, issued by {issuer}, serial {serial}, {alg}, field {field}");

        // Each += reaches the provider's add method. The first add looks up the connection point,
        // and every add advises its own sink helper, so these seven lines leave seven helpers and
        // cookies.
        events.NotifyCtrlReady += ready;
        events.NotifyDragRect += dragRect;
        events.NotifyClickPoint += clickPoint;
        events.NotifyClickField += clickField;
        events.NotifySignHash += signHash;
        events.NotifyPreRemoveSignature += preRemove;
        events.NotifySignatureRemoved += removed;

        // Every call hands Raise an action that invokes one event method on the sink it is given.
        control.Raise(sink => sink.NotifyCtrlReady());
        control.Raise(sink => sink.NotifyDragRect(1, 72f, 100f, 216f, 160f));
        control.Raise(sink => sink.NotifyClickPoint(2, 300.5f, 420f));
        control.Raise(sink => sink.NotifyClickField("Signature1"));
        // returned starts as null, so the line printed after the call shows whatever was written
        // back through the ref argument.
        string returned = null;
        control.Raise(sink => sink.NotifySignHash("RSA", "SHA256", "q1w2e3==", true, "user-42", ref returned));
        Console.WriteLine($"  the control receives the signature: {returned}");
        // authorized starts false and stays false unless a handler writes true back.
        bool authorized = false;
        control.Raise(sink => sink.NotifyPreRemoveSignature("CN=Alice", "CN=Test CA", "0A1B", "SM2", "Signature1", ref authorized));
        Console.WriteLine($"  the control receives the authorization: {authorized}");
        control.Raise(sink => sink.NotifySignatureRemoved("CN=Alice", "CN=Test CA", "0A1B", "SM2", "Signature1"));

        // Only three of the seven handlers are removed here. Each removal finds a count above 1
        // and keeps the connection, so four helpers remain for Dispose, which unadvises them and
        // releases the connection point.
        events.NotifyCtrlReady -= ready;
        events.NotifyDragRect -= dragRect;
        events.NotifyClickPoint -= clickPoint;
        ((IDisposable)events).Dispose();
        Console.WriteLine("Handlers removed and provider disposed; raising NotifyClickField again:");
        // reached counts how many times Raise runs the action, which makes visible whether any
        // sink was still attached after Dispose.
        int reached = 0;
        control.Raise(sink => { reached++; sink.NotifyClickField("Signature2"); });
        Console.WriteLine($"  sinks reached: {reached}");
    }
}
