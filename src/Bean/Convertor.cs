using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace MIVAVEL.Bean
{
    /// <summary>
    /// Chuyen doi object sang mang byte va nguoc lai (dung cho SecurityData)
    /// </summary>
    public static class Convertor
    {
        public static byte[] ObjectToBytes(object obj)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, obj);
                return ms.ToArray();
            }
        }

        public static object BytesToObject(byte[] bytes)
        {
            using (MemoryStream ms = new MemoryStream(bytes))
            {
                return new BinaryFormatter().Deserialize(ms);
            }
        }
    }
}
