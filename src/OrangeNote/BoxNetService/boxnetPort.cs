namespace OrangeNote.BoxNetService {
    using System.ServiceModel;
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:boxnet", ConfigurationName="BoxNetService.boxnetPort")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface boxnetPort {
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#authorization", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string authorization(out string auth_token, out SOAPUser user, string api_key, string login, string password, string method);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#authorization", ReplyAction="*")]
        System.IAsyncResult Beginauthorization(string api_key, string login, string password, string method, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endauthorization(out string auth_token, out SOAPUser user, System.IAsyncResult result);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#get_account_info", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string get_account_info(out SOAPUser user, string api_key, string auth_token);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#get_account_info", ReplyAction="*")]
        System.IAsyncResult Beginget_account_info(string api_key, string auth_token, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endget_account_info(out SOAPUser user, System.IAsyncResult result);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#logout", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string logout(string api_key, string auth_token);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#logout", ReplyAction="*")]
        System.IAsyncResult Beginlogout(string api_key, string auth_token, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endlogout(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#get_ticket", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string get_ticket(out string ticket, string api_key);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#get_ticket", ReplyAction="*")]
        System.IAsyncResult Beginget_ticket(string api_key, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endget_ticket(out string ticket, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#get_auth_token", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string get_auth_token(out string auth_token, out SOAPUser user, string api_key, string ticket);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#get_auth_token", ReplyAction="*")]
        System.IAsyncResult Beginget_auth_token(string api_key, string ticket, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endget_auth_token(out string auth_token, out SOAPUser user, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#check_token", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string check_token(string api_key, ref string auth_token, out SOAPUser user);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#check_token", ReplyAction="*")]
        System.IAsyncResult Begincheck_token(string api_key, ref string auth_token, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endcheck_token(ref string auth_token, out SOAPUser user, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#register", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        string register(out string auth_token, out SOAPUser user, string api_key, string login, string password);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#register", ReplyAction="*")]
        System.IAsyncResult Beginregister(string api_key, string login, string password, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endregister(out string auth_token, out SOAPUser user, System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#register_new_user", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string register_new_user(out string auth_token, out SOAPUser user, string api_key, string login, string password);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#register_new_user", ReplyAction="*")]
        System.IAsyncResult Beginregister_new_user(string api_key, string login, string password, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endregister_new_user(out string auth_token, out SOAPUser user, System.IAsyncResult result);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#get_account_tree", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string get_account_tree([System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] out byte[] tree, string api_key, string auth_token, long folder_id, string[] @params);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#get_account_tree", ReplyAction="*")]
        System.IAsyncResult Beginget_account_tree(string api_key, string auth_token, long folder_id, string[] @params, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endget_account_tree([System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] out byte[] tree, System.IAsyncResult result);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#export_tags", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string export_tags([System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] out byte[] tag_xml, string api_key, string auth_token);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#export_tags", ReplyAction="*")]
        System.IAsyncResult Beginexport_tags(string api_key, string auth_token, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endexport_tags([System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] out byte[] tag_xml, System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#create_folder", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string create_folder(out SOAPFolder folder, string api_key, string auth_token, long parent_id, string name, long share);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#create_folder", ReplyAction="*")]
        System.IAsyncResult Begincreate_folder(string api_key, string auth_token, long parent_id, string name, long share, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endcreate_folder(out SOAPFolder folder, System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#copy", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string copy(string api_key, string auth_token, string target, long target_id, long destination_id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#copy", ReplyAction="*")]
        System.IAsyncResult Begincopy(string api_key, string auth_token, string target, long target_id, long destination_id, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endcopy(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#move", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string move(string api_key, string auth_token, string target, long target_id, long destination_id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#move", ReplyAction="*")]
        System.IAsyncResult Beginmove(string api_key, string auth_token, string target, long target_id, long destination_id, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endmove(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#rename", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string rename(string api_key, string auth_token, string target, long target_id, string new_name);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#rename", ReplyAction="*")]
        System.IAsyncResult Beginrename(string api_key, string auth_token, string target, long target_id, string new_name, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endrename(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#delete", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string delete(string api_key, string auth_token, string target, long target_id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#delete", ReplyAction="*")]
        System.IAsyncResult Begindelete(string api_key, string auth_token, string target, long target_id, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Enddelete(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#public_share", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string public_share(out string public_name, string api_key, string auth_token, string target, long target_id, string password, string message, string[] emails);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#public_share", ReplyAction="*")]
        System.IAsyncResult Beginpublic_share(string api_key, string auth_token, string target, long target_id, string password, string message, string[] emails, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endpublic_share(out string public_name, System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#public_unshare", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string public_unshare(string api_key, string auth_token, string target, long target_id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#public_unshare", ReplyAction="*")]
        System.IAsyncResult Beginpublic_unshare(string api_key, string auth_token, string target, long target_id, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endpublic_unshare(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#private_share", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string private_share(string api_key, string auth_token, string target, long target_id, string[] emails, string message, bool notify);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#private_share", ReplyAction="*")]
        System.IAsyncResult Beginprivate_share(string api_key, string auth_token, string target, long target_id, string[] emails, string message, bool notify, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endprivate_share(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#add_to_mybox", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string add_to_mybox(string api_key, string auth_token, long file_id, string public_name, long folder_id, string tags);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#add_to_mybox", ReplyAction="*")]
        System.IAsyncResult Beginadd_to_mybox(string api_key, string auth_token, long file_id, string public_name, long folder_id, string tags, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endadd_to_mybox(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#box_add_node", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string box_add_node(string api_key, string auth_token, long box_id, string target, long target_id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#box_add_node", ReplyAction="*")]
        System.IAsyncResult Beginbox_add_node(string api_key, string auth_token, long box_id, string target, long target_id, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endbox_add_node(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#add_to_tag", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string add_to_tag(string api_key, string auth_token, string[] tags, string target, long target_id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#add_to_tag", ReplyAction="*")]
        System.IAsyncResult Beginadd_to_tag(string api_key, string auth_token, string[] tags, string target, long target_id, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endadd_to_tag(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#email_shared", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string email_shared(string api_key, string shared_name, string[] emails, string message, string from_email);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#email_shared", ReplyAction="*")]
        System.IAsyncResult Beginemail_shared(string api_key, string shared_name, string[] emails, string message, string from_email, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endemail_shared(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#get_public_folder_tree", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string get_public_folder_tree([System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] out byte[] tree, string api_key, string public_name, string password, string[] @params);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#get_public_folder_tree", ReplyAction="*")]
        System.IAsyncResult Beginget_public_folder_tree(string api_key, string public_name, string password, string[] @params, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endget_public_folder_tree([System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] out byte[] tree, System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#add_to_public_folder", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string add_to_public_folder(string api_key, string auth_token, string public_name, string password, string target, long target_id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#add_to_public_folder", ReplyAction="*")]
        System.IAsyncResult Beginadd_to_public_folder(string api_key, string auth_token, string public_name, string password, string target, long target_id, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endadd_to_public_folder(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#verify_registration_email", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string verify_registration_email(string api_key, string login);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#verify_registration_email", ReplyAction="*")]
        System.IAsyncResult Beginverify_registration_email(string api_key, string login, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endverify_registration_email(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#get_file_info", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string get_file_info(out SOAPFileInfo info, string api_key, string auth_token, long file_id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#get_file_info", ReplyAction="*")]
        System.IAsyncResult Beginget_file_info(string api_key, string auth_token, long file_id, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endget_file_info(out SOAPFileInfo info, System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#set_description", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string set_description(string api_key, string auth_token, string target, long target_id, string description);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#set_description", ReplyAction="*")]
        System.IAsyncResult Beginset_description(string api_key, string auth_token, string target, long target_id, string description, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endset_description(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#register_new_user_name", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string register_new_user_name(out string auth_token, out SOAPUser user, string api_key, string login, string password, string name);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#register_new_user_name", ReplyAction="*")]
        System.IAsyncResult Beginregister_new_user_name(string api_key, string login, string password, string name, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endregister_new_user_name(out string auth_token, out SOAPUser user, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#register_paid_user", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string register_paid_user(out string auth_token, out SOAPUser user, string api_key, string login, string password, string name, string plan, string period, string credit_card_first_name, string credit_card_last_name, string credit_card_street_address, string credit_card_zip, string credit_card_country, string credit_card_number, string credit_card_cvv, string credit_card_exp_date);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#register_paid_user", ReplyAction="*")]
        System.IAsyncResult Beginregister_paid_user(string api_key, string login, string password, string name, string plan, string period, string credit_card_first_name, string credit_card_last_name, string credit_card_street_address, string credit_card_zip, string credit_card_country, string credit_card_number, string credit_card_cvv, string credit_card_exp_date, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endregister_paid_user(out string auth_token, out SOAPUser user, System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#get_friends", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string get_friends([System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] out byte[] friends, string api_key, string auth_token, string[] @params);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#get_friends", ReplyAction="*")]
        System.IAsyncResult Beginget_friends(string api_key, string auth_token, string[] @params, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endget_friends([System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] out byte[] friends, System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#request_friends", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string request_friends(string api_key, string auth_token, string[] emails, string message, string[] @params);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#request_friends", ReplyAction="*")]
        System.IAsyncResult Beginrequest_friends(string api_key, string auth_token, string[] emails, string message, string[] @params, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endrequest_friends(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#get_updates", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string get_updates([System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] out byte[] updates, string api_key, string auth_token, long begin_timestamp, long end_timestamp, string[] @params);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#get_updates", ReplyAction="*")]
        System.IAsyncResult Beginget_updates(string api_key, string auth_token, long begin_timestamp, long end_timestamp, string[] @params, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endget_updates([System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] out byte[] updates, System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#get_collaboration_invites", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string get_collaboration_invites([System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] out byte[] collaborations, string api_key, string auth_token, string collab_status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#get_collaboration_invites", ReplyAction="*")]
        System.IAsyncResult Beginget_collaboration_invites(string api_key, string auth_token, string collab_status, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endget_collaboration_invites([System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] out byte[] collaborations, System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#get_collaborators", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string get_collaborators(out SOAPCollaborator[] collaborators, string api_key, string auth_token, string target, long target_id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#get_collaborators", ReplyAction="*")]
        System.IAsyncResult Beginget_collaborators(string api_key, string auth_token, string target, long target_id, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endget_collaborators(out SOAPCollaborator[] collaborators, System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#invite_collaborators", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string invite_collaborators([System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] out byte[] invited_collaborators, [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] out byte[] unsuccessful_invitations, out SOAPCollaborator[] collaborators, string api_key, string auth_token, string target, long target_id, string emails, string permission_name, bool resend_invite, bool no_email, string[] @params);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#invite_collaborators", ReplyAction="*")]
        System.IAsyncResult Begininvite_collaborators(string api_key, string auth_token, string target, long target_id, string emails, string permission_name, bool resend_invite, bool no_email, string[] @params, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endinvite_collaborators([System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] out byte[] invited_collaborators, [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] out byte[] unsuccessful_invitations, out SOAPCollaborator[] collaborators, System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#accept_collaboration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string accept_collaboration(string api_key, string auth_token, string target, long target_id, bool accept, string invite_token);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#accept_collaboration", ReplyAction="*")]
        System.IAsyncResult Beginaccept_collaboration(string api_key, string auth_token, string target, long target_id, bool accept, string invite_token, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endaccept_collaboration(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#remove_collaboration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string remove_collaboration(out SOAPCollaborator[] collaborators, string api_key, string auth_token, string target, long target_id, string email);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#remove_collaboration", ReplyAction="*")]
        System.IAsyncResult Beginremove_collaboration(string api_key, string auth_token, string target, long target_id, string email, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endremove_collaboration(out SOAPCollaborator[] collaborators, System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#get_collaboration_link", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string get_collaboration_link([System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] out byte[] collab_link, string api_key, string auth_token, string target, long target_id, string[] @params);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#get_collaboration_link", ReplyAction="*")]
        System.IAsyncResult Beginget_collaboration_link(string api_key, string auth_token, string target, long target_id, string[] @params, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endget_collaboration_link([System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] out byte[] collab_link, System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#toggle_collaboration_link", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string toggle_collaboration_link([System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] out byte[] collab_link, string api_key, string auth_token, string target, long target_id, bool enable, string[] @params);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#toggle_collaboration_link", ReplyAction="*")]
        System.IAsyncResult Begintoggle_collaboration_link(string api_key, string auth_token, string target, long target_id, bool enable, string[] @params, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endtoggle_collaboration_link([System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] out byte[] collab_link, System.IAsyncResult result);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#get_collaboration_permissions", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string get_collaboration_permissions([System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] out byte[] permissions, string api_key, string auth_token, string[] @params);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#get_collaboration_permissions", ReplyAction="*")]
        System.IAsyncResult Beginget_collaboration_permissions(string api_key, string auth_token, string[] @params, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endget_collaboration_permissions([System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] out byte[] permissions, System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#collaborator_change_permission", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string collaborator_change_permission(out SOAPCollaborator[] collaborators, string api_key, string auth_token, string target, long target_id, string email, string permission_name);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#collaborator_change_permission", ReplyAction="*")]
        System.IAsyncResult Begincollaborator_change_permission(string api_key, string auth_token, string target, long target_id, string email, string permission_name, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endcollaborator_change_permission(out SOAPCollaborator[] collaborators, System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#collaborator_change_notification", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string collaborator_change_notification(out SOAPCollaborator[] collaborators, string api_key, string auth_token, string target, long target_id, bool enable);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#collaborator_change_notification", ReplyAction="*")]
        System.IAsyncResult Begincollaborator_change_notification(string api_key, string auth_token, string target, long target_id, bool enable, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endcollaborator_change_notification(out SOAPCollaborator[] collaborators, System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#get_comments", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string get_comments(out SOAPComment[] comments, string api_key, string auth_token, long item_id, string item_type);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#get_comments", ReplyAction="*")]
        System.IAsyncResult Beginget_comments(string api_key, string auth_token, long item_id, string item_type, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endget_comments(out SOAPComment[] comments, System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#add_comment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string add_comment(out SOAPComment[] comments, string api_key, string auth_token, long item_id, string item_type, string message);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#add_comment", ReplyAction="*")]
        System.IAsyncResult Beginadd_comment(string api_key, string auth_token, long item_id, string item_type, string message, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endadd_comment(out SOAPComment[] comments, System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#delete_comment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string delete_comment(string api_key, string auth_token, long message_id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#delete_comment", ReplyAction="*")]
        System.IAsyncResult Begindelete_comment(string api_key, string auth_token, long message_id, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Enddelete_comment(System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#get_directory_checksum", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string get_directory_checksum(out string checksum, string api_key, string auth_token, long folder_id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#get_directory_checksum", ReplyAction="*")]
        System.IAsyncResult Beginget_directory_checksum(string api_key, string auth_token, long folder_id, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endget_directory_checksum(out string checksum, System.IAsyncResult result);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPCollaborator))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:boxnet#Box_SoapApi#get_server_time", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SOAPComment))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string get_server_time(out long time, string api_key, string auth_token);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:boxnet#Box_SoapApi#get_server_time", ReplyAction="*")]
        System.IAsyncResult Beginget_server_time(string api_key, string auth_token, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="status")]
        string Endget_server_time(out long time, System.IAsyncResult result);
    }
}
