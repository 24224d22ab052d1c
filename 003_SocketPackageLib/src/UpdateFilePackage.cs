/*
 * Describes an update with an update type, a version string, a changelog and a list of files. Each
 * file has a name, a check string and a long length. The class is tagged with code 1002 and
 * derives from ObjectPersistence, with its own type as the type argument.
 */
using ObjectPersistenceLib;
using System;
using System.Collections.Generic;
using SocketLib.Share;

namespace SocketPackageLib
{
    /// <summary>
    /// Values are fixed explicitly at 0 to 3, so their numbers stay the same if members are
    /// reordered.
    /// </summary>
    public enum EnumUpdateType
    {
        ForceUpdate = 0,
        PromptUpdate = 1,
        ChooseUpdate = 2,
        QuietlyUpdate = 3
    }

    [Serializable]
    [SocketLib.Share.FormatClassAttibutesAttribute((int)SocketPackage.UpdateFilePackageShare)]
    public class UpdateFilePackageShare : ObjectPersistence<UpdateFilePackageShare>
    {
        [Serializable]
        public class UpdateFileShare
        {
            public string FileName { get; set; }

            public string FileCheckNum { get; set; }

            public long FileLength { get; set; }
        }

        public EnumUpdateType UpdateType { get; set; }

        public string Version { get; set; }

        public string Changelog { get; set; }

        /// <summary>
        /// Starts empty, so a new instance has no files rather than a null list.
        /// </summary>
        private List<UpdateFileShare> updateFiles = new List<UpdateFileShare>();

        public List<UpdateFileShare> UpdateFiles
        {
            get { return updateFiles; }
            set { updateFiles = value; }
        }
    }
}
