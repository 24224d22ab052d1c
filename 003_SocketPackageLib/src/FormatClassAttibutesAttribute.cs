using System;

namespace SocketLib.Share
{
    /// <summary>
    /// Ties a message class to its message code from SocketPackage, so that a caller can tell the
    /// code of each class by reflection.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class FormatClassAttibutesAttribute : System.Attribute
    {
        private int messageCode;

        /// <summary>
        /// 使用消息代码初始化类FormatClassAttibutesAttribute的新实例
        /// </summary>
        /// <param name="messageCode">SocketPackage中的消息代码</param>
        public FormatClassAttibutesAttribute(int messageCode)
        {
            this.messageCode = messageCode;
        }

        public int MessageCode
        {
            get { return messageCode; }
        }
    }
}
