/*
 * Stores one object in a file with the BinaryFormatter and reads it back. The callers keep their
 * editor templates this way.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace TianFeng.Common
{
    /// <summary>
    /// 二进制序列化
    /// </summary>
    public static class SerializationHelper
    {
        /// <summary>
        /// 从文件读出对象
        /// </summary>
        public static object LoadBinary(object path)
        {
            using (FileStream stream = new FileStream(path.ToString(), FileMode.Open, FileAccess.Read))
            {
                return new BinaryFormatter().Deserialize(stream);
            }
        }

        /// <summary>
        /// 把对象写入文件（覆盖）
        /// </summary>
        public static void SaveBinary(object path, object obj)
        {
            using (FileStream stream = new FileStream(path.ToString(), FileMode.Create))
            {
                new BinaryFormatter().Serialize(stream, obj);
            }
        }
    }
}
