/*
 * Verifies by reflection that each coclass interface names its class through CoClassAttribute and
 * shares its dispatch interface's GUID, and that the class implements every dispatch method with a
 * matching name and DispId.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using PDFViewerLib;
using Xunit;

public class CoClassTests
{
    [Theory]
    [InlineData(typeof(AxPDFViewer), typeof(AxPDFViewerClass), typeof(IAxPDFViewer))]
    [InlineData(typeof(PDFSignature), typeof(PDFSignatureClass), typeof(IPDFSignature))]
    public void CoClassInterfaceNamesItsClassAndEachMethodKeepsItsDispId(Type coClassInterface, Type coClass, Type dispatchInterface)
    {
        Assert.Equal(coClass, coClassInterface.GetCustomAttribute<CoClassAttribute>().CoClass);
        Assert.Equal(dispatchInterface.GUID, coClassInterface.GUID);
        // The map pairs each dispatch-interface method with the class method that implements it,
        // index by index.
        var map = coClass.GetInterfaceMap(dispatchInterface);
        Assert.Equal(dispatchInterface.GetMethods().Length, map.InterfaceMethods.Length);
        for (int i = 0; i < map.InterfaceMethods.Length; i++)
        {
            Assert.Equal(map.InterfaceMethods[i].Name, map.TargetMethods[i].Name);
            // A method lacking DispId on either side makes this line throw instead of comparing.
            Assert.Equal(map.InterfaceMethods[i].GetCustomAttribute<DispIdAttribute>().Value,
                         map.TargetMethods[i].GetCustomAttribute<DispIdAttribute>().Value);
        }
    }
}
