/*
 * Exercises the service through real HTTP calls to a Served host. Two generic drivers run one add,
 * update, delete and read sequence against each language-versioned type and each single-Id type
 * that can be added, checking the Ids that Store's numbering hands out. The other tests cover
 * login flags and lookups, updates and deletes that match nothing, the bundled home call, the
 * language file shipped with the build, and reloading stored data after a restart.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using www.SService;
using Xunit;

namespace HyServices.Tests {
    public class ServiceTests : IDisposable {
        /// <summary>
        /// xUnit builds a new class instance per test, so each test gets its own host and empty
        /// folder, and every store's Ids start at 1.
        /// </summary>
        private readonly Served served = new Served();
        private IHyServices Api => served.Api;

        public void Dispose() => served.Dispose();

        // Adds one item in two languages and one in a single language, updates one language, deletes the other.
        private static void Localized<T>(Func<List<T>> get, Func<List<T>, long> add, Func<List<T>, bool> update,
                Func<List<long>, long, bool> delete, Func<long, string, T> make, Func<T, string> text) where T : ILanguageRecord {
            // A list Add gives both versions one Id, which is 1 in this fresh folder.
            var id = add(new List<T> { make(1, "one"), make(2, "un") });
            // The next Add takes the maximum stored Id plus one.
            Assert.Equal(id + 1, add(new List<T> { make(1, "two") }));
            var changed = make(2, "deux");
            // Taking the shared Id with LanguageCode 2 makes the update replace only the "un"
            // version.
            changed.Id = id;
            Assert.True(update(new List<T> { changed }));
            // Removes only the language 1 version of the first Id; "deux" under the same Id stays.
            Assert.True(delete(new List<long> { id }, 1));
            // Order follows the store's list, where a replaced record keeps its place: with id 1
            // this reads "1/2/deux", then "2/1/two".
            Assert.Equal(new[] { id + "/2/deux", id + 1 + "/1/two" }, get().Select(x => x.Id + "/" + x.LanguageCode + "/" + text(x)));
        }

        // Adds two items, updates the first, deletes the second.
        private static void Single<T>(Func<List<T>> get, Func<T, long> add, Func<T, bool> update,
                Func<List<long>, bool> delete, Func<string, T> make, Func<T, string> text) where T : IRecord {
            var first = add(make("one"));
            var second = add(make("second"));
            // Single adds take consecutive Ids, each the stored maximum plus one.
            Assert.Equal(first + 1, second);
            var changed = make("updated");
            changed.Id = first;
            Assert.True(update(changed));
            Assert.True(delete(new List<long> { second }));
            // Only the first Id remains, carrying the updated text.
            Assert.Equal(new[] { first + "/" + text(changed) }, get().Select(x => x.Id + "/" + text(x)));
        }

        [Fact] public void Advertisements() => Localized(Api.GetAdvertiseDataContracts, Api.AddAdvertise, Api.UpdateAdvertise, Api.DeleteAdvertise,
            (l, t) => new RelaxAdvertiseDataContract { LanguageCode = l, Name = t, Url = "u" }, x => x.Name);
        [Fact] public void Categories() => Localized(Api.GetCategoryDataContracts, Api.AddCategory, Api.UpdateCategory, Api.DeleteCategory,
            (l, t) => new RelaxCategoryDataContract { LanguageCode = l, Name = t }, x => x.Name);
        [Fact] public void Links() => Localized(Api.GetLinkDataContracts, Api.AddLink, Api.UpdateLink, Api.DeleteLink,
            (l, t) => new RelaxLinkDataContract { LanguageCode = l, Name = t, Url = "u" }, x => x.Name);
        [Fact] public void Menus() => Localized(Api.GetMenuDataContracts, Api.AddMenu, Api.UpdateMenu, Api.DeleteMenu,
            (l, t) => new RelaxMenuDataContract { LanguageCode = l, Name = t, Url = "u" }, x => x.Name);
        [Fact] public void Stories() => Localized(Api.GetRelaxStoryDataContracts, Api.AddStory, Api.UpdateStory, Api.DeleteStory,
            (l, t) => new RelaxStoryDataContract { LanguageCode = l, Title = t, Content = "c" }, x => x.Title);
        [Fact] public void Videos() => Localized(Api.GeVideoDataContracts, Api.AddVideo, Api.UpdateVideo, Api.DeleteVideo,
            (l, t) => new RelaxVideoDataContract { LanguageCode = l, Title = t, Url = "u" }, x => x.Title);
        [Fact] public void Photos() => Localized(Api.GePhotoDataContracts, Api.AddPhoto, Api.UpdatePhoto, Api.DeletePhoto,
            (l, t) => new RelaxPhotoDataContract { LanguageCode = l, Title = t, Url = "u" }, x => x.Title);
        [Fact] public void Types() => Localized(Api.GeTypeDataContracts, Api.AddType, Api.UpdateType, Api.DeleteType,
            (l, t) => new RelaxTypeDataContract { LanguageCode = l, Name = t }, x => x.Name);

        [Fact] public void Contacts() => Single(Api.GetContactDataContracts, Api.AddContact, Api.UpdateContact, Api.DeleteContact,
            t => new RelaxContactDataContract { Name = t, Email = "e", Message = "m" }, x => x.Name);
        [Fact] public void Staff() => Single(Api.GetRelaxStaffDataContracts, Api.AddStaff, Api.UpdateStaff, Api.DeleteStaff,
            t => new RelaxStaffDataContract { Name = t }, x => x.Name);
        [Fact] public void RageComics() => Single(Api.GetRagcomicMemeDataContracts, Api.AddRageComic, Api.UpdateRageComic, Api.DeleteRageComic,
            t => new RelaxRagcomicMemeDataContract { Title = t, Url = "u" }, x => x.Title);
        [Fact] public void Logins() => Single(Api.GetRelaxLoginsDataContracts, Api.AddLogin, Api.UpdateLogin, Api.DeleteLogin,
            t => new RelaxLoginsDataContract { Username = t, Password = "p" }, x => x.Username);

        [Fact]
        public void MenuMembers() {
            // LoginsId holds the text's length so the shared driver can compare it: "updated"
            // gives 7, so the surviving record reads "1/7".
            Single(Api.GetMenuMemberDataContracts, m => Api.AddMenuMember(new List<RelaxMenuMemberDataContract> { m }).Single(), Api.UpdateMenuMember,
                Api.DeleteMenuMember, t => new RelaxMenuMemberDataContract { MenuId = 7, LoginsId = t.Length }, x => x.LoginsId.ToString());
            // Id 2 was deleted, so with 1 now the highest, the two new members get 2 and 3, one Id
            // each.
            Assert.Equal(new List<long> { 2, 3 }, Api.AddMenuMember(new List<RelaxMenuMemberDataContract> {
                new RelaxMenuMemberDataContract(), new RelaxMenuMemberDataContract() }));
        }

        [Fact]
        public void LoginLookUpsKeepMembersAndBackOfficeApart() {
            // The IsClient values passed are the opposite of what these operations store, which
            // shows the service sets the flag itself: ann becomes the client and bob does not.
            var member = Api.AddMember(new RelaxLoginsDataContract { Username = "ann", IsClient = false });
            var staffLogin = Api.AddLogin(new RelaxLoginsDataContract { Username = "bob", IsClient = true });
            Assert.Equal(new[] { member }, Api.GetAllClientUser().Select(x => x.Id));
            Assert.Equal(new[] { staffLogin }, Api.GetAllUser().Select(x => x.Id));
            Assert.Equal(new[] { "bob" }, Api.GetLoginsDataContracts("bob").Select(x => x.Username));
            Assert.Empty(Api.GetLoginsDataContracts("carl"));
            // Replaces ann's whole record by Id, so she is found under the new name.
            Assert.True(Api.UpdateLogins(new RelaxLoginsDataContract { Id = member, Username = "anne", IsClient = true }));
            Assert.Single(Api.GetLoginsDataContracts("anne"));
            // Removes bob by Id through the single-Id delete.
            Assert.True(Api.DeleteLogins(staffLogin));
            Assert.Equal(new[] { "anne" }, Api.GetRelaxLoginsDataContracts().Select(x => x.Username));
        }

        [Fact]
        public void UnknownIdsChangeNothing() {
            Api.AddCategory(new List<RelaxCategoryDataContract> { new RelaxCategoryDataContract { LanguageCode = 1, Name = "c" } });
            // Id 1 exists only in language 1, so neither this language 2 update nor the delete
            // below matches, and both return false.
            Assert.False(Api.UpdateCategory(new List<RelaxCategoryDataContract> { new RelaxCategoryDataContract { Id = 1, LanguageCode = 2 } }));
            Assert.False(Api.DeleteCategory(new List<long> { 1 }, 2));
            // The staff store is empty in this test, so Id 9 matches nothing.
            Assert.False(Api.UpdateStaff(new RelaxStaffDataContract { Id = 9 }));
            Assert.False(Api.DeleteStaff(new List<long> { 9 }));
            Assert.Equal("c", Api.GetCategoryDataContracts().Single().Name);
        }

        [Fact]
        public void HomeBundleHoldsStoriesPhotosVideosMenusAndAdvertisements() {
            Api.AddStory(new List<RelaxStoryDataContract> { new RelaxStoryDataContract { Title = "s" } });
            Api.AddPhoto(new List<RelaxPhotoDataContract> { new RelaxPhotoDataContract { Title = "p" } });
            Api.AddVideo(new List<RelaxVideoDataContract> { new RelaxVideoDataContract { Title = "v" } });
            Api.AddMenu(new List<RelaxMenuDataContract> { new RelaxMenuDataContract { Name = "m" } });
            Api.AddAdvertise(new List<RelaxAdvertiseDataContract> { new RelaxAdvertiseDataContract { Name = "a" } });
            List<RelaxPhotoDataContract> photos = null;
            List<RelaxVideoDataContract> videos = null;
            List<RelaxMenuDataContract> menus = null;
            List<RelaxAdvertiseDataContract> advertisements = null;
            // The null lists are replaced by the ones the reply carries back.
            var stories = Api.GetDefaultDataContracts(ref photos, ref videos, ref menus, ref advertisements);
            Assert.Equal("s p v m a", string.Join(" ", stories.Single().Title, photos.Single().Title, videos.Single().Title, menus.Single().Name, advertisements.Single().Name));
            Assert.Equal("s", Api.GetStoryDataContract().Single().Title);
        }

        [Fact]
        public void LanguagesShipWithTheBuild() {
            // A second host reads the Data folder beside the test binaries, which must already
            // hold these two languages, since the service has no way to add any.
            using (var shipped = new Served(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data")))
                Assert.Equal(new[] { "1 English", "2 French" }, shipped.Api.GetLanguageDataContracts().Select(x => x.Id + " " + x.Name));
        }

        [Fact]
        public void StoredItemsSurviveARestart() {
            Api.AddStaff(new RelaxStaffDataContract { Name = "kept" });
            // Closing the host loses only the in-memory lists; AddStaff already wrote the file.
            served.Dispose();
            using (var again = new Served(served.Folder)) {
                Assert.Equal("kept", again.Api.GetRelaxStaffDataContracts().Single().Name);
                // The reloaded store holds Id 1, so the next Add gets 2.
                Assert.Equal(2, again.Api.AddStaff(new RelaxStaffDataContract { Name = "next" }));
            }
        }
    }
}
