/*
 * Holds a file name and a list of byte ranges, each a long start offset and an int length. The
 * attribute tags the class with code 1003.
 */
using System;
using System.Collections.Generic;

namespace SocketPackageLib
{
    [Serializable]
    [SocketLib.Share.FormatClassAttibutesAttribute((int)SocketPackage.RequestServerFile)]
    public class RequestServerFile
    {
        public string FileName { get; set; }

        [Serializable]
        public class RequestServerFilePart
        {
            public long StartPostion { get; set; }

            public int Length { get; set; }
        }

        /// <summary>
        /// Starts as an empty list, so parts can be added without assigning one first.
        /// </summary>
        private List<RequestServerFilePart> requestServerFileParts = new List<RequestServerFilePart>();

        public List<RequestServerFilePart> RequestServerFileParts
        {
            get { return requestServerFileParts; }
            set { requestServerFileParts = value; }
        }
    }
}
