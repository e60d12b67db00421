/*
 * Holds an int XORed with a random per-run mask, so the stored field never holds the plain number,
 * and reads or writes it as a plain JSON int through the nested converter.
 */
using System;
using Newtonsoft.Json;
using UnityEngine;

namespace Game.Utils.Types {
  [Serializable, JsonConverter(typeof(ProtectedIntConverter))]
  public class ProtectedInt {
    [JsonIgnore]
    static readonly int m_Mask = UnityEngine.Random.Range(0, 50);
    [JsonProperty("value")]
    int m_Value;
    public ProtectedInt(int val) {
      Value = val;
    }
    [JsonIgnore]
    public int Value {
      // With mask 5, storing 12 keeps 9, and reading gives 9 ^ 5 = 12.
      get { return m_Value ^ m_Mask; }
      set { m_Value = value ^ m_Mask; }
    }

    public class ProtectedIntConverter : JsonConverter {
      public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) {
        var o = value as ProtectedInt;
        if (o == null) {
          Debug.LogError("ProtectedIntConverter: null");
          return;
        }

        // Writes the unmasked value, because the next run picks a new mask.
        serializer.Serialize(writer, o.Value);
      }

      public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer) {
        var intValue = serializer.Deserialize<int>(reader);
        // The constructor applies the current run's mask.
        return new ProtectedInt(intValue);
      }

      public override bool CanConvert(Type objectType) {
        return objectType == typeof(ProtectedInt);
      }
    }
  }
}
