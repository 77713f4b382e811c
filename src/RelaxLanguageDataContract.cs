/*
 * Language entry with an Id and Name, read only from the data file.
 */
using System.Runtime.Serialization;

namespace www.SService {
    [DataContract]
    public class RelaxLanguageDataContract : IRecord {
        [DataMember] public long Id { get; set; }
        [DataMember] public string Name { get; set; }
    }
}
