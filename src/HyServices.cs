/*
 * Serves every record type through one WCF service object that owns fourteen Store instances, so
 * all calls share the same in-memory lists and the XML files behind them. Operations forward to
 * Store through a few generic helpers. Language-versioned types take a whole list per Add, giving
 * all its versions one shared Id, and update or delete by Id together with LanguageCode.
 * Single-language types add one item per Id and match on Id alone. Add always rewrites the store's
 * file, while update and delete rewrite it only when they match a record and report that as their
 * bool result.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

namespace www.SService {
    /// <summary>
    /// Single is required because Program.Open passes a ready-built instance to ServiceHost. With
    /// WCF's default ConcurrencyMode.Single, calls then run one at a time against these stores,
    /// whose lists take no locks.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class HyServices : IHyServices {
        /// <summary>
        /// There is one store per record type, and each file is named after its record type, so all
        /// fourteen share the data folder without clashing.
        /// </summary>
        private readonly Store<RelaxAdvertiseDataContract> advertisements;
        private readonly Store<RelaxCategoryDataContract> categories;
        private readonly Store<RelaxContactDataContract> contacts;
        private readonly Store<RelaxLinkDataContract> links;
        private readonly Store<RelaxLoginsDataContract> logins;
        private readonly Store<RelaxMenuDataContract> menus;
        private readonly Store<RelaxMenuMemberDataContract> menuMembers;
        private readonly Store<RelaxStaffDataContract> staff;
        private readonly Store<RelaxStoryDataContract> stories;
        private readonly Store<RelaxVideoDataContract> videos;
        private readonly Store<RelaxPhotoDataContract> photos;
        private readonly Store<RelaxTypeDataContract> types;
        private readonly Store<RelaxLanguageDataContract> languages;
        private readonly Store<RelaxRagcomicMemeDataContract> rageComics;

        /// <summary>
        /// Each store reads its file here if it exists and starts empty otherwise; the folder
        /// itself is only created on the first save.
        /// </summary>
        public HyServices(string folder) {
            advertisements = new Store<RelaxAdvertiseDataContract>(folder);
            categories = new Store<RelaxCategoryDataContract>(folder);
            contacts = new Store<RelaxContactDataContract>(folder);
            links = new Store<RelaxLinkDataContract>(folder);
            logins = new Store<RelaxLoginsDataContract>(folder);
            menus = new Store<RelaxMenuDataContract>(folder);
            menuMembers = new Store<RelaxMenuMemberDataContract>(folder);
            staff = new Store<RelaxStaffDataContract>(folder);
            stories = new Store<RelaxStoryDataContract>(folder);
            videos = new Store<RelaxVideoDataContract>(folder);
            photos = new Store<RelaxPhotoDataContract>(folder);
            types = new Store<RelaxTypeDataContract>(folder);
            languages = new Store<RelaxLanguageDataContract>(folder);
            rageComics = new Store<RelaxRagcomicMemeDataContract>(folder);
        }

        /// <summary>
        /// Matches on Id and LanguageCode together, so only the given language versions change:
        /// with (5,1) and (5,2) stored, updating with (5,2) replaces just that record. Returns true
        /// if any item in the list matched.
        /// </summary>
        private static bool UpdateInLanguages<T>(Store<T> store, List<T> changed) where T : ILanguageRecord =>
            store.Replace(changed, (stored, item) => stored.Id == item.Id && stored.LanguageCode == item.LanguageCode);

        /// <summary>
        /// Removes the listed Ids in one language only, so deleting [5] in language 1 leaves the
        /// (5,2) version in place. Returns false when nothing matched, and the file is then left
        /// unwritten.
        /// </summary>
        private static bool DeleteInLanguage<T>(Store<T> store, List<long> ids, long languageCode) where T : ILanguageRecord =>
            store.Remove(item => ids.Contains(item.Id) && item.LanguageCode == languageCode);

        /// <summary>
        /// Wraps one item as a group of one, so it gets a fresh Id of its own (the maximum stored
        /// Id plus one), and that Id is returned.
        /// </summary>
        private static long AddOne<T>(Store<T> store, T item) where T : IRecord => store.Add(new[] { item });

        /// <summary>
        /// Matches on Id alone and stores the caller's object as is, so every field, not just the
        /// edited ones, comes from the request.
        /// </summary>
        private static bool UpdateOne<T>(Store<T> store, T item) where T : IRecord =>
            store.Replace(new[] { item }, (stored, changed) => stored.Id == changed.Id);

        /// <summary>
        /// Removes every record whose Id is listed; an empty or unmatched list returns false.
        /// </summary>
        private static bool DeleteIds<T>(Store<T> store, List<long> ids) where T : IRecord =>
            store.Remove(item => ids.Contains(item.Id));

        /// <summary>
        /// The flag comes from the operation called, and whatever IsClient the request carries is
        /// overwritten.
        /// </summary>
        private static long AddLoginAs(Store<RelaxLoginsDataContract> store, RelaxLoginsDataContract login, bool isClient) {
            login.IsClient = isClient;
            return AddOne(store, login);
        }

        public List<RelaxAdvertiseDataContract> GetAdvertiseDataContracts() => advertisements.All();
        /// <summary>
        /// The whole list is stored under one new Id, as the language versions of one item. An
        /// empty list stores nothing, yet still writes the file and returns the Id that would have
        /// been used.
        /// </summary>
        public long AddAdvertise(List<RelaxAdvertiseDataContract> advertiseDataContract) => advertisements.Add(advertiseDataContract);
        public bool UpdateAdvertise(List<RelaxAdvertiseDataContract> advertiseDataContract) => UpdateInLanguages(advertisements, advertiseDataContract);
        public bool DeleteAdvertise(List<long> lId, long iLanguageCode) => DeleteInLanguage(advertisements, lId, iLanguageCode);

        public List<RelaxCategoryDataContract> GetCategoryDataContracts() => categories.All();
        public long AddCategory(List<RelaxCategoryDataContract> categoryDataContract) => categories.Add(categoryDataContract);
        public bool UpdateCategory(List<RelaxCategoryDataContract> categoryDataContract) => UpdateInLanguages(categories, categoryDataContract);
        public bool DeleteCategory(List<long> lId, long iLanguageCode) => DeleteInLanguage(categories, lId, iLanguageCode);

        public List<RelaxContactDataContract> GetContactDataContracts() => contacts.All();
        public long AddContact(RelaxContactDataContract contactDataContract) => AddOne(contacts, contactDataContract);
        public bool UpdateContact(RelaxContactDataContract contactDataContract) => UpdateOne(contacts, contactDataContract);
        public bool DeleteContact(List<long> lId) => DeleteIds(contacts, lId);

        public List<RelaxLinkDataContract> GetLinkDataContracts() => links.All();
        public long AddLink(List<RelaxLinkDataContract> linkDataContract) => links.Add(linkDataContract);
        public bool UpdateLink(List<RelaxLinkDataContract> linkDataContract) => UpdateInLanguages(links, linkDataContract);
        public bool DeleteLink(List<long> lId, long iLanguageCode) => DeleteInLanguage(links, lId, iLanguageCode);

        /// <summary>
        /// Exact, case-sensitive match on Username; an unknown name yields an empty list.
        /// </summary>
        public List<RelaxLoginsDataContract> GetLoginsDataContracts(string username) => logins.Where(login => login.Username == username);
        public List<RelaxLoginsDataContract> GetRelaxLoginsDataContracts() => logins.All();
        /// <summary>
        /// Splits logins on the IsClient flag that AddMember and AddLogin set.
        /// </summary>
        public List<RelaxLoginsDataContract> GetAllClientUser() => logins.Where(login => login.IsClient);
        public List<RelaxLoginsDataContract> GetAllUser() => logins.Where(login => !login.IsClient);
        public long AddMember(RelaxLoginsDataContract loginsDataContract) => AddLoginAs(logins, loginsDataContract, true);
        public long AddLogin(RelaxLoginsDataContract loginsDataContract) => AddLoginAs(logins, loginsDataContract, false);
        /// <summary>
        /// UpdateLogins and UpdateLogin do the same thing: replace the whole record with this Id,
        /// including Password and IsClient.
        /// </summary>
        public bool UpdateLogins(RelaxLoginsDataContract loginsDataContract) => UpdateOne(logins, loginsDataContract);
        public bool UpdateLogin(RelaxLoginsDataContract loginsDataContract) => UpdateOne(logins, loginsDataContract);
        public bool DeleteLogin(List<long> lId) => DeleteIds(logins, lId);
        public bool DeleteLogins(long id) => DeleteIds(logins, new List<long> { id });

        public List<RelaxMenuDataContract> GetMenuDataContracts() => menus.All();
        public long AddMenu(List<RelaxMenuDataContract> menuDataContract) => menus.Add(menuDataContract);
        public bool UpdateMenu(List<RelaxMenuDataContract> menuDataContract) => UpdateInLanguages(menus, menuDataContract);
        public bool DeleteMenu(List<long> lId, long iLanguageCode) => DeleteInLanguage(menus, lId, iLanguageCode);

        public List<RelaxMenuMemberDataContract> GetMenuMemberDataContracts() => menuMembers.All();
        /// <summary>
        /// Each member is added on its own, so each gets a separate Id and the file is written once
        /// per member. With Id 1 the highest stored, two members come back as [2, 3] in input
        /// order.
        /// </summary>
        public List<long> AddMenuMember(List<RelaxMenuMemberDataContract> menuMemberDataContract) =>
            menuMemberDataContract.Select(member => AddOne(menuMembers, member)).ToList();
        public bool UpdateMenuMember(RelaxMenuMemberDataContract menuMemberDataContract) => UpdateOne(menuMembers, menuMemberDataContract);
        public bool DeleteMenuMember(List<long> lId) => DeleteIds(menuMembers, lId);

        public List<RelaxStaffDataContract> GetRelaxStaffDataContracts() => staff.All();
        public long AddStaff(RelaxStaffDataContract staffDataContract) => AddOne(staff, staffDataContract);
        public bool UpdateStaff(RelaxStaffDataContract staffDataContract) => UpdateOne(staff, staffDataContract);
        public bool DeleteStaff(List<long> lId) => DeleteIds(staff, lId);

        public List<RelaxStoryDataContract> GetRelaxStoryDataContracts() => stories.All();
        /// <summary>
        /// Returns the same data as GetRelaxStoryDataContracts.
        /// </summary>
        public List<RelaxStoryDataContract> GetStoryDataContract() => stories.All();
        public long AddStory(List<RelaxStoryDataContract> storyDataContract) => stories.Add(storyDataContract);
        public bool UpdateStory(List<RelaxStoryDataContract> storyDataContract) => UpdateInLanguages(stories, storyDataContract);
        public bool DeleteStory(List<long> lId, long iLanguageCode) => DeleteInLanguage(stories, lId, iLanguageCode);

        public List<RelaxVideoDataContract> GeVideoDataContracts() => videos.All();
        public long AddVideo(List<RelaxVideoDataContract> videoDataContracts) => videos.Add(videoDataContracts);
        public bool UpdateVideo(List<RelaxVideoDataContract> videoDataContracts) => UpdateInLanguages(videos, videoDataContracts);
        public bool DeleteVideo(List<long> lId, long iLanguageCode) => DeleteInLanguage(videos, lId, iLanguageCode);

        public List<RelaxPhotoDataContract> GePhotoDataContracts() => photos.All();
        public long AddPhoto(List<RelaxPhotoDataContract> photoDataContracts) => photos.Add(photoDataContracts);
        public bool UpdatePhoto(List<RelaxPhotoDataContract> photoDataContracts) => UpdateInLanguages(photos, photoDataContracts);
        public bool DeletePhoto(List<long> lId, long iLanguageCode) => DeleteInLanguage(photos, lId, iLanguageCode);

        public List<RelaxTypeDataContract> GeTypeDataContracts() => types.All();
        public long AddType(List<RelaxTypeDataContract> typeDataContract) => types.Add(typeDataContract);
        public bool UpdateType(List<RelaxTypeDataContract> typeDataContract) => UpdateInLanguages(types, typeDataContract);
        public bool DeleteType(List<long> lId, long iLanguageCode) => DeleteInLanguage(types, lId, iLanguageCode);

        /// <summary>
        /// Nothing here adds, updates or deletes languages, so this returns only what the data
        /// folder's file held when the service started.
        /// </summary>
        public List<RelaxLanguageDataContract> GetLanguageDataContracts() => languages.All();

        /// <summary>
        /// Fills all four ref lists with their stores' full contents, ignoring what the caller
        /// passed in, and returns all stories. WCF sends the ref values back in the reply, so one
        /// call brings five lists.
        /// </summary>
        public List<RelaxStoryDataContract> GetDefaultDataContracts(ref List<RelaxPhotoDataContract> lPhotoDataContracts, ref List<RelaxVideoDataContract> lVideoDataContracts, ref List<RelaxMenuDataContract> lMenuDataContracts, ref List<RelaxAdvertiseDataContract> lAdvertiseDataContracts) {
            lPhotoDataContracts = photos.All();
            lVideoDataContracts = videos.All();
            lMenuDataContracts = menus.All();
            lAdvertiseDataContracts = advertisements.All();
            return stories.All();
        }

        public List<RelaxRagcomicMemeDataContract> GetRagcomicMemeDataContracts() => rageComics.All();
        public long AddRageComic(RelaxRagcomicMemeDataContract ragcomicMeme) => AddOne(rageComics, ragcomicMeme);
        public bool UpdateRageComic(RelaxRagcomicMemeDataContract ragcomicMeme) => UpdateOne(rageComics, ragcomicMeme);
        public bool DeleteRageComic(List<long> lId) => DeleteIds(rageComics, lId);
    }
}
