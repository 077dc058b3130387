/*
 * Runs the licence server on 8080, then prints getWebFile and yanzhen results.
 */
#:project ../src
#:include ../stubs/LicenceServer.cs
using yanzheng;

LicenceServer.Start(8080);
LicenseVerifier verifier = new LicenseVerifier();
Console.WriteLine(verifier.getWebFile(args[0], args[1]));
Console.WriteLine(verifier.yanzhen(args[2]));
