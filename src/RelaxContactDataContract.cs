/*
 * Single-language contact message, matched by Id alone, whose Name, Email and Message are saved
 * and sent.
 */
using System.Runtime.Serialization;

namespace www.SService {
    [DataContract]
    public class RelaxContactDataContract : IRecord {
        [DataMember] public long Id { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public string Email { get; set; }
        [DataMember] public string Message { get; set; }
    }
}
