/*
 * Holds only a file name and is tagged with code 1005.
 */
namespace SocketPackageLib
{
    [SocketLib.Share.FormatClassAttibutesAttribute((int)SocketPackage.SendClientFilePartDone)]
    public class SendClientFilePartDone
    {
        public string FileName { get; set; }
    }
}
