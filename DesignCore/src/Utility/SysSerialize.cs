/*
 * Round-trips objects through BinaryFormatter byte arrays, so bytes from SerializeBinary<T> are
 * read back by DeserializeBinary<T> with the same type.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Utility
{
    /// <summary>
    /// 二进制序列化（模板文件、_info.sys）
    /// </summary>
    public static class SysSerialize
    {
        public static byte[] SerializeBinary<T>(T obj)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, obj);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// 反序列化；空文件（新建的文件）得到一个新的默认对象
        /// </summary>
        public static T DeserializeBinary<T>(byte[] buffer)
        {
            // Activator.CreateInstance<T> needs a public parameterless constructor on a class T,
            // and throws without one.
            if (buffer == null || buffer.Length == 0)
                return Activator.CreateInstance<T>();
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                return (T)new BinaryFormatter().Deserialize(ms);
            }
        }
    }
}
