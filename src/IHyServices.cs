namespace www.SService {
    
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SService.IHyServices")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IHyServices {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/GetAdvertiseDataContracts", ReplyAction="http://tempuri.org/IHyServices/GetAdvertiseDataContractsResponse")]
        System.Collections.Generic.List<RelaxAdvertiseDataContract> GetAdvertiseDataContracts();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/AddAdvertise", ReplyAction="http://tempuri.org/IHyServices/AddAdvertiseResponse")]
        long AddAdvertise(System.Collections.Generic.List<RelaxAdvertiseDataContract> advertiseDataContract);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/UpdateAdvertise", ReplyAction="http://tempuri.org/IHyServices/UpdateAdvertiseResponse")]
        bool UpdateAdvertise(System.Collections.Generic.List<RelaxAdvertiseDataContract> advertiseDataContract);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/DeleteAdvertise", ReplyAction="http://tempuri.org/IHyServices/DeleteAdvertiseResponse")]
        bool DeleteAdvertise(System.Collections.Generic.List<long> lId, long iLanguageCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/GetCategoryDataContracts", ReplyAction="http://tempuri.org/IHyServices/GetCategoryDataContractsResponse")]
        System.Collections.Generic.List<RelaxCategoryDataContract> GetCategoryDataContracts();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/AddCategory", ReplyAction="http://tempuri.org/IHyServices/AddCategoryResponse")]
        long AddCategory(System.Collections.Generic.List<RelaxCategoryDataContract> categoryDataContract);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/UpdateCategory", ReplyAction="http://tempuri.org/IHyServices/UpdateCategoryResponse")]
        bool UpdateCategory(System.Collections.Generic.List<RelaxCategoryDataContract> categoryDataContract);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/DeleteCategory", ReplyAction="http://tempuri.org/IHyServices/DeleteCategoryResponse")]
        bool DeleteCategory(System.Collections.Generic.List<long> lId, long iLanguageCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/GetContactDataContracts", ReplyAction="http://tempuri.org/IHyServices/GetContactDataContractsResponse")]
        System.Collections.Generic.List<RelaxContactDataContract> GetContactDataContracts();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/AddContact", ReplyAction="http://tempuri.org/IHyServices/AddContactResponse")]
        long AddContact(RelaxContactDataContract contactDataContract);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/UpdateContact", ReplyAction="http://tempuri.org/IHyServices/UpdateContactResponse")]
        bool UpdateContact(RelaxContactDataContract contactDataContract);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/DeleteContact", ReplyAction="http://tempuri.org/IHyServices/DeleteContactResponse")]
        bool DeleteContact(System.Collections.Generic.List<long> lId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/GetLinkDataContracts", ReplyAction="http://tempuri.org/IHyServices/GetLinkDataContractsResponse")]
        System.Collections.Generic.List<RelaxLinkDataContract> GetLinkDataContracts();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/AddLink", ReplyAction="http://tempuri.org/IHyServices/AddLinkResponse")]
        long AddLink(System.Collections.Generic.List<RelaxLinkDataContract> linkDataContract);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/UpdateLink", ReplyAction="http://tempuri.org/IHyServices/UpdateLinkResponse")]
        bool UpdateLink(System.Collections.Generic.List<RelaxLinkDataContract> linkDataContract);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/DeleteLink", ReplyAction="http://tempuri.org/IHyServices/DeleteLinkResponse")]
        bool DeleteLink(System.Collections.Generic.List<long> lId, long iLanguageCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/GetLoginsDataContracts", ReplyAction="http://tempuri.org/IHyServices/GetLoginsDataContractsResponse")]
        System.Collections.Generic.List<RelaxLoginsDataContract> GetLoginsDataContracts(string username);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/GetRelaxLoginsDataContracts", ReplyAction="http://tempuri.org/IHyServices/GetRelaxLoginsDataContractsResponse")]
        System.Collections.Generic.List<RelaxLoginsDataContract> GetRelaxLoginsDataContracts();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/GetAllClientUser", ReplyAction="http://tempuri.org/IHyServices/GetAllClientUserResponse")]
        System.Collections.Generic.List<RelaxLoginsDataContract> GetAllClientUser();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/GetAllUser", ReplyAction="http://tempuri.org/IHyServices/GetAllUserResponse")]
        System.Collections.Generic.List<RelaxLoginsDataContract> GetAllUser();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/AddMember", ReplyAction="http://tempuri.org/IHyServices/AddMemberResponse")]
        long AddMember(RelaxLoginsDataContract loginsDataContract);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/AddLogin", ReplyAction="http://tempuri.org/IHyServices/AddLoginResponse")]
        long AddLogin(RelaxLoginsDataContract loginsDataContract);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/UpdateLogins", ReplyAction="http://tempuri.org/IHyServices/UpdateLoginsResponse")]
        bool UpdateLogins(RelaxLoginsDataContract loginsDataContract);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/UpdateLogin", ReplyAction="http://tempuri.org/IHyServices/UpdateLoginResponse")]
        bool UpdateLogin(RelaxLoginsDataContract loginsDataContract);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/DeleteLogin", ReplyAction="http://tempuri.org/IHyServices/DeleteLoginResponse")]
        bool DeleteLogin(System.Collections.Generic.List<long> lId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/DeleteLogins", ReplyAction="http://tempuri.org/IHyServices/DeleteLoginsResponse")]
        bool DeleteLogins(long id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/GetMenuDataContracts", ReplyAction="http://tempuri.org/IHyServices/GetMenuDataContractsResponse")]
        System.Collections.Generic.List<RelaxMenuDataContract> GetMenuDataContracts();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/AddMenu", ReplyAction="http://tempuri.org/IHyServices/AddMenuResponse")]
        long AddMenu(System.Collections.Generic.List<RelaxMenuDataContract> menuDataContract);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/UpdateMenu", ReplyAction="http://tempuri.org/IHyServices/UpdateMenuResponse")]
        bool UpdateMenu(System.Collections.Generic.List<RelaxMenuDataContract> menuDataContract);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/DeleteMenu", ReplyAction="http://tempuri.org/IHyServices/DeleteMenuResponse")]
        bool DeleteMenu(System.Collections.Generic.List<long> lId, long iLanguageCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/GetMenuMemberDataContracts", ReplyAction="http://tempuri.org/IHyServices/GetMenuMemberDataContractsResponse")]
        System.Collections.Generic.List<RelaxMenuMemberDataContract> GetMenuMemberDataContracts();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/AddMenuMember", ReplyAction="http://tempuri.org/IHyServices/AddMenuMemberResponse")]
        System.Collections.Generic.List<long> AddMenuMember(System.Collections.Generic.List<RelaxMenuMemberDataContract> menuMemberDataContract);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/UpdateMenuMember", ReplyAction="http://tempuri.org/IHyServices/UpdateMenuMemberResponse")]
        bool UpdateMenuMember(RelaxMenuMemberDataContract menuMemberDataContract);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/DeleteMenuMember", ReplyAction="http://tempuri.org/IHyServices/DeleteMenuMemberResponse")]
        bool DeleteMenuMember(System.Collections.Generic.List<long> lId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/GetRelaxStaffDataContracts", ReplyAction="http://tempuri.org/IHyServices/GetRelaxStaffDataContractsResponse")]
        System.Collections.Generic.List<RelaxStaffDataContract> GetRelaxStaffDataContracts();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/AddStaff", ReplyAction="http://tempuri.org/IHyServices/AddStaffResponse")]
        long AddStaff(RelaxStaffDataContract staffDataContract);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/UpdateStaff", ReplyAction="http://tempuri.org/IHyServices/UpdateStaffResponse")]
        bool UpdateStaff(RelaxStaffDataContract staffDataContract);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/DeleteStaff", ReplyAction="http://tempuri.org/IHyServices/DeleteStaffResponse")]
        bool DeleteStaff(System.Collections.Generic.List<long> lId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/GetRelaxStoryDataContracts", ReplyAction="http://tempuri.org/IHyServices/GetRelaxStoryDataContractsResponse")]
        System.Collections.Generic.List<RelaxStoryDataContract> GetRelaxStoryDataContracts();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/GetStoryDataContract", ReplyAction="http://tempuri.org/IHyServices/GetStoryDataContractResponse")]
        System.Collections.Generic.List<RelaxStoryDataContract> GetStoryDataContract();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/AddStory", ReplyAction="http://tempuri.org/IHyServices/AddStoryResponse")]
        long AddStory(System.Collections.Generic.List<RelaxStoryDataContract> storyDataContract);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/UpdateStory", ReplyAction="http://tempuri.org/IHyServices/UpdateStoryResponse")]
        bool UpdateStory(System.Collections.Generic.List<RelaxStoryDataContract> storyDataContract);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/DeleteStory", ReplyAction="http://tempuri.org/IHyServices/DeleteStoryResponse")]
        bool DeleteStory(System.Collections.Generic.List<long> lId, long iLanguageCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/GeVideoDataContracts", ReplyAction="http://tempuri.org/IHyServices/GeVideoDataContractsResponse")]
        System.Collections.Generic.List<RelaxVideoDataContract> GeVideoDataContracts();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/AddVideo", ReplyAction="http://tempuri.org/IHyServices/AddVideoResponse")]
        long AddVideo(System.Collections.Generic.List<RelaxVideoDataContract> videoDataContracts);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/UpdateVideo", ReplyAction="http://tempuri.org/IHyServices/UpdateVideoResponse")]
        bool UpdateVideo(System.Collections.Generic.List<RelaxVideoDataContract> videoDataContracts);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/DeleteVideo", ReplyAction="http://tempuri.org/IHyServices/DeleteVideoResponse")]
        bool DeleteVideo(System.Collections.Generic.List<long> lId, long iLanguageCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/GePhotoDataContracts", ReplyAction="http://tempuri.org/IHyServices/GePhotoDataContractsResponse")]
        System.Collections.Generic.List<RelaxPhotoDataContract> GePhotoDataContracts();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/AddPhoto", ReplyAction="http://tempuri.org/IHyServices/AddPhotoResponse")]
        long AddPhoto(System.Collections.Generic.List<RelaxPhotoDataContract> photoDataContracts);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/UpdatePhoto", ReplyAction="http://tempuri.org/IHyServices/UpdatePhotoResponse")]
        bool UpdatePhoto(System.Collections.Generic.List<RelaxPhotoDataContract> photoDataContracts);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/DeletePhoto", ReplyAction="http://tempuri.org/IHyServices/DeletePhotoResponse")]
        bool DeletePhoto(System.Collections.Generic.List<long> lId, long iLanguageCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/GeTypeDataContracts", ReplyAction="http://tempuri.org/IHyServices/GeTypeDataContractsResponse")]
        System.Collections.Generic.List<RelaxTypeDataContract> GeTypeDataContracts();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/AddType", ReplyAction="http://tempuri.org/IHyServices/AddTypeResponse")]
        long AddType(System.Collections.Generic.List<RelaxTypeDataContract> typeDataContract);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/UpdateType", ReplyAction="http://tempuri.org/IHyServices/UpdateTypeResponse")]
        bool UpdateType(System.Collections.Generic.List<RelaxTypeDataContract> typeDataContract);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/DeleteType", ReplyAction="http://tempuri.org/IHyServices/DeleteTypeResponse")]
        bool DeleteType(System.Collections.Generic.List<long> lId, long iLanguageCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/GetLanguageDataContracts", ReplyAction="http://tempuri.org/IHyServices/GetLanguageDataContractsResponse")]
        System.Collections.Generic.List<RelaxLanguageDataContract> GetLanguageDataContracts();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/GetDefaultDataContracts", ReplyAction="http://tempuri.org/IHyServices/GetDefaultDataContractsResponse")]
        System.Collections.Generic.List<RelaxStoryDataContract> GetDefaultDataContracts(ref System.Collections.Generic.List<RelaxPhotoDataContract> lPhotoDataContracts, ref System.Collections.Generic.List<RelaxVideoDataContract> lVideoDataContracts, ref System.Collections.Generic.List<RelaxMenuDataContract> lMenuDataContracts, ref System.Collections.Generic.List<RelaxAdvertiseDataContract> lAdvertiseDataContracts);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/GetRagcomicMemeDataContracts", ReplyAction="http://tempuri.org/IHyServices/GetRagcomicMemeDataContractsResponse")]
        System.Collections.Generic.List<RelaxRagcomicMemeDataContract> GetRagcomicMemeDataContracts();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/AddRageComic", ReplyAction="http://tempuri.org/IHyServices/AddRageComicResponse")]
        long AddRageComic(RelaxRagcomicMemeDataContract ragcomicMeme);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/UpdateRageComic", ReplyAction="http://tempuri.org/IHyServices/UpdateRageComicResponse")]
        bool UpdateRageComic(RelaxRagcomicMemeDataContract ragcomicMeme);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHyServices/DeleteRageComic", ReplyAction="http://tempuri.org/IHyServices/DeleteRageComicResponse")]
        bool DeleteRageComic(System.Collections.Generic.List<long> lId);
    }
}
