/*
 * Checks that yanzhen answers "false" for another code and for null, and that getWebFile returns
 * the stub server's reply.
 */
#:package xunit.v3@3.2.2
#:project ../src
#:include ../stubs/LicenceServer.cs
using System.Net;
using Xunit;
using yanzheng;

public class LicenseVerifierTests
{
    [Fact]
    public void YanzhenRefusesOtherCodes()
    {
        LicenseVerifier verifier = new LicenseVerifier();
        Assert.Equal("false", verifier.yanzhen("312197784fafc5746de16b08a18fc704"));
        Assert.Equal("false", verifier.yanzhen(null));
    }

    [Fact]
    public void GetWebFileReturnsTheServersReply()
    {
        LicenceServer.Start(8081);
        // Makes WebRequest calls go through the stub on 8081, whatever host they name.
        WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:8081");
        Assert.Equal("未授权 10.0.0.5 /a.aspx", new LicenseVerifier().getWebFile("10.0.0.5", "/a.aspx"));
    }
}
