/*
 * Carries no fields, so only its attribute code, 1001, distinguishes it.
 */
namespace SocketPackageLib
{
    [SocketLib.Share.FormatClassAttibutesAttribute((int)SocketPackage.RequestServerUpdateFilePackage)]
    public class RequestServerUpdateFilePackage
    {
    }
}
