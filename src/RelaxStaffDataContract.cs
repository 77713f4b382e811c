/*
 * Single-language staff record: an Id and a Name.
 */
using System.Runtime.Serialization;

namespace www.SService {
    [DataContract]
    public class RelaxStaffDataContract : IRecord {
        [DataMember] public long Id { get; set; }
        [DataMember] public string Name { get; set; }
    }
}
