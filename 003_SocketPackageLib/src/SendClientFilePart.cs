/*
 * Holds one chunk of a named file: its bytes, a long start offset, an int length and a check
 * string. It is tagged with code 1004.
 */
namespace SocketPackageLib
{
    [SocketLib.Share.FormatClassAttibutesAttribute((int)SocketPackage.SendClientFilePart)]
    public class SendClientFilePart
    {
        public string FileName { get; set; }
        public string FileCheckNum { get; set; }
        public long StartPostion { get; set; }

        public int Length { get; set; }

        public byte[] FileData { get; set; }
    }
}
