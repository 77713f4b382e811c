/*
 * Per-language category: Id plus LanguageCode identify one version of its Name.
 */
using System.Runtime.Serialization;

namespace www.SService {
    [DataContract]
    public class RelaxCategoryDataContract : ILanguageRecord {
        [DataMember] public long Id { get; set; }
        [DataMember] public long LanguageCode { get; set; }
        [DataMember] public string Name { get; set; }
    }
}
