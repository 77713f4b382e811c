/*
 * Per-language photo: Id plus LanguageCode identify one version of its Title and Url.
 */
using System.Runtime.Serialization;

namespace www.SService {
    [DataContract]
    public class RelaxPhotoDataContract : ILanguageRecord {
        [DataMember] public long Id { get; set; }
        [DataMember] public long LanguageCode { get; set; }
        [DataMember] public string Title { get; set; }
        [DataMember] public string Url { get; set; }
    }
}
