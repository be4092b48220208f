/*
 * Holds the shape of a JSON response, made of status strings, an array of Data entries and a code
 * string, and converts between JSON text and objects with DataContractJsonSerializer over
 * in-memory UTF-8 buffers.
 */
using System.Text;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization.Json;

namespace LorveNia
{
    /// <summary>
    /// Without DataContract attributes, the serializer maps public read/write properties by their
    /// exact names, so JSON keys must match these spellings.
    /// </summary>
    public class ToConfigureClass
    {
        public string Success { set; get; }
        public string Message { set; get; }
        public Data[] Data { set; get; }
        public string XCode { set; get; }
        static public T parse<T>(string jsonString)
        {
            // Encodes the text as UTF-8 bytes so the serializer reads from a stream instead of a
            // string.
            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(jsonString)))
            {
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));
                return (T)serializer.ReadObject(ms);
            }
        }
        static public string stringify(object jsonObject)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // Uses the argument's runtime type, so a null argument throws here before anything
                // is written.
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(jsonObject.GetType());
                serializer.WriteObject(ms, jsonObject);
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }
    }
    /// <summary>
    /// One entry of the Data array, with every field kept as a string.
    /// </summary>
    public class Data
    {
        public string ID { set; get; }
        public string BoxName { set; get; }
        public string Agreement { set; get; }
        public string Recharge { set; get; }
        public string Package { set; get; }
        public string integral { set; get; }
        public string vip { set; get; }
        public string Customer { set; get; }
        public string Gameplayer { set; get; }
        public string Notice { set; get; }
    }
}
