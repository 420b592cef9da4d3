/*
 * Checks the path from the viewer control to managed handlers. Each test adds or removes handlers
 * on an event provider built over a PDFViewerControl, has the control call its advised sinks
 * through Raise, and counts what arrives. xUnit creates a new EventTests for every test, so each
 * test starts with a fresh control and provider and no sinks. The provider's connection state is
 * read through its private m_ConnectionPoint field.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using PDFViewerLib;
using Xunit;

public class EventTests
{
    private readonly PDFViewerControl control = new PDFViewerControl();
    private readonly _IAxPDFViewerEvents_Event events;

    public EventTests()
    {
        // As the runtime does when a handler is added to an event of AxPDFViewerClass.
        var providerType = typeof(_IAxPDFViewerEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
        // Activator passes the control to the provider's constructor; the third test shows the
        // provider is still unconnected right after this, before any handler is added.
        events = (_IAxPDFViewerEvents_Event)Activator.CreateInstance(providerType, control);
    }

    private int RaiseClickField()
    {
        int calls = 0;
        // calls counts sinks, not handlers: the lambda runs once for each sink the control has
        // advised, whatever delegate that sink holds.
        control.Raise(sink => { sink.NotifyClickField("F"); calls++; });
        return calls;
    }

    private bool Connected()
    {
        // Null means the provider holds no connection point, as the tests expect after the last
        // handler goes or after Dispose.
        return events.GetType().GetField("m_ConnectionPoint", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(events) != null;
    }

    [Fact]
    public void EachNotificationReachesItsHandlerAndRefResultsReturnToTheControl()
    {
        var received = new System.Collections.Generic.List<string>();
        events.NotifyCtrlReady += () => received.Add("ready");
        events.NotifyDragRect += (p, x0, y0, x1, y1) => received.Add($"drag {p} {x0} {y0} {x1} {y1}");
        events.NotifyClickPoint += (p, x, y) => received.Add($"point {p} {x} {y}");
        events.NotifyClickField += f => received.Add("field " + f);
        events.NotifySignHash += (string alg, string hashAlg, string hash, bool attached, string user, ref string signature) =>
        {
            received.Add($"sign {alg} {hashAlg} {hash} {attached} {user}");
            // This assignment flows back through the sink's ref parameter into returned in the
            // test body.
            signature = "SIG(" + hash + ")";
        };
        events.NotifyPreRemoveSignature += (string subject, string issuer, string sn, string alg, string field, ref bool authorized) =>
        {
            received.Add($"preremove {subject} {issuer} {sn} {alg} {field}");
            authorized = true;
        };
        events.NotifySignatureRemoved += (subject, issuer, sn, alg, field) => received.Add($"removed {subject} {issuer} {sn} {alg} {field}");

        string returned = null;
        bool allowed = false;
        control.Raise(sink => sink.NotifyCtrlReady());
        // Interpolation formats floats with the current culture, so the expected "2.5" assumes a
        // point as decimal separator; 3f prints as "3".
        control.Raise(sink => sink.NotifyDragRect(1, 2.5f, 3, 4, 5));
        control.Raise(sink => sink.NotifyClickPoint(6, 7.5f, 8));
        control.Raise(sink => sink.NotifyClickField("Sig1"));
        control.Raise(sink => sink.NotifySignHash("RSA", "SHA256", "aGFzaA==", true, "u", ref returned));
        control.Raise(sink => sink.NotifyPreRemoveSignature("CN=A", "CN=CA", "01", "SM2", "Sig1", ref allowed));
        control.Raise(sink => sink.NotifySignatureRemoved("CN=A", "CN=CA", "01", "SM2", "Sig1"));

        Assert.Equal(new[]
        {
            "ready", "drag 1 2.5 3 4 5", "point 6 7.5 8", "field Sig1", "sign RSA SHA256 aGFzaA== True u",
            "preremove CN=A CN=CA 01 SM2 Sig1", "removed CN=A CN=CA 01 SM2 Sig1",
        }, received);
        Assert.Equal("SIG(aGFzaA==)", returned);
        Assert.True(allowed);
    }

    [Fact]
    public void RemovingKeepsOtherHandlersAndTheLastRemoveDisconnectsUntilTheNextAdd()
    {
        int ready = 0, fields = 0;
        _IAxPDFViewerEvents_NotifyCtrlReadyEventHandler onReady = () => ready++;
        _IAxPDFViewerEvents_NotifyClickFieldEventHandler onField = f => fields++;
        events.NotifyCtrlReady += onReady;
        events.NotifyClickField += onField;

        // Only the click-field sink remains, so raising ready reaches no handler and ready stays
        // 0.
        events.NotifyCtrlReady -= onReady;
        control.Raise(sink => sink.NotifyCtrlReady());
        Assert.Equal(1, RaiseClickField());
        Assert.Equal((0, 1), (ready, fields));

        events.NotifyClickField -= onField;
        // Removing the last handler leaves the control with no sinks and the provider
        // disconnected.
        Assert.Equal(0, RaiseClickField());
        Assert.False(Connected());

        // Adding again reconnects; fields becomes 2, one call before and one now.
        events.NotifyClickField += onField;
        Assert.Equal(1, RaiseClickField());
        Assert.Equal(2, fields);
    }

    [Fact]
    public void EachAddIsOneRegistrationAndRemovingAnUnknownDelegateChangesNothing()
    {
        int fields = 0;
        _IAxPDFViewerEvents_NotifyClickFieldEventHandler onField = f => fields++;
        // Removing before any add neither fails nor connects.
        events.NotifyClickField -= onField;
        Assert.False(Connected());

        events.NotifyClickField += onField;
        // The same delegate added twice gives two sinks, so one raise calls it twice.
        events.NotifyClickField += onField;
        Assert.Equal(2, RaiseClickField());
        Assert.Equal(2, fields);

        // These lambdas are new instances never added, so nothing matches and both sinks stay
        // (fields reaches 4).
        events.NotifyClickField -= f => { };
        events.NotifyCtrlReady -= () => { };
        Assert.Equal(2, RaiseClickField());

        // Only one of the two registrations goes: fields is 4 plus 1, giving 5.
        events.NotifyClickField -= onField;
        Assert.Equal(1, RaiseClickField());
        Assert.Equal(5, fields);
    }

    [Fact]
    public void DisposeUnadvisesEverySinkStillAdvised()
    {
        events.NotifyClickField += f => { };
        events.NotifyClickField += f => { };
        events.NotifyCtrlReady += () => { };

        ((IDisposable)events).Dispose();

        // After Dispose the control has no advised sinks left to call.
        Assert.Equal(0, RaiseClickField());
        Assert.False(Connected());
    }
}
