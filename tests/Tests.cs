#:package xunit.v3@3.2.2
#:project ../src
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
}
