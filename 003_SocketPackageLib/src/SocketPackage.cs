/*
 * Numeric codes 1001 to 1005, which the package classes pass, cast to int, to their attribute.
 */
namespace SocketPackageLib
{
    public enum SocketPackage
    {
        RequestServerUpdateFilePackage = 1001,
        UpdateFilePackageShare = 1002,
        RequestServerFile = 1003,
        SendClientFilePart = 1004,
        SendClientFilePartDone = 1005
    }
}
