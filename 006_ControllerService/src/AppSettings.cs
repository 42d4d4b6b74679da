/*
 * Holds optional primary and secondary interface ids and prog ids, and converts the settings to
 * and from JSON text with Newtonsoft.Json.
 */
using Newtonsoft.Json;

namespace ControllerService
{

    public class AppSettings
    {
        public virtual string? PrimaryInterfaceId { get; set; }

        public virtual string? SecondaryInterfaceId { get; set; }

        public virtual ushort? PrimaryProgId { get; set; }

        public virtual ushort? SecondaryProgId { get; set; }

        public static AppSettings FromJson(string json) => JsonConvert.DeserializeObject<AppSettings>(json);

        public string ToJson() => JsonConvert.SerializeObject(this);
    }
}
