/*
 * Pairs a MenuId with a LoginsId under its own Id, one Id per member.
 */
using System.Runtime.Serialization;

namespace www.SService {
    [DataContract]
    public class RelaxMenuMemberDataContract : IRecord {
        [DataMember] public long Id { get; set; }
        [DataMember] public long MenuId { get; set; }
        [DataMember] public long LoginsId { get; set; }
    }
}
