// LicenseClient.cs imports UDPTalk; the namespace is declared here so that the library builds
// without the program's files.
namespace UDPTalk
{
}
