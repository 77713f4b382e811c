/*
 * Per-language story: Id plus LanguageCode identify one version of its Title and Content.
 */
using System.Runtime.Serialization;

namespace www.SService {
    [DataContract]
    public class RelaxStoryDataContract : ILanguageRecord {
        [DataMember] public long Id { get; set; }
        [DataMember] public long LanguageCode { get; set; }
        [DataMember] public string Title { get; set; }
        [DataMember] public string Content { get; set; }
    }
}
