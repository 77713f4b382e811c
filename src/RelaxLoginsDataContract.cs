/*
 * Login record matched by Id; IsClient, set by the service on add, splits clients from other
 * users.
 */
using System.Runtime.Serialization;

namespace www.SService {
    [DataContract]
    public class RelaxLoginsDataContract : IRecord {
        [DataMember] public long Id { get; set; }
        [DataMember] public string Username { get; set; }
        [DataMember] public string Password { get; set; }
        [DataMember] public bool IsClient { get; set; }
    }
}
