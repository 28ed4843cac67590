/*
 * Round-trips an object through Base64 text: BinaryFormatter bytes are encoded on the way out,
 * then decoded and cast to the requested type on the way back.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace PelviTro.PracticalPattern.Common {
  /// <summary>
  /// Binary serialization through Base64 text.
  /// </summary>
  public static class SerializationHelper {
    public static string SerializeObjectToString(object obj) {
      using (var stream = new MemoryStream()) {
        new BinaryFormatter().Serialize(stream, obj);
        return Convert.ToBase64String(stream.ToArray());
      }
    }

    public static T DeserializeStringToObject<T>(string text) {
      using (var stream = new MemoryStream(Convert.FromBase64String(text))) {
        // If the stored object is not a T, the cast fails here.
        return (T)new BinaryFormatter().Deserialize(stream);
      }
    }
  }
}
