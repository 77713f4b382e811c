/*
 * Keys every stored record shares: Id, plus LanguageCode for per-language records.
 */
namespace www.SService {
    public interface IRecord {
        long Id { get; set; }
    }

    public interface ILanguageRecord : IRecord {
        long LanguageCode { get; set; }
    }
}
