using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace Ixvilix.Construction.Systems.IO
{
    /// <summary>
    /// オブジェクトの XML ファイルへの保存と読み込み (XmlSerializer)
    /// </summary>
    public static class SfcXml
    {
        /// <summary>
        /// XML ファイルからオブジェクトを読み込む
        /// </summary>
        public static T Read<T>(string path)
        {
            using (StreamReader reader = new StreamReader(path, Encoding.UTF8))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }

        /// <summary>
        /// XML ファイルからオブジェクトを読み込む。nonPublic は T の引数なしコンストラクターが public でないことを示す
        /// (XmlSerializer は internal のコンストラクターでも作成できるため、読み込み方は同じ)
        /// </summary>
        public static T Read<T>(string path, bool nonPublic)
        {
            return Read<T>(path);
        }

        /// <summary>
        /// オブジェクトを XML ファイル (UTF-8) に保存する
        /// </summary>
        public static void Write<T>(T value, string path)
        {
            using (StreamWriter writer = new StreamWriter(path, false, Encoding.UTF8))
            {
                new XmlSerializer(typeof(T)).Serialize(writer, value);
            }
        }
    }
}
