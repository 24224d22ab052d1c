using System;
using System.IO;
using System.Xml.Serialization;

namespace ObjectPersistenceLib
{
    /// <summary>
    /// Keeps an object in an XML file and reads it back.
    /// </summary>
    [Serializable]
    public abstract class ObjectPersistence<T>
    {
        /// <summary>
        /// 将当前对象保存到文件
        /// </summary>
        /// <param name="fileName">文件名</param>
        public void Save(string fileName)
        {
            using (var stream = File.Create(fileName))
            {
                new XmlSerializer(typeof(T)).Serialize(stream, this);
            }
        }

        /// <summary>
        /// 从文件读取对象
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <returns>读取的对象</returns>
        public static T Load(string fileName)
        {
            using (var stream = File.OpenRead(fileName))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
        }
    }
}
