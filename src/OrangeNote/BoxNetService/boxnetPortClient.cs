#pragma warning disable 1591

namespace OrangeNote.BoxNetService {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class boxnetPortClient : System.ServiceModel.ClientBase<boxnetPort>, boxnetPort {
        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBeginauthorizationDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndauthorizationDelegate;

        private System.Threading.SendOrPostCallback onauthorizationCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBeginget_account_infoDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndget_account_infoDelegate;

        private System.Threading.SendOrPostCallback onget_account_infoCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBeginlogoutDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndlogoutDelegate;

        private System.Threading.SendOrPostCallback onlogoutCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBeginget_ticketDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndget_ticketDelegate;

        private System.Threading.SendOrPostCallback onget_ticketCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBeginget_auth_tokenDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndget_auth_tokenDelegate;

        private System.Threading.SendOrPostCallback onget_auth_tokenCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBegincheck_tokenDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndcheck_tokenDelegate;

        private System.Threading.SendOrPostCallback oncheck_tokenCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBeginregisterDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndregisterDelegate;

        private System.Threading.SendOrPostCallback onregisterCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBeginregister_new_userDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndregister_new_userDelegate;

        private System.Threading.SendOrPostCallback onregister_new_userCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBeginget_account_treeDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndget_account_treeDelegate;

        private System.Threading.SendOrPostCallback onget_account_treeCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBeginexport_tagsDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndexport_tagsDelegate;

        private System.Threading.SendOrPostCallback onexport_tagsCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBegincreate_folderDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndcreate_folderDelegate;

        private System.Threading.SendOrPostCallback oncreate_folderCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBegincopyDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndcopyDelegate;

        private System.Threading.SendOrPostCallback oncopyCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBeginmoveDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndmoveDelegate;

        private System.Threading.SendOrPostCallback onmoveCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBeginrenameDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndrenameDelegate;

        private System.Threading.SendOrPostCallback onrenameCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBegindeleteDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEnddeleteDelegate;

        private System.Threading.SendOrPostCallback ondeleteCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBeginpublic_shareDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndpublic_shareDelegate;

        private System.Threading.SendOrPostCallback onpublic_shareCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBeginpublic_unshareDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndpublic_unshareDelegate;

        private System.Threading.SendOrPostCallback onpublic_unshareCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBeginprivate_shareDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndprivate_shareDelegate;

        private System.Threading.SendOrPostCallback onprivate_shareCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBeginadd_to_myboxDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndadd_to_myboxDelegate;

        private System.Threading.SendOrPostCallback onadd_to_myboxCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBeginbox_add_nodeDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndbox_add_nodeDelegate;

        private System.Threading.SendOrPostCallback onbox_add_nodeCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBeginadd_to_tagDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndadd_to_tagDelegate;

        private System.Threading.SendOrPostCallback onadd_to_tagCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBeginemail_sharedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndemail_sharedDelegate;

        private System.Threading.SendOrPostCallback onemail_sharedCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBeginget_public_folder_treeDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndget_public_folder_treeDelegate;

        private System.Threading.SendOrPostCallback onget_public_folder_treeCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBeginadd_to_public_folderDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndadd_to_public_folderDelegate;

        private System.Threading.SendOrPostCallback onadd_to_public_folderCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBeginverify_registration_emailDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndverify_registration_emailDelegate;

        private System.Threading.SendOrPostCallback onverify_registration_emailCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBeginget_file_infoDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndget_file_infoDelegate;

        private System.Threading.SendOrPostCallback onget_file_infoCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBeginset_descriptionDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndset_descriptionDelegate;

        private System.Threading.SendOrPostCallback onset_descriptionCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBeginregister_new_user_nameDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndregister_new_user_nameDelegate;

        private System.Threading.SendOrPostCallback onregister_new_user_nameCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBeginregister_paid_userDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndregister_paid_userDelegate;

        private System.Threading.SendOrPostCallback onregister_paid_userCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBeginget_friendsDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndget_friendsDelegate;

        private System.Threading.SendOrPostCallback onget_friendsCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBeginrequest_friendsDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndrequest_friendsDelegate;

        private System.Threading.SendOrPostCallback onrequest_friendsCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBeginget_updatesDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndget_updatesDelegate;

        private System.Threading.SendOrPostCallback onget_updatesCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBeginget_collaboration_invitesDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndget_collaboration_invitesDelegate;

        private System.Threading.SendOrPostCallback onget_collaboration_invitesCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBeginget_collaboratorsDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndget_collaboratorsDelegate;

        private System.Threading.SendOrPostCallback onget_collaboratorsCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBegininvite_collaboratorsDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndinvite_collaboratorsDelegate;

        private System.Threading.SendOrPostCallback oninvite_collaboratorsCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBeginaccept_collaborationDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndaccept_collaborationDelegate;

        private System.Threading.SendOrPostCallback onaccept_collaborationCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBeginremove_collaborationDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndremove_collaborationDelegate;

        private System.Threading.SendOrPostCallback onremove_collaborationCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBeginget_collaboration_linkDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndget_collaboration_linkDelegate;

        private System.Threading.SendOrPostCallback onget_collaboration_linkCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBegintoggle_collaboration_linkDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndtoggle_collaboration_linkDelegate;

        private System.Threading.SendOrPostCallback ontoggle_collaboration_linkCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBeginget_collaboration_permissionsDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndget_collaboration_permissionsDelegate;

        private System.Threading.SendOrPostCallback onget_collaboration_permissionsCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBegincollaborator_change_permissionDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndcollaborator_change_permissionDelegate;

        private System.Threading.SendOrPostCallback oncollaborator_change_permissionCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBegincollaborator_change_notificationDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndcollaborator_change_notificationDelegate;

        private System.Threading.SendOrPostCallback oncollaborator_change_notificationCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBeginget_commentsDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndget_commentsDelegate;

        private System.Threading.SendOrPostCallback onget_commentsCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBeginadd_commentDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndadd_commentDelegate;

        private System.Threading.SendOrPostCallback onadd_commentCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBegindelete_commentDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEnddelete_commentDelegate;

        private System.Threading.SendOrPostCallback ondelete_commentCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBeginget_directory_checksumDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndget_directory_checksumDelegate;

        private System.Threading.SendOrPostCallback onget_directory_checksumCompletedDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate onBeginget_server_timeDelegate;

        private System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate onEndget_server_timeDelegate;

        private System.Threading.SendOrPostCallback onget_server_timeCompletedDelegate;
        
        /// <remarks/>
        public event System.EventHandler<authorizationCompletedEventArgs> authorizationCompleted;
        
        /// <remarks/>
        public event System.EventHandler<get_account_infoCompletedEventArgs> get_account_infoCompleted;
        
        /// <remarks/>
        public event System.EventHandler<logoutCompletedEventArgs> logoutCompleted;
        
        /// <remarks/>
        public event System.EventHandler<get_ticketCompletedEventArgs> get_ticketCompleted;
        
        /// <remarks/>
        public event System.EventHandler<get_auth_tokenCompletedEventArgs> get_auth_tokenCompleted;
        
        /// <remarks/>
        public event System.EventHandler<check_tokenCompletedEventArgs> check_tokenCompleted;
        
        /// <remarks/>
        public event System.EventHandler<registerCompletedEventArgs> registerCompleted;
        
        /// <remarks/>
        public event System.EventHandler<register_new_userCompletedEventArgs> register_new_userCompleted;
        
        /// <remarks/>
        public event System.EventHandler<get_account_treeCompletedEventArgs> get_account_treeCompleted;
        
        /// <remarks/>
        public event System.EventHandler<export_tagsCompletedEventArgs> export_tagsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<create_folderCompletedEventArgs> create_folderCompleted;
        
        /// <remarks/>
        public event System.EventHandler<copyCompletedEventArgs> copyCompleted;
        
        /// <remarks/>
        public event System.EventHandler<moveCompletedEventArgs> moveCompleted;
        
        /// <remarks/>
        public event System.EventHandler<renameCompletedEventArgs> renameCompleted;
        
        /// <remarks/>
        public event System.EventHandler<deleteCompletedEventArgs> deleteCompleted;
        
        /// <remarks/>
        public event System.EventHandler<public_shareCompletedEventArgs> public_shareCompleted;
        
        /// <remarks/>
        public event System.EventHandler<public_unshareCompletedEventArgs> public_unshareCompleted;
        
        /// <remarks/>
        public event System.EventHandler<private_shareCompletedEventArgs> private_shareCompleted;
        
        /// <remarks/>
        public event System.EventHandler<add_to_myboxCompletedEventArgs> add_to_myboxCompleted;
        
        /// <remarks/>
        public event System.EventHandler<box_add_nodeCompletedEventArgs> box_add_nodeCompleted;
        
        /// <remarks/>
        public event System.EventHandler<add_to_tagCompletedEventArgs> add_to_tagCompleted;
        
        /// <remarks/>
        public event System.EventHandler<email_sharedCompletedEventArgs> email_sharedCompleted;
        
        /// <remarks/>
        public event System.EventHandler<get_public_folder_treeCompletedEventArgs> get_public_folder_treeCompleted;
        
        /// <remarks/>
        public event System.EventHandler<add_to_public_folderCompletedEventArgs> add_to_public_folderCompleted;
        
        /// <remarks/>
        public event System.EventHandler<verify_registration_emailCompletedEventArgs> verify_registration_emailCompleted;
        
        /// <remarks/>
        public event System.EventHandler<get_file_infoCompletedEventArgs> get_file_infoCompleted;
        
        /// <remarks/>
        public event System.EventHandler<set_descriptionCompletedEventArgs> set_descriptionCompleted;
        
        /// <remarks/>
        public event System.EventHandler<register_new_user_nameCompletedEventArgs> register_new_user_nameCompleted;
        
        /// <remarks/>
        public event System.EventHandler<register_paid_userCompletedEventArgs> register_paid_userCompleted;
        
        /// <remarks/>
        public event System.EventHandler<get_friendsCompletedEventArgs> get_friendsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<request_friendsCompletedEventArgs> request_friendsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<get_updatesCompletedEventArgs> get_updatesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<get_collaboration_invitesCompletedEventArgs> get_collaboration_invitesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<get_collaboratorsCompletedEventArgs> get_collaboratorsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<invite_collaboratorsCompletedEventArgs> invite_collaboratorsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<accept_collaborationCompletedEventArgs> accept_collaborationCompleted;
        
        /// <remarks/>
        public event System.EventHandler<remove_collaborationCompletedEventArgs> remove_collaborationCompleted;
        
        /// <remarks/>
        public event System.EventHandler<get_collaboration_linkCompletedEventArgs> get_collaboration_linkCompleted;
        
        /// <remarks/>
        public event System.EventHandler<toggle_collaboration_linkCompletedEventArgs> toggle_collaboration_linkCompleted;
        
        /// <remarks/>
        public event System.EventHandler<get_collaboration_permissionsCompletedEventArgs> get_collaboration_permissionsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<collaborator_change_permissionCompletedEventArgs> collaborator_change_permissionCompleted;
        
        /// <remarks/>
        public event System.EventHandler<collaborator_change_notificationCompletedEventArgs> collaborator_change_notificationCompleted;
        
        /// <remarks/>
        public event System.EventHandler<get_commentsCompletedEventArgs> get_commentsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<add_commentCompletedEventArgs> add_commentCompleted;
        
        /// <remarks/>
        public event System.EventHandler<delete_commentCompletedEventArgs> delete_commentCompleted;
        
        /// <remarks/>
        public event System.EventHandler<get_directory_checksumCompletedEventArgs> get_directory_checksumCompleted;
        
        /// <remarks/>
        public event System.EventHandler<get_server_timeCompletedEventArgs> get_server_timeCompleted;

        public boxnetPortClient() {
        }
        
        public boxnetPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public boxnetPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public boxnetPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public boxnetPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public string authorization(out string auth_token, out SOAPUser user, string api_key, string login, string password, string method) {
            return base.Channel.authorization(out auth_token, out user, api_key, login, password, method);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginauthorization(string api_key, string login, string password, string method, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginauthorization(api_key, login, password, method, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endauthorization(out string auth_token, out SOAPUser user, System.IAsyncResult result) {
            return base.Channel.Endauthorization(out auth_token, out user, result);
        }
        
        private System.IAsyncResult OnBeginauthorization(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string login = ((string)(inValues[1]));
            string password = ((string)(inValues[2]));
            string method = ((string)(inValues[3]));
            return this.Beginauthorization(api_key, login, password, method, callback, asyncState);
        }
        
        private object[] OnEndauthorization(System.IAsyncResult result) {
            string auth_token;
            SOAPUser user;
            string retVal = this.Endauthorization(out auth_token, out user, result);
            return new object[] {
                    auth_token,
                    user,
                    retVal};
        }
        
        private void OnauthorizationCompleted(object state) {
            if ((this.authorizationCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.authorizationCompleted(this, new authorizationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void authorizationAsync(string api_key, string login, string password, string method) {
            this.authorizationAsync(api_key, login, password, method, null);
        }
        
        /// <remarks/>
        public void authorizationAsync(string api_key, string login, string password, string method, object userState) {
            if ((this.onBeginauthorizationDelegate == null)) {
                this.onBeginauthorizationDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBeginauthorization);
            }
            if ((this.onEndauthorizationDelegate == null)) {
                this.onEndauthorizationDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndauthorization);
            }
            if ((this.onauthorizationCompletedDelegate == null)) {
                this.onauthorizationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnauthorizationCompleted);
            }
            base.InvokeAsync(this.onBeginauthorizationDelegate, new object[] {
                        api_key,
                        login,
                        password,
                        method}, this.onEndauthorizationDelegate, this.onauthorizationCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string get_account_info(out SOAPUser user, string api_key, string auth_token) {
            return base.Channel.get_account_info(out user, api_key, auth_token);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginget_account_info(string api_key, string auth_token, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginget_account_info(api_key, auth_token, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endget_account_info(out SOAPUser user, System.IAsyncResult result) {
            return base.Channel.Endget_account_info(out user, result);
        }
        
        private System.IAsyncResult OnBeginget_account_info(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string auth_token = ((string)(inValues[1]));
            return this.Beginget_account_info(api_key, auth_token, callback, asyncState);
        }
        
        private object[] OnEndget_account_info(System.IAsyncResult result) {
            SOAPUser user;
            string retVal = this.Endget_account_info(out user, result);
            return new object[] {
                    user,
                    retVal};
        }
        
        private void Onget_account_infoCompleted(object state) {
            if ((this.get_account_infoCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.get_account_infoCompleted(this, new get_account_infoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void get_account_infoAsync(string api_key, string auth_token) {
            this.get_account_infoAsync(api_key, auth_token, null);
        }
        
        /// <remarks/>
        public void get_account_infoAsync(string api_key, string auth_token, object userState) {
            if ((this.onBeginget_account_infoDelegate == null)) {
                this.onBeginget_account_infoDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBeginget_account_info);
            }
            if ((this.onEndget_account_infoDelegate == null)) {
                this.onEndget_account_infoDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndget_account_info);
            }
            if ((this.onget_account_infoCompletedDelegate == null)) {
                this.onget_account_infoCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onget_account_infoCompleted);
            }
            base.InvokeAsync(this.onBeginget_account_infoDelegate, new object[] {
                        api_key,
                        auth_token}, this.onEndget_account_infoDelegate, this.onget_account_infoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string logout(string api_key, string auth_token) {
            return base.Channel.logout(api_key, auth_token);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginlogout(string api_key, string auth_token, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginlogout(api_key, auth_token, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endlogout(System.IAsyncResult result) {
            return base.Channel.Endlogout(result);
        }
        
        private System.IAsyncResult OnBeginlogout(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string auth_token = ((string)(inValues[1]));
            return this.Beginlogout(api_key, auth_token, callback, asyncState);
        }
        
        private object[] OnEndlogout(System.IAsyncResult result) {
            string retVal = this.Endlogout(result);
            return new object[] {
                    retVal};
        }
        
        private void OnlogoutCompleted(object state) {
            if ((this.logoutCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.logoutCompleted(this, new logoutCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void logoutAsync(string api_key, string auth_token) {
            this.logoutAsync(api_key, auth_token, null);
        }
        
        /// <remarks/>
        public void logoutAsync(string api_key, string auth_token, object userState) {
            if ((this.onBeginlogoutDelegate == null)) {
                this.onBeginlogoutDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBeginlogout);
            }
            if ((this.onEndlogoutDelegate == null)) {
                this.onEndlogoutDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndlogout);
            }
            if ((this.onlogoutCompletedDelegate == null)) {
                this.onlogoutCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnlogoutCompleted);
            }
            base.InvokeAsync(this.onBeginlogoutDelegate, new object[] {
                        api_key,
                        auth_token}, this.onEndlogoutDelegate, this.onlogoutCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string get_ticket(out string ticket, string api_key) {
            return base.Channel.get_ticket(out ticket, api_key);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginget_ticket(string api_key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginget_ticket(api_key, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endget_ticket(out string ticket, System.IAsyncResult result) {
            return base.Channel.Endget_ticket(out ticket, result);
        }
        
        private System.IAsyncResult OnBeginget_ticket(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            return this.Beginget_ticket(api_key, callback, asyncState);
        }
        
        private object[] OnEndget_ticket(System.IAsyncResult result) {
            string ticket;
            string retVal = this.Endget_ticket(out ticket, result);
            return new object[] {
                    ticket,
                    retVal};
        }
        
        private void Onget_ticketCompleted(object state) {
            if ((this.get_ticketCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.get_ticketCompleted(this, new get_ticketCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void get_ticketAsync(string api_key) {
            this.get_ticketAsync(api_key, null);
        }
        
        /// <remarks/>
        public void get_ticketAsync(string api_key, object userState) {
            if ((this.onBeginget_ticketDelegate == null)) {
                this.onBeginget_ticketDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBeginget_ticket);
            }
            if ((this.onEndget_ticketDelegate == null)) {
                this.onEndget_ticketDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndget_ticket);
            }
            if ((this.onget_ticketCompletedDelegate == null)) {
                this.onget_ticketCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onget_ticketCompleted);
            }
            base.InvokeAsync(this.onBeginget_ticketDelegate, new object[] {
                        api_key}, this.onEndget_ticketDelegate, this.onget_ticketCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string get_auth_token(out string auth_token, out SOAPUser user, string api_key, string ticket) {
            return base.Channel.get_auth_token(out auth_token, out user, api_key, ticket);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginget_auth_token(string api_key, string ticket, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginget_auth_token(api_key, ticket, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endget_auth_token(out string auth_token, out SOAPUser user, System.IAsyncResult result) {
            return base.Channel.Endget_auth_token(out auth_token, out user, result);
        }
        
        private System.IAsyncResult OnBeginget_auth_token(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string ticket = ((string)(inValues[1]));
            return this.Beginget_auth_token(api_key, ticket, callback, asyncState);
        }
        
        private object[] OnEndget_auth_token(System.IAsyncResult result) {
            string auth_token;
            SOAPUser user;
            string retVal = this.Endget_auth_token(out auth_token, out user, result);
            return new object[] {
                    auth_token,
                    user,
                    retVal};
        }
        
        private void Onget_auth_tokenCompleted(object state) {
            if ((this.get_auth_tokenCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.get_auth_tokenCompleted(this, new get_auth_tokenCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void get_auth_tokenAsync(string api_key, string ticket) {
            this.get_auth_tokenAsync(api_key, ticket, null);
        }
        
        /// <remarks/>
        public void get_auth_tokenAsync(string api_key, string ticket, object userState) {
            if ((this.onBeginget_auth_tokenDelegate == null)) {
                this.onBeginget_auth_tokenDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBeginget_auth_token);
            }
            if ((this.onEndget_auth_tokenDelegate == null)) {
                this.onEndget_auth_tokenDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndget_auth_token);
            }
            if ((this.onget_auth_tokenCompletedDelegate == null)) {
                this.onget_auth_tokenCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onget_auth_tokenCompleted);
            }
            base.InvokeAsync(this.onBeginget_auth_tokenDelegate, new object[] {
                        api_key,
                        ticket}, this.onEndget_auth_tokenDelegate, this.onget_auth_tokenCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string check_token(string api_key, ref string auth_token, out SOAPUser user) {
            return base.Channel.check_token(api_key, ref auth_token, out user);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Begincheck_token(string api_key, ref string auth_token, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Begincheck_token(api_key, ref auth_token, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endcheck_token(ref string auth_token, out SOAPUser user, System.IAsyncResult result) {
            return base.Channel.Endcheck_token(ref auth_token, out user, result);
        }
        
        private System.IAsyncResult OnBegincheck_token(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string auth_token = ((string)(inValues[1]));
            return this.Begincheck_token(api_key, ref auth_token, callback, asyncState);
        }
        
        private object[] OnEndcheck_token(System.IAsyncResult result) {
            string auth_token = this.GetDefaultValueForInitialization<string>();
            SOAPUser user;
            string retVal = this.Endcheck_token(ref auth_token, out user, result);
            return new object[] {
                    auth_token,
                    user,
                    retVal};
        }
        
        private void Oncheck_tokenCompleted(object state) {
            if ((this.check_tokenCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.check_tokenCompleted(this, new check_tokenCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void check_tokenAsync(string api_key, string auth_token) {
            this.check_tokenAsync(api_key, auth_token, null);
        }
        
        /// <remarks/>
        public void check_tokenAsync(string api_key, string auth_token, object userState) {
            if ((this.onBegincheck_tokenDelegate == null)) {
                this.onBegincheck_tokenDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBegincheck_token);
            }
            if ((this.onEndcheck_tokenDelegate == null)) {
                this.onEndcheck_tokenDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndcheck_token);
            }
            if ((this.oncheck_tokenCompletedDelegate == null)) {
                this.oncheck_tokenCompletedDelegate = new System.Threading.SendOrPostCallback(this.Oncheck_tokenCompleted);
            }
            base.InvokeAsync(this.onBegincheck_tokenDelegate, new object[] {
                        api_key,
                        auth_token}, this.onEndcheck_tokenDelegate, this.oncheck_tokenCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string register(out string auth_token, out SOAPUser user, string api_key, string login, string password) {
            return base.Channel.register(out auth_token, out user, api_key, login, password);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginregister(string api_key, string login, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginregister(api_key, login, password, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endregister(out string auth_token, out SOAPUser user, System.IAsyncResult result) {
            return base.Channel.Endregister(out auth_token, out user, result);
        }
        
        private System.IAsyncResult OnBeginregister(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string login = ((string)(inValues[1]));
            string password = ((string)(inValues[2]));
            return this.Beginregister(api_key, login, password, callback, asyncState);
        }
        
        private object[] OnEndregister(System.IAsyncResult result) {
            string auth_token;
            SOAPUser user;
            string retVal = this.Endregister(out auth_token, out user, result);
            return new object[] {
                    auth_token,
                    user,
                    retVal};
        }
        
        private void OnregisterCompleted(object state) {
            if ((this.registerCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.registerCompleted(this, new registerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void registerAsync(string api_key, string login, string password) {
            this.registerAsync(api_key, login, password, null);
        }
        
        /// <remarks/>
        public void registerAsync(string api_key, string login, string password, object userState) {
            if ((this.onBeginregisterDelegate == null)) {
                this.onBeginregisterDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBeginregister);
            }
            if ((this.onEndregisterDelegate == null)) {
                this.onEndregisterDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndregister);
            }
            if ((this.onregisterCompletedDelegate == null)) {
                this.onregisterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnregisterCompleted);
            }
            base.InvokeAsync(this.onBeginregisterDelegate, new object[] {
                        api_key,
                        login,
                        password}, this.onEndregisterDelegate, this.onregisterCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string register_new_user(out string auth_token, out SOAPUser user, string api_key, string login, string password) {
            return base.Channel.register_new_user(out auth_token, out user, api_key, login, password);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginregister_new_user(string api_key, string login, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginregister_new_user(api_key, login, password, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endregister_new_user(out string auth_token, out SOAPUser user, System.IAsyncResult result) {
            return base.Channel.Endregister_new_user(out auth_token, out user, result);
        }
        
        private System.IAsyncResult OnBeginregister_new_user(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string login = ((string)(inValues[1]));
            string password = ((string)(inValues[2]));
            return this.Beginregister_new_user(api_key, login, password, callback, asyncState);
        }
        
        private object[] OnEndregister_new_user(System.IAsyncResult result) {
            string auth_token;
            SOAPUser user;
            string retVal = this.Endregister_new_user(out auth_token, out user, result);
            return new object[] {
                    auth_token,
                    user,
                    retVal};
        }
        
        private void Onregister_new_userCompleted(object state) {
            if ((this.register_new_userCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.register_new_userCompleted(this, new register_new_userCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void register_new_userAsync(string api_key, string login, string password) {
            this.register_new_userAsync(api_key, login, password, null);
        }
        
        /// <remarks/>
        public void register_new_userAsync(string api_key, string login, string password, object userState) {
            if ((this.onBeginregister_new_userDelegate == null)) {
                this.onBeginregister_new_userDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBeginregister_new_user);
            }
            if ((this.onEndregister_new_userDelegate == null)) {
                this.onEndregister_new_userDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndregister_new_user);
            }
            if ((this.onregister_new_userCompletedDelegate == null)) {
                this.onregister_new_userCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onregister_new_userCompleted);
            }
            base.InvokeAsync(this.onBeginregister_new_userDelegate, new object[] {
                        api_key,
                        login,
                        password}, this.onEndregister_new_userDelegate, this.onregister_new_userCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string get_account_tree(out byte[] tree, string api_key, string auth_token, long folder_id, string[] @params) {
            return base.Channel.get_account_tree(out tree, api_key, auth_token, folder_id, @params);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginget_account_tree(string api_key, string auth_token, long folder_id, string[] @params, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginget_account_tree(api_key, auth_token, folder_id, @params, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endget_account_tree(out byte[] tree, System.IAsyncResult result) {
            return base.Channel.Endget_account_tree(out tree, result);
        }
        
        private System.IAsyncResult OnBeginget_account_tree(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string auth_token = ((string)(inValues[1]));
            long folder_id = ((long)(inValues[2]));
            string[] @params = ((string[])(inValues[3]));
            return this.Beginget_account_tree(api_key, auth_token, folder_id, @params, callback, asyncState);
        }
        
        private object[] OnEndget_account_tree(System.IAsyncResult result) {
            byte[] tree;
            string retVal = this.Endget_account_tree(out tree, result);
            return new object[] {
                    tree,
                    retVal};
        }
        
        private void Onget_account_treeCompleted(object state) {
            if ((this.get_account_treeCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.get_account_treeCompleted(this, new get_account_treeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void get_account_treeAsync(string api_key, string auth_token, long folder_id, string[] @params) {
            this.get_account_treeAsync(api_key, auth_token, folder_id, @params, null);
        }
        
        /// <remarks/>
        public void get_account_treeAsync(string api_key, string auth_token, long folder_id, string[] @params, object userState) {
            if ((this.onBeginget_account_treeDelegate == null)) {
                this.onBeginget_account_treeDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBeginget_account_tree);
            }
            if ((this.onEndget_account_treeDelegate == null)) {
                this.onEndget_account_treeDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndget_account_tree);
            }
            if ((this.onget_account_treeCompletedDelegate == null)) {
                this.onget_account_treeCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onget_account_treeCompleted);
            }
            base.InvokeAsync(this.onBeginget_account_treeDelegate, new object[] {
                        api_key,
                        auth_token,
                        folder_id,
                        @params}, this.onEndget_account_treeDelegate, this.onget_account_treeCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string export_tags(out byte[] tag_xml, string api_key, string auth_token) {
            return base.Channel.export_tags(out tag_xml, api_key, auth_token);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginexport_tags(string api_key, string auth_token, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginexport_tags(api_key, auth_token, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endexport_tags(out byte[] tag_xml, System.IAsyncResult result) {
            return base.Channel.Endexport_tags(out tag_xml, result);
        }
        
        private System.IAsyncResult OnBeginexport_tags(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string auth_token = ((string)(inValues[1]));
            return this.Beginexport_tags(api_key, auth_token, callback, asyncState);
        }
        
        private object[] OnEndexport_tags(System.IAsyncResult result) {
            byte[] tag_xml;
            string retVal = this.Endexport_tags(out tag_xml, result);
            return new object[] {
                    tag_xml,
                    retVal};
        }
        
        private void Onexport_tagsCompleted(object state) {
            if ((this.export_tagsCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.export_tagsCompleted(this, new export_tagsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void export_tagsAsync(string api_key, string auth_token) {
            this.export_tagsAsync(api_key, auth_token, null);
        }
        
        /// <remarks/>
        public void export_tagsAsync(string api_key, string auth_token, object userState) {
            if ((this.onBeginexport_tagsDelegate == null)) {
                this.onBeginexport_tagsDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBeginexport_tags);
            }
            if ((this.onEndexport_tagsDelegate == null)) {
                this.onEndexport_tagsDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndexport_tags);
            }
            if ((this.onexport_tagsCompletedDelegate == null)) {
                this.onexport_tagsCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onexport_tagsCompleted);
            }
            base.InvokeAsync(this.onBeginexport_tagsDelegate, new object[] {
                        api_key,
                        auth_token}, this.onEndexport_tagsDelegate, this.onexport_tagsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string create_folder(out SOAPFolder folder, string api_key, string auth_token, long parent_id, string name, long share) {
            return base.Channel.create_folder(out folder, api_key, auth_token, parent_id, name, share);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Begincreate_folder(string api_key, string auth_token, long parent_id, string name, long share, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Begincreate_folder(api_key, auth_token, parent_id, name, share, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endcreate_folder(out SOAPFolder folder, System.IAsyncResult result) {
            return base.Channel.Endcreate_folder(out folder, result);
        }
        
        private System.IAsyncResult OnBegincreate_folder(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string auth_token = ((string)(inValues[1]));
            long parent_id = ((long)(inValues[2]));
            string name = ((string)(inValues[3]));
            long share = ((long)(inValues[4]));
            return this.Begincreate_folder(api_key, auth_token, parent_id, name, share, callback, asyncState);
        }
        
        private object[] OnEndcreate_folder(System.IAsyncResult result) {
            SOAPFolder folder;
            string retVal = this.Endcreate_folder(out folder, result);
            return new object[] {
                    folder,
                    retVal};
        }
        
        private void Oncreate_folderCompleted(object state) {
            if ((this.create_folderCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.create_folderCompleted(this, new create_folderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void create_folderAsync(string api_key, string auth_token, long parent_id, string name, long share) {
            this.create_folderAsync(api_key, auth_token, parent_id, name, share, null);
        }
        
        /// <remarks/>
        public void create_folderAsync(string api_key, string auth_token, long parent_id, string name, long share, object userState) {
            if ((this.onBegincreate_folderDelegate == null)) {
                this.onBegincreate_folderDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBegincreate_folder);
            }
            if ((this.onEndcreate_folderDelegate == null)) {
                this.onEndcreate_folderDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndcreate_folder);
            }
            if ((this.oncreate_folderCompletedDelegate == null)) {
                this.oncreate_folderCompletedDelegate = new System.Threading.SendOrPostCallback(this.Oncreate_folderCompleted);
            }
            base.InvokeAsync(this.onBegincreate_folderDelegate, new object[] {
                        api_key,
                        auth_token,
                        parent_id,
                        name,
                        share}, this.onEndcreate_folderDelegate, this.oncreate_folderCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string copy(string api_key, string auth_token, string target, long target_id, long destination_id) {
            return base.Channel.copy(api_key, auth_token, target, target_id, destination_id);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Begincopy(string api_key, string auth_token, string target, long target_id, long destination_id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Begincopy(api_key, auth_token, target, target_id, destination_id, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endcopy(System.IAsyncResult result) {
            return base.Channel.Endcopy(result);
        }
        
        private System.IAsyncResult OnBegincopy(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string auth_token = ((string)(inValues[1]));
            string target = ((string)(inValues[2]));
            long target_id = ((long)(inValues[3]));
            long destination_id = ((long)(inValues[4]));
            return this.Begincopy(api_key, auth_token, target, target_id, destination_id, callback, asyncState);
        }
        
        private object[] OnEndcopy(System.IAsyncResult result) {
            string retVal = this.Endcopy(result);
            return new object[] {
                    retVal};
        }
        
        private void OncopyCompleted(object state) {
            if ((this.copyCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.copyCompleted(this, new copyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void copyAsync(string api_key, string auth_token, string target, long target_id, long destination_id) {
            this.copyAsync(api_key, auth_token, target, target_id, destination_id, null);
        }
        
        /// <remarks/>
        public void copyAsync(string api_key, string auth_token, string target, long target_id, long destination_id, object userState) {
            if ((this.onBegincopyDelegate == null)) {
                this.onBegincopyDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBegincopy);
            }
            if ((this.onEndcopyDelegate == null)) {
                this.onEndcopyDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndcopy);
            }
            if ((this.oncopyCompletedDelegate == null)) {
                this.oncopyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncopyCompleted);
            }
            base.InvokeAsync(this.onBegincopyDelegate, new object[] {
                        api_key,
                        auth_token,
                        target,
                        target_id,
                        destination_id}, this.onEndcopyDelegate, this.oncopyCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string move(string api_key, string auth_token, string target, long target_id, long destination_id) {
            return base.Channel.move(api_key, auth_token, target, target_id, destination_id);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmove(string api_key, string auth_token, string target, long target_id, long destination_id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginmove(api_key, auth_token, target, target_id, destination_id, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endmove(System.IAsyncResult result) {
            return base.Channel.Endmove(result);
        }
        
        private System.IAsyncResult OnBeginmove(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string auth_token = ((string)(inValues[1]));
            string target = ((string)(inValues[2]));
            long target_id = ((long)(inValues[3]));
            long destination_id = ((long)(inValues[4]));
            return this.Beginmove(api_key, auth_token, target, target_id, destination_id, callback, asyncState);
        }
        
        private object[] OnEndmove(System.IAsyncResult result) {
            string retVal = this.Endmove(result);
            return new object[] {
                    retVal};
        }
        
        private void OnmoveCompleted(object state) {
            if ((this.moveCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.moveCompleted(this, new moveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void moveAsync(string api_key, string auth_token, string target, long target_id, long destination_id) {
            this.moveAsync(api_key, auth_token, target, target_id, destination_id, null);
        }
        
        /// <remarks/>
        public void moveAsync(string api_key, string auth_token, string target, long target_id, long destination_id, object userState) {
            if ((this.onBeginmoveDelegate == null)) {
                this.onBeginmoveDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBeginmove);
            }
            if ((this.onEndmoveDelegate == null)) {
                this.onEndmoveDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndmove);
            }
            if ((this.onmoveCompletedDelegate == null)) {
                this.onmoveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnmoveCompleted);
            }
            base.InvokeAsync(this.onBeginmoveDelegate, new object[] {
                        api_key,
                        auth_token,
                        target,
                        target_id,
                        destination_id}, this.onEndmoveDelegate, this.onmoveCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string rename(string api_key, string auth_token, string target, long target_id, string new_name) {
            return base.Channel.rename(api_key, auth_token, target, target_id, new_name);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginrename(string api_key, string auth_token, string target, long target_id, string new_name, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginrename(api_key, auth_token, target, target_id, new_name, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endrename(System.IAsyncResult result) {
            return base.Channel.Endrename(result);
        }
        
        private System.IAsyncResult OnBeginrename(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string auth_token = ((string)(inValues[1]));
            string target = ((string)(inValues[2]));
            long target_id = ((long)(inValues[3]));
            string new_name = ((string)(inValues[4]));
            return this.Beginrename(api_key, auth_token, target, target_id, new_name, callback, asyncState);
        }
        
        private object[] OnEndrename(System.IAsyncResult result) {
            string retVal = this.Endrename(result);
            return new object[] {
                    retVal};
        }
        
        private void OnrenameCompleted(object state) {
            if ((this.renameCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.renameCompleted(this, new renameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void renameAsync(string api_key, string auth_token, string target, long target_id, string new_name) {
            this.renameAsync(api_key, auth_token, target, target_id, new_name, null);
        }
        
        /// <remarks/>
        public void renameAsync(string api_key, string auth_token, string target, long target_id, string new_name, object userState) {
            if ((this.onBeginrenameDelegate == null)) {
                this.onBeginrenameDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBeginrename);
            }
            if ((this.onEndrenameDelegate == null)) {
                this.onEndrenameDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndrename);
            }
            if ((this.onrenameCompletedDelegate == null)) {
                this.onrenameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrenameCompleted);
            }
            base.InvokeAsync(this.onBeginrenameDelegate, new object[] {
                        api_key,
                        auth_token,
                        target,
                        target_id,
                        new_name}, this.onEndrenameDelegate, this.onrenameCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string delete(string api_key, string auth_token, string target, long target_id) {
            return base.Channel.delete(api_key, auth_token, target, target_id);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Begindelete(string api_key, string auth_token, string target, long target_id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Begindelete(api_key, auth_token, target, target_id, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Enddelete(System.IAsyncResult result) {
            return base.Channel.Enddelete(result);
        }
        
        private System.IAsyncResult OnBegindelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string auth_token = ((string)(inValues[1]));
            string target = ((string)(inValues[2]));
            long target_id = ((long)(inValues[3]));
            return this.Begindelete(api_key, auth_token, target, target_id, callback, asyncState);
        }
        
        private object[] OnEnddelete(System.IAsyncResult result) {
            string retVal = this.Enddelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OndeleteCompleted(object state) {
            if ((this.deleteCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteCompleted(this, new deleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void deleteAsync(string api_key, string auth_token, string target, long target_id) {
            this.deleteAsync(api_key, auth_token, target, target_id, null);
        }
        
        /// <remarks/>
        public void deleteAsync(string api_key, string auth_token, string target, long target_id, object userState) {
            if ((this.onBegindeleteDelegate == null)) {
                this.onBegindeleteDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBegindelete);
            }
            if ((this.onEnddeleteDelegate == null)) {
                this.onEnddeleteDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEnddelete);
            }
            if ((this.ondeleteCompletedDelegate == null)) {
                this.ondeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteCompleted);
            }
            base.InvokeAsync(this.onBegindeleteDelegate, new object[] {
                        api_key,
                        auth_token,
                        target,
                        target_id}, this.onEnddeleteDelegate, this.ondeleteCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string public_share(out string public_name, string api_key, string auth_token, string target, long target_id, string password, string message, string[] emails) {
            return base.Channel.public_share(out public_name, api_key, auth_token, target, target_id, password, message, emails);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginpublic_share(string api_key, string auth_token, string target, long target_id, string password, string message, string[] emails, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginpublic_share(api_key, auth_token, target, target_id, password, message, emails, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endpublic_share(out string public_name, System.IAsyncResult result) {
            return base.Channel.Endpublic_share(out public_name, result);
        }
        
        private System.IAsyncResult OnBeginpublic_share(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string auth_token = ((string)(inValues[1]));
            string target = ((string)(inValues[2]));
            long target_id = ((long)(inValues[3]));
            string password = ((string)(inValues[4]));
            string message = ((string)(inValues[5]));
            string[] emails = ((string[])(inValues[6]));
            return this.Beginpublic_share(api_key, auth_token, target, target_id, password, message, emails, callback, asyncState);
        }
        
        private object[] OnEndpublic_share(System.IAsyncResult result) {
            string public_name;
            string retVal = this.Endpublic_share(out public_name, result);
            return new object[] {
                    public_name,
                    retVal};
        }
        
        private void Onpublic_shareCompleted(object state) {
            if ((this.public_shareCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.public_shareCompleted(this, new public_shareCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void public_shareAsync(string api_key, string auth_token, string target, long target_id, string password, string message, string[] emails) {
            this.public_shareAsync(api_key, auth_token, target, target_id, password, message, emails, null);
        }
        
        /// <remarks/>
        public void public_shareAsync(string api_key, string auth_token, string target, long target_id, string password, string message, string[] emails, object userState) {
            if ((this.onBeginpublic_shareDelegate == null)) {
                this.onBeginpublic_shareDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBeginpublic_share);
            }
            if ((this.onEndpublic_shareDelegate == null)) {
                this.onEndpublic_shareDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndpublic_share);
            }
            if ((this.onpublic_shareCompletedDelegate == null)) {
                this.onpublic_shareCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onpublic_shareCompleted);
            }
            base.InvokeAsync(this.onBeginpublic_shareDelegate, new object[] {
                        api_key,
                        auth_token,
                        target,
                        target_id,
                        password,
                        message,
                        emails}, this.onEndpublic_shareDelegate, this.onpublic_shareCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string public_unshare(string api_key, string auth_token, string target, long target_id) {
            return base.Channel.public_unshare(api_key, auth_token, target, target_id);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginpublic_unshare(string api_key, string auth_token, string target, long target_id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginpublic_unshare(api_key, auth_token, target, target_id, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endpublic_unshare(System.IAsyncResult result) {
            return base.Channel.Endpublic_unshare(result);
        }
        
        private System.IAsyncResult OnBeginpublic_unshare(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string auth_token = ((string)(inValues[1]));
            string target = ((string)(inValues[2]));
            long target_id = ((long)(inValues[3]));
            return this.Beginpublic_unshare(api_key, auth_token, target, target_id, callback, asyncState);
        }
        
        private object[] OnEndpublic_unshare(System.IAsyncResult result) {
            string retVal = this.Endpublic_unshare(result);
            return new object[] {
                    retVal};
        }
        
        private void Onpublic_unshareCompleted(object state) {
            if ((this.public_unshareCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.public_unshareCompleted(this, new public_unshareCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void public_unshareAsync(string api_key, string auth_token, string target, long target_id) {
            this.public_unshareAsync(api_key, auth_token, target, target_id, null);
        }
        
        /// <remarks/>
        public void public_unshareAsync(string api_key, string auth_token, string target, long target_id, object userState) {
            if ((this.onBeginpublic_unshareDelegate == null)) {
                this.onBeginpublic_unshareDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBeginpublic_unshare);
            }
            if ((this.onEndpublic_unshareDelegate == null)) {
                this.onEndpublic_unshareDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndpublic_unshare);
            }
            if ((this.onpublic_unshareCompletedDelegate == null)) {
                this.onpublic_unshareCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onpublic_unshareCompleted);
            }
            base.InvokeAsync(this.onBeginpublic_unshareDelegate, new object[] {
                        api_key,
                        auth_token,
                        target,
                        target_id}, this.onEndpublic_unshareDelegate, this.onpublic_unshareCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string private_share(string api_key, string auth_token, string target, long target_id, string[] emails, string message, bool notify) {
            return base.Channel.private_share(api_key, auth_token, target, target_id, emails, message, notify);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginprivate_share(string api_key, string auth_token, string target, long target_id, string[] emails, string message, bool notify, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginprivate_share(api_key, auth_token, target, target_id, emails, message, notify, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endprivate_share(System.IAsyncResult result) {
            return base.Channel.Endprivate_share(result);
        }
        
        private System.IAsyncResult OnBeginprivate_share(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string auth_token = ((string)(inValues[1]));
            string target = ((string)(inValues[2]));
            long target_id = ((long)(inValues[3]));
            string[] emails = ((string[])(inValues[4]));
            string message = ((string)(inValues[5]));
            bool notify = ((bool)(inValues[6]));
            return this.Beginprivate_share(api_key, auth_token, target, target_id, emails, message, notify, callback, asyncState);
        }
        
        private object[] OnEndprivate_share(System.IAsyncResult result) {
            string retVal = this.Endprivate_share(result);
            return new object[] {
                    retVal};
        }
        
        private void Onprivate_shareCompleted(object state) {
            if ((this.private_shareCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.private_shareCompleted(this, new private_shareCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void private_shareAsync(string api_key, string auth_token, string target, long target_id, string[] emails, string message, bool notify) {
            this.private_shareAsync(api_key, auth_token, target, target_id, emails, message, notify, null);
        }
        
        /// <remarks/>
        public void private_shareAsync(string api_key, string auth_token, string target, long target_id, string[] emails, string message, bool notify, object userState) {
            if ((this.onBeginprivate_shareDelegate == null)) {
                this.onBeginprivate_shareDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBeginprivate_share);
            }
            if ((this.onEndprivate_shareDelegate == null)) {
                this.onEndprivate_shareDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndprivate_share);
            }
            if ((this.onprivate_shareCompletedDelegate == null)) {
                this.onprivate_shareCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onprivate_shareCompleted);
            }
            base.InvokeAsync(this.onBeginprivate_shareDelegate, new object[] {
                        api_key,
                        auth_token,
                        target,
                        target_id,
                        emails,
                        message,
                        notify}, this.onEndprivate_shareDelegate, this.onprivate_shareCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string add_to_mybox(string api_key, string auth_token, long file_id, string public_name, long folder_id, string tags) {
            return base.Channel.add_to_mybox(api_key, auth_token, file_id, public_name, folder_id, tags);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginadd_to_mybox(string api_key, string auth_token, long file_id, string public_name, long folder_id, string tags, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginadd_to_mybox(api_key, auth_token, file_id, public_name, folder_id, tags, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endadd_to_mybox(System.IAsyncResult result) {
            return base.Channel.Endadd_to_mybox(result);
        }
        
        private System.IAsyncResult OnBeginadd_to_mybox(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string auth_token = ((string)(inValues[1]));
            long file_id = ((long)(inValues[2]));
            string public_name = ((string)(inValues[3]));
            long folder_id = ((long)(inValues[4]));
            string tags = ((string)(inValues[5]));
            return this.Beginadd_to_mybox(api_key, auth_token, file_id, public_name, folder_id, tags, callback, asyncState);
        }
        
        private object[] OnEndadd_to_mybox(System.IAsyncResult result) {
            string retVal = this.Endadd_to_mybox(result);
            return new object[] {
                    retVal};
        }
        
        private void Onadd_to_myboxCompleted(object state) {
            if ((this.add_to_myboxCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.add_to_myboxCompleted(this, new add_to_myboxCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void add_to_myboxAsync(string api_key, string auth_token, long file_id, string public_name, long folder_id, string tags) {
            this.add_to_myboxAsync(api_key, auth_token, file_id, public_name, folder_id, tags, null);
        }
        
        /// <remarks/>
        public void add_to_myboxAsync(string api_key, string auth_token, long file_id, string public_name, long folder_id, string tags, object userState) {
            if ((this.onBeginadd_to_myboxDelegate == null)) {
                this.onBeginadd_to_myboxDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBeginadd_to_mybox);
            }
            if ((this.onEndadd_to_myboxDelegate == null)) {
                this.onEndadd_to_myboxDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndadd_to_mybox);
            }
            if ((this.onadd_to_myboxCompletedDelegate == null)) {
                this.onadd_to_myboxCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onadd_to_myboxCompleted);
            }
            base.InvokeAsync(this.onBeginadd_to_myboxDelegate, new object[] {
                        api_key,
                        auth_token,
                        file_id,
                        public_name,
                        folder_id,
                        tags}, this.onEndadd_to_myboxDelegate, this.onadd_to_myboxCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string box_add_node(string api_key, string auth_token, long box_id, string target, long target_id) {
            return base.Channel.box_add_node(api_key, auth_token, box_id, target, target_id);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginbox_add_node(string api_key, string auth_token, long box_id, string target, long target_id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginbox_add_node(api_key, auth_token, box_id, target, target_id, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endbox_add_node(System.IAsyncResult result) {
            return base.Channel.Endbox_add_node(result);
        }
        
        private System.IAsyncResult OnBeginbox_add_node(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string auth_token = ((string)(inValues[1]));
            long box_id = ((long)(inValues[2]));
            string target = ((string)(inValues[3]));
            long target_id = ((long)(inValues[4]));
            return this.Beginbox_add_node(api_key, auth_token, box_id, target, target_id, callback, asyncState);
        }
        
        private object[] OnEndbox_add_node(System.IAsyncResult result) {
            string retVal = this.Endbox_add_node(result);
            return new object[] {
                    retVal};
        }
        
        private void Onbox_add_nodeCompleted(object state) {
            if ((this.box_add_nodeCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.box_add_nodeCompleted(this, new box_add_nodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void box_add_nodeAsync(string api_key, string auth_token, long box_id, string target, long target_id) {
            this.box_add_nodeAsync(api_key, auth_token, box_id, target, target_id, null);
        }
        
        /// <remarks/>
        public void box_add_nodeAsync(string api_key, string auth_token, long box_id, string target, long target_id, object userState) {
            if ((this.onBeginbox_add_nodeDelegate == null)) {
                this.onBeginbox_add_nodeDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBeginbox_add_node);
            }
            if ((this.onEndbox_add_nodeDelegate == null)) {
                this.onEndbox_add_nodeDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndbox_add_node);
            }
            if ((this.onbox_add_nodeCompletedDelegate == null)) {
                this.onbox_add_nodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onbox_add_nodeCompleted);
            }
            base.InvokeAsync(this.onBeginbox_add_nodeDelegate, new object[] {
                        api_key,
                        auth_token,
                        box_id,
                        target,
                        target_id}, this.onEndbox_add_nodeDelegate, this.onbox_add_nodeCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string add_to_tag(string api_key, string auth_token, string[] tags, string target, long target_id) {
            return base.Channel.add_to_tag(api_key, auth_token, tags, target, target_id);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginadd_to_tag(string api_key, string auth_token, string[] tags, string target, long target_id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginadd_to_tag(api_key, auth_token, tags, target, target_id, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endadd_to_tag(System.IAsyncResult result) {
            return base.Channel.Endadd_to_tag(result);
        }
        
        private System.IAsyncResult OnBeginadd_to_tag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string auth_token = ((string)(inValues[1]));
            string[] tags = ((string[])(inValues[2]));
            string target = ((string)(inValues[3]));
            long target_id = ((long)(inValues[4]));
            return this.Beginadd_to_tag(api_key, auth_token, tags, target, target_id, callback, asyncState);
        }
        
        private object[] OnEndadd_to_tag(System.IAsyncResult result) {
            string retVal = this.Endadd_to_tag(result);
            return new object[] {
                    retVal};
        }
        
        private void Onadd_to_tagCompleted(object state) {
            if ((this.add_to_tagCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.add_to_tagCompleted(this, new add_to_tagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void add_to_tagAsync(string api_key, string auth_token, string[] tags, string target, long target_id) {
            this.add_to_tagAsync(api_key, auth_token, tags, target, target_id, null);
        }
        
        /// <remarks/>
        public void add_to_tagAsync(string api_key, string auth_token, string[] tags, string target, long target_id, object userState) {
            if ((this.onBeginadd_to_tagDelegate == null)) {
                this.onBeginadd_to_tagDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBeginadd_to_tag);
            }
            if ((this.onEndadd_to_tagDelegate == null)) {
                this.onEndadd_to_tagDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndadd_to_tag);
            }
            if ((this.onadd_to_tagCompletedDelegate == null)) {
                this.onadd_to_tagCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onadd_to_tagCompleted);
            }
            base.InvokeAsync(this.onBeginadd_to_tagDelegate, new object[] {
                        api_key,
                        auth_token,
                        tags,
                        target,
                        target_id}, this.onEndadd_to_tagDelegate, this.onadd_to_tagCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string email_shared(string api_key, string shared_name, string[] emails, string message, string from_email) {
            return base.Channel.email_shared(api_key, shared_name, emails, message, from_email);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginemail_shared(string api_key, string shared_name, string[] emails, string message, string from_email, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginemail_shared(api_key, shared_name, emails, message, from_email, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endemail_shared(System.IAsyncResult result) {
            return base.Channel.Endemail_shared(result);
        }
        
        private System.IAsyncResult OnBeginemail_shared(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string shared_name = ((string)(inValues[1]));
            string[] emails = ((string[])(inValues[2]));
            string message = ((string)(inValues[3]));
            string from_email = ((string)(inValues[4]));
            return this.Beginemail_shared(api_key, shared_name, emails, message, from_email, callback, asyncState);
        }
        
        private object[] OnEndemail_shared(System.IAsyncResult result) {
            string retVal = this.Endemail_shared(result);
            return new object[] {
                    retVal};
        }
        
        private void Onemail_sharedCompleted(object state) {
            if ((this.email_sharedCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.email_sharedCompleted(this, new email_sharedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void email_sharedAsync(string api_key, string shared_name, string[] emails, string message, string from_email) {
            this.email_sharedAsync(api_key, shared_name, emails, message, from_email, null);
        }
        
        /// <remarks/>
        public void email_sharedAsync(string api_key, string shared_name, string[] emails, string message, string from_email, object userState) {
            if ((this.onBeginemail_sharedDelegate == null)) {
                this.onBeginemail_sharedDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBeginemail_shared);
            }
            if ((this.onEndemail_sharedDelegate == null)) {
                this.onEndemail_sharedDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndemail_shared);
            }
            if ((this.onemail_sharedCompletedDelegate == null)) {
                this.onemail_sharedCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onemail_sharedCompleted);
            }
            base.InvokeAsync(this.onBeginemail_sharedDelegate, new object[] {
                        api_key,
                        shared_name,
                        emails,
                        message,
                        from_email}, this.onEndemail_sharedDelegate, this.onemail_sharedCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string get_public_folder_tree(out byte[] tree, string api_key, string public_name, string password, string[] @params) {
            return base.Channel.get_public_folder_tree(out tree, api_key, public_name, password, @params);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginget_public_folder_tree(string api_key, string public_name, string password, string[] @params, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginget_public_folder_tree(api_key, public_name, password, @params, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endget_public_folder_tree(out byte[] tree, System.IAsyncResult result) {
            return base.Channel.Endget_public_folder_tree(out tree, result);
        }
        
        private System.IAsyncResult OnBeginget_public_folder_tree(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string public_name = ((string)(inValues[1]));
            string password = ((string)(inValues[2]));
            string[] @params = ((string[])(inValues[3]));
            return this.Beginget_public_folder_tree(api_key, public_name, password, @params, callback, asyncState);
        }
        
        private object[] OnEndget_public_folder_tree(System.IAsyncResult result) {
            byte[] tree;
            string retVal = this.Endget_public_folder_tree(out tree, result);
            return new object[] {
                    tree,
                    retVal};
        }
        
        private void Onget_public_folder_treeCompleted(object state) {
            if ((this.get_public_folder_treeCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.get_public_folder_treeCompleted(this, new get_public_folder_treeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void get_public_folder_treeAsync(string api_key, string public_name, string password, string[] @params) {
            this.get_public_folder_treeAsync(api_key, public_name, password, @params, null);
        }
        
        /// <remarks/>
        public void get_public_folder_treeAsync(string api_key, string public_name, string password, string[] @params, object userState) {
            if ((this.onBeginget_public_folder_treeDelegate == null)) {
                this.onBeginget_public_folder_treeDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBeginget_public_folder_tree);
            }
            if ((this.onEndget_public_folder_treeDelegate == null)) {
                this.onEndget_public_folder_treeDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndget_public_folder_tree);
            }
            if ((this.onget_public_folder_treeCompletedDelegate == null)) {
                this.onget_public_folder_treeCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onget_public_folder_treeCompleted);
            }
            base.InvokeAsync(this.onBeginget_public_folder_treeDelegate, new object[] {
                        api_key,
                        public_name,
                        password,
                        @params}, this.onEndget_public_folder_treeDelegate, this.onget_public_folder_treeCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string add_to_public_folder(string api_key, string auth_token, string public_name, string password, string target, long target_id) {
            return base.Channel.add_to_public_folder(api_key, auth_token, public_name, password, target, target_id);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginadd_to_public_folder(string api_key, string auth_token, string public_name, string password, string target, long target_id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginadd_to_public_folder(api_key, auth_token, public_name, password, target, target_id, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endadd_to_public_folder(System.IAsyncResult result) {
            return base.Channel.Endadd_to_public_folder(result);
        }
        
        private System.IAsyncResult OnBeginadd_to_public_folder(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string auth_token = ((string)(inValues[1]));
            string public_name = ((string)(inValues[2]));
            string password = ((string)(inValues[3]));
            string target = ((string)(inValues[4]));
            long target_id = ((long)(inValues[5]));
            return this.Beginadd_to_public_folder(api_key, auth_token, public_name, password, target, target_id, callback, asyncState);
        }
        
        private object[] OnEndadd_to_public_folder(System.IAsyncResult result) {
            string retVal = this.Endadd_to_public_folder(result);
            return new object[] {
                    retVal};
        }
        
        private void Onadd_to_public_folderCompleted(object state) {
            if ((this.add_to_public_folderCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.add_to_public_folderCompleted(this, new add_to_public_folderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void add_to_public_folderAsync(string api_key, string auth_token, string public_name, string password, string target, long target_id) {
            this.add_to_public_folderAsync(api_key, auth_token, public_name, password, target, target_id, null);
        }
        
        /// <remarks/>
        public void add_to_public_folderAsync(string api_key, string auth_token, string public_name, string password, string target, long target_id, object userState) {
            if ((this.onBeginadd_to_public_folderDelegate == null)) {
                this.onBeginadd_to_public_folderDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBeginadd_to_public_folder);
            }
            if ((this.onEndadd_to_public_folderDelegate == null)) {
                this.onEndadd_to_public_folderDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndadd_to_public_folder);
            }
            if ((this.onadd_to_public_folderCompletedDelegate == null)) {
                this.onadd_to_public_folderCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onadd_to_public_folderCompleted);
            }
            base.InvokeAsync(this.onBeginadd_to_public_folderDelegate, new object[] {
                        api_key,
                        auth_token,
                        public_name,
                        password,
                        target,
                        target_id}, this.onEndadd_to_public_folderDelegate, this.onadd_to_public_folderCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string verify_registration_email(string api_key, string login) {
            return base.Channel.verify_registration_email(api_key, login);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginverify_registration_email(string api_key, string login, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginverify_registration_email(api_key, login, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endverify_registration_email(System.IAsyncResult result) {
            return base.Channel.Endverify_registration_email(result);
        }
        
        private System.IAsyncResult OnBeginverify_registration_email(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string login = ((string)(inValues[1]));
            return this.Beginverify_registration_email(api_key, login, callback, asyncState);
        }
        
        private object[] OnEndverify_registration_email(System.IAsyncResult result) {
            string retVal = this.Endverify_registration_email(result);
            return new object[] {
                    retVal};
        }
        
        private void Onverify_registration_emailCompleted(object state) {
            if ((this.verify_registration_emailCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.verify_registration_emailCompleted(this, new verify_registration_emailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void verify_registration_emailAsync(string api_key, string login) {
            this.verify_registration_emailAsync(api_key, login, null);
        }
        
        /// <remarks/>
        public void verify_registration_emailAsync(string api_key, string login, object userState) {
            if ((this.onBeginverify_registration_emailDelegate == null)) {
                this.onBeginverify_registration_emailDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBeginverify_registration_email);
            }
            if ((this.onEndverify_registration_emailDelegate == null)) {
                this.onEndverify_registration_emailDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndverify_registration_email);
            }
            if ((this.onverify_registration_emailCompletedDelegate == null)) {
                this.onverify_registration_emailCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onverify_registration_emailCompleted);
            }
            base.InvokeAsync(this.onBeginverify_registration_emailDelegate, new object[] {
                        api_key,
                        login}, this.onEndverify_registration_emailDelegate, this.onverify_registration_emailCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string get_file_info(out SOAPFileInfo info, string api_key, string auth_token, long file_id) {
            return base.Channel.get_file_info(out info, api_key, auth_token, file_id);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginget_file_info(string api_key, string auth_token, long file_id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginget_file_info(api_key, auth_token, file_id, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endget_file_info(out SOAPFileInfo info, System.IAsyncResult result) {
            return base.Channel.Endget_file_info(out info, result);
        }
        
        private System.IAsyncResult OnBeginget_file_info(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string auth_token = ((string)(inValues[1]));
            long file_id = ((long)(inValues[2]));
            return this.Beginget_file_info(api_key, auth_token, file_id, callback, asyncState);
        }
        
        private object[] OnEndget_file_info(System.IAsyncResult result) {
            SOAPFileInfo info;
            string retVal = this.Endget_file_info(out info, result);
            return new object[] {
                    info,
                    retVal};
        }
        
        private void Onget_file_infoCompleted(object state) {
            if ((this.get_file_infoCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.get_file_infoCompleted(this, new get_file_infoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void get_file_infoAsync(string api_key, string auth_token, long file_id) {
            this.get_file_infoAsync(api_key, auth_token, file_id, null);
        }
        
        /// <remarks/>
        public void get_file_infoAsync(string api_key, string auth_token, long file_id, object userState) {
            if ((this.onBeginget_file_infoDelegate == null)) {
                this.onBeginget_file_infoDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBeginget_file_info);
            }
            if ((this.onEndget_file_infoDelegate == null)) {
                this.onEndget_file_infoDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndget_file_info);
            }
            if ((this.onget_file_infoCompletedDelegate == null)) {
                this.onget_file_infoCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onget_file_infoCompleted);
            }
            base.InvokeAsync(this.onBeginget_file_infoDelegate, new object[] {
                        api_key,
                        auth_token,
                        file_id}, this.onEndget_file_infoDelegate, this.onget_file_infoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string set_description(string api_key, string auth_token, string target, long target_id, string description) {
            return base.Channel.set_description(api_key, auth_token, target, target_id, description);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginset_description(string api_key, string auth_token, string target, long target_id, string description, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginset_description(api_key, auth_token, target, target_id, description, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endset_description(System.IAsyncResult result) {
            return base.Channel.Endset_description(result);
        }
        
        private System.IAsyncResult OnBeginset_description(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string auth_token = ((string)(inValues[1]));
            string target = ((string)(inValues[2]));
            long target_id = ((long)(inValues[3]));
            string description = ((string)(inValues[4]));
            return this.Beginset_description(api_key, auth_token, target, target_id, description, callback, asyncState);
        }
        
        private object[] OnEndset_description(System.IAsyncResult result) {
            string retVal = this.Endset_description(result);
            return new object[] {
                    retVal};
        }
        
        private void Onset_descriptionCompleted(object state) {
            if ((this.set_descriptionCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.set_descriptionCompleted(this, new set_descriptionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void set_descriptionAsync(string api_key, string auth_token, string target, long target_id, string description) {
            this.set_descriptionAsync(api_key, auth_token, target, target_id, description, null);
        }
        
        /// <remarks/>
        public void set_descriptionAsync(string api_key, string auth_token, string target, long target_id, string description, object userState) {
            if ((this.onBeginset_descriptionDelegate == null)) {
                this.onBeginset_descriptionDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBeginset_description);
            }
            if ((this.onEndset_descriptionDelegate == null)) {
                this.onEndset_descriptionDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndset_description);
            }
            if ((this.onset_descriptionCompletedDelegate == null)) {
                this.onset_descriptionCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onset_descriptionCompleted);
            }
            base.InvokeAsync(this.onBeginset_descriptionDelegate, new object[] {
                        api_key,
                        auth_token,
                        target,
                        target_id,
                        description}, this.onEndset_descriptionDelegate, this.onset_descriptionCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string register_new_user_name(out string auth_token, out SOAPUser user, string api_key, string login, string password, string name) {
            return base.Channel.register_new_user_name(out auth_token, out user, api_key, login, password, name);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginregister_new_user_name(string api_key, string login, string password, string name, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginregister_new_user_name(api_key, login, password, name, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endregister_new_user_name(out string auth_token, out SOAPUser user, System.IAsyncResult result) {
            return base.Channel.Endregister_new_user_name(out auth_token, out user, result);
        }
        
        private System.IAsyncResult OnBeginregister_new_user_name(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string login = ((string)(inValues[1]));
            string password = ((string)(inValues[2]));
            string name = ((string)(inValues[3]));
            return this.Beginregister_new_user_name(api_key, login, password, name, callback, asyncState);
        }
        
        private object[] OnEndregister_new_user_name(System.IAsyncResult result) {
            string auth_token;
            SOAPUser user;
            string retVal = this.Endregister_new_user_name(out auth_token, out user, result);
            return new object[] {
                    auth_token,
                    user,
                    retVal};
        }
        
        private void Onregister_new_user_nameCompleted(object state) {
            if ((this.register_new_user_nameCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.register_new_user_nameCompleted(this, new register_new_user_nameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void register_new_user_nameAsync(string api_key, string login, string password, string name) {
            this.register_new_user_nameAsync(api_key, login, password, name, null);
        }
        
        /// <remarks/>
        public void register_new_user_nameAsync(string api_key, string login, string password, string name, object userState) {
            if ((this.onBeginregister_new_user_nameDelegate == null)) {
                this.onBeginregister_new_user_nameDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBeginregister_new_user_name);
            }
            if ((this.onEndregister_new_user_nameDelegate == null)) {
                this.onEndregister_new_user_nameDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndregister_new_user_name);
            }
            if ((this.onregister_new_user_nameCompletedDelegate == null)) {
                this.onregister_new_user_nameCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onregister_new_user_nameCompleted);
            }
            base.InvokeAsync(this.onBeginregister_new_user_nameDelegate, new object[] {
                        api_key,
                        login,
                        password,
                        name}, this.onEndregister_new_user_nameDelegate, this.onregister_new_user_nameCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string register_paid_user(out string auth_token, out SOAPUser user, string api_key, string login, string password, string name, string plan, string period, string credit_card_first_name, string credit_card_last_name, string credit_card_street_address, string credit_card_zip, string credit_card_country, string credit_card_number, string credit_card_cvv, string credit_card_exp_date) {
            return base.Channel.register_paid_user(out auth_token, out user, api_key, login, password, name, plan, period, credit_card_first_name, credit_card_last_name, credit_card_street_address, credit_card_zip, credit_card_country, credit_card_number, credit_card_cvv, credit_card_exp_date);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginregister_paid_user(string api_key, string login, string password, string name, string plan, string period, string credit_card_first_name, string credit_card_last_name, string credit_card_street_address, string credit_card_zip, string credit_card_country, string credit_card_number, string credit_card_cvv, string credit_card_exp_date, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginregister_paid_user(api_key, login, password, name, plan, period, credit_card_first_name, credit_card_last_name, credit_card_street_address, credit_card_zip, credit_card_country, credit_card_number, credit_card_cvv, credit_card_exp_date, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endregister_paid_user(out string auth_token, out SOAPUser user, System.IAsyncResult result) {
            return base.Channel.Endregister_paid_user(out auth_token, out user, result);
        }
        
        private System.IAsyncResult OnBeginregister_paid_user(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string login = ((string)(inValues[1]));
            string password = ((string)(inValues[2]));
            string name = ((string)(inValues[3]));
            string plan = ((string)(inValues[4]));
            string period = ((string)(inValues[5]));
            string credit_card_first_name = ((string)(inValues[6]));
            string credit_card_last_name = ((string)(inValues[7]));
            string credit_card_street_address = ((string)(inValues[8]));
            string credit_card_zip = ((string)(inValues[9]));
            string credit_card_country = ((string)(inValues[10]));
            string credit_card_number = ((string)(inValues[11]));
            string credit_card_cvv = ((string)(inValues[12]));
            string credit_card_exp_date = ((string)(inValues[13]));
            return this.Beginregister_paid_user(api_key, login, password, name, plan, period, credit_card_first_name, credit_card_last_name, credit_card_street_address, credit_card_zip, credit_card_country, credit_card_number, credit_card_cvv, credit_card_exp_date, callback, asyncState);
        }
        
        private object[] OnEndregister_paid_user(System.IAsyncResult result) {
            string auth_token;
            SOAPUser user;
            string retVal = this.Endregister_paid_user(out auth_token, out user, result);
            return new object[] {
                    auth_token,
                    user,
                    retVal};
        }
        
        private void Onregister_paid_userCompleted(object state) {
            if ((this.register_paid_userCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.register_paid_userCompleted(this, new register_paid_userCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void register_paid_userAsync(string api_key, string login, string password, string name, string plan, string period, string credit_card_first_name, string credit_card_last_name, string credit_card_street_address, string credit_card_zip, string credit_card_country, string credit_card_number, string credit_card_cvv, string credit_card_exp_date) {
            this.register_paid_userAsync(api_key, login, password, name, plan, period, credit_card_first_name, credit_card_last_name, credit_card_street_address, credit_card_zip, credit_card_country, credit_card_number, credit_card_cvv, credit_card_exp_date, null);
        }
        
        /// <remarks/>
        public void register_paid_userAsync(string api_key, string login, string password, string name, string plan, string period, string credit_card_first_name, string credit_card_last_name, string credit_card_street_address, string credit_card_zip, string credit_card_country, string credit_card_number, string credit_card_cvv, string credit_card_exp_date, object userState) {
            if ((this.onBeginregister_paid_userDelegate == null)) {
                this.onBeginregister_paid_userDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBeginregister_paid_user);
            }
            if ((this.onEndregister_paid_userDelegate == null)) {
                this.onEndregister_paid_userDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndregister_paid_user);
            }
            if ((this.onregister_paid_userCompletedDelegate == null)) {
                this.onregister_paid_userCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onregister_paid_userCompleted);
            }
            base.InvokeAsync(this.onBeginregister_paid_userDelegate, new object[] {
                        api_key,
                        login,
                        password,
                        name,
                        plan,
                        period,
                        credit_card_first_name,
                        credit_card_last_name,
                        credit_card_street_address,
                        credit_card_zip,
                        credit_card_country,
                        credit_card_number,
                        credit_card_cvv,
                        credit_card_exp_date}, this.onEndregister_paid_userDelegate, this.onregister_paid_userCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string get_friends(out byte[] friends, string api_key, string auth_token, string[] @params) {
            return base.Channel.get_friends(out friends, api_key, auth_token, @params);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginget_friends(string api_key, string auth_token, string[] @params, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginget_friends(api_key, auth_token, @params, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endget_friends(out byte[] friends, System.IAsyncResult result) {
            return base.Channel.Endget_friends(out friends, result);
        }
        
        private System.IAsyncResult OnBeginget_friends(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string auth_token = ((string)(inValues[1]));
            string[] @params = ((string[])(inValues[2]));
            return this.Beginget_friends(api_key, auth_token, @params, callback, asyncState);
        }
        
        private object[] OnEndget_friends(System.IAsyncResult result) {
            byte[] friends;
            string retVal = this.Endget_friends(out friends, result);
            return new object[] {
                    friends,
                    retVal};
        }
        
        private void Onget_friendsCompleted(object state) {
            if ((this.get_friendsCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.get_friendsCompleted(this, new get_friendsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void get_friendsAsync(string api_key, string auth_token, string[] @params) {
            this.get_friendsAsync(api_key, auth_token, @params, null);
        }
        
        /// <remarks/>
        public void get_friendsAsync(string api_key, string auth_token, string[] @params, object userState) {
            if ((this.onBeginget_friendsDelegate == null)) {
                this.onBeginget_friendsDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBeginget_friends);
            }
            if ((this.onEndget_friendsDelegate == null)) {
                this.onEndget_friendsDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndget_friends);
            }
            if ((this.onget_friendsCompletedDelegate == null)) {
                this.onget_friendsCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onget_friendsCompleted);
            }
            base.InvokeAsync(this.onBeginget_friendsDelegate, new object[] {
                        api_key,
                        auth_token,
                        @params}, this.onEndget_friendsDelegate, this.onget_friendsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string request_friends(string api_key, string auth_token, string[] emails, string message, string[] @params) {
            return base.Channel.request_friends(api_key, auth_token, emails, message, @params);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginrequest_friends(string api_key, string auth_token, string[] emails, string message, string[] @params, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginrequest_friends(api_key, auth_token, emails, message, @params, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endrequest_friends(System.IAsyncResult result) {
            return base.Channel.Endrequest_friends(result);
        }
        
        private System.IAsyncResult OnBeginrequest_friends(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string auth_token = ((string)(inValues[1]));
            string[] emails = ((string[])(inValues[2]));
            string message = ((string)(inValues[3]));
            string[] @params = ((string[])(inValues[4]));
            return this.Beginrequest_friends(api_key, auth_token, emails, message, @params, callback, asyncState);
        }
        
        private object[] OnEndrequest_friends(System.IAsyncResult result) {
            string retVal = this.Endrequest_friends(result);
            return new object[] {
                    retVal};
        }
        
        private void Onrequest_friendsCompleted(object state) {
            if ((this.request_friendsCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.request_friendsCompleted(this, new request_friendsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void request_friendsAsync(string api_key, string auth_token, string[] emails, string message, string[] @params) {
            this.request_friendsAsync(api_key, auth_token, emails, message, @params, null);
        }
        
        /// <remarks/>
        public void request_friendsAsync(string api_key, string auth_token, string[] emails, string message, string[] @params, object userState) {
            if ((this.onBeginrequest_friendsDelegate == null)) {
                this.onBeginrequest_friendsDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBeginrequest_friends);
            }
            if ((this.onEndrequest_friendsDelegate == null)) {
                this.onEndrequest_friendsDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndrequest_friends);
            }
            if ((this.onrequest_friendsCompletedDelegate == null)) {
                this.onrequest_friendsCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onrequest_friendsCompleted);
            }
            base.InvokeAsync(this.onBeginrequest_friendsDelegate, new object[] {
                        api_key,
                        auth_token,
                        emails,
                        message,
                        @params}, this.onEndrequest_friendsDelegate, this.onrequest_friendsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string get_updates(out byte[] updates, string api_key, string auth_token, long begin_timestamp, long end_timestamp, string[] @params) {
            return base.Channel.get_updates(out updates, api_key, auth_token, begin_timestamp, end_timestamp, @params);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginget_updates(string api_key, string auth_token, long begin_timestamp, long end_timestamp, string[] @params, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginget_updates(api_key, auth_token, begin_timestamp, end_timestamp, @params, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endget_updates(out byte[] updates, System.IAsyncResult result) {
            return base.Channel.Endget_updates(out updates, result);
        }
        
        private System.IAsyncResult OnBeginget_updates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string auth_token = ((string)(inValues[1]));
            long begin_timestamp = ((long)(inValues[2]));
            long end_timestamp = ((long)(inValues[3]));
            string[] @params = ((string[])(inValues[4]));
            return this.Beginget_updates(api_key, auth_token, begin_timestamp, end_timestamp, @params, callback, asyncState);
        }
        
        private object[] OnEndget_updates(System.IAsyncResult result) {
            byte[] updates;
            string retVal = this.Endget_updates(out updates, result);
            return new object[] {
                    updates,
                    retVal};
        }
        
        private void Onget_updatesCompleted(object state) {
            if ((this.get_updatesCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.get_updatesCompleted(this, new get_updatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void get_updatesAsync(string api_key, string auth_token, long begin_timestamp, long end_timestamp, string[] @params) {
            this.get_updatesAsync(api_key, auth_token, begin_timestamp, end_timestamp, @params, null);
        }
        
        /// <remarks/>
        public void get_updatesAsync(string api_key, string auth_token, long begin_timestamp, long end_timestamp, string[] @params, object userState) {
            if ((this.onBeginget_updatesDelegate == null)) {
                this.onBeginget_updatesDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBeginget_updates);
            }
            if ((this.onEndget_updatesDelegate == null)) {
                this.onEndget_updatesDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndget_updates);
            }
            if ((this.onget_updatesCompletedDelegate == null)) {
                this.onget_updatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onget_updatesCompleted);
            }
            base.InvokeAsync(this.onBeginget_updatesDelegate, new object[] {
                        api_key,
                        auth_token,
                        begin_timestamp,
                        end_timestamp,
                        @params}, this.onEndget_updatesDelegate, this.onget_updatesCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string get_collaboration_invites(out byte[] collaborations, string api_key, string auth_token, string collab_status) {
            return base.Channel.get_collaboration_invites(out collaborations, api_key, auth_token, collab_status);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginget_collaboration_invites(string api_key, string auth_token, string collab_status, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginget_collaboration_invites(api_key, auth_token, collab_status, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endget_collaboration_invites(out byte[] collaborations, System.IAsyncResult result) {
            return base.Channel.Endget_collaboration_invites(out collaborations, result);
        }
        
        private System.IAsyncResult OnBeginget_collaboration_invites(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string auth_token = ((string)(inValues[1]));
            string collab_status = ((string)(inValues[2]));
            return this.Beginget_collaboration_invites(api_key, auth_token, collab_status, callback, asyncState);
        }
        
        private object[] OnEndget_collaboration_invites(System.IAsyncResult result) {
            byte[] collaborations;
            string retVal = this.Endget_collaboration_invites(out collaborations, result);
            return new object[] {
                    collaborations,
                    retVal};
        }
        
        private void Onget_collaboration_invitesCompleted(object state) {
            if ((this.get_collaboration_invitesCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.get_collaboration_invitesCompleted(this, new get_collaboration_invitesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void get_collaboration_invitesAsync(string api_key, string auth_token, string collab_status) {
            this.get_collaboration_invitesAsync(api_key, auth_token, collab_status, null);
        }
        
        /// <remarks/>
        public void get_collaboration_invitesAsync(string api_key, string auth_token, string collab_status, object userState) {
            if ((this.onBeginget_collaboration_invitesDelegate == null)) {
                this.onBeginget_collaboration_invitesDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBeginget_collaboration_invites);
            }
            if ((this.onEndget_collaboration_invitesDelegate == null)) {
                this.onEndget_collaboration_invitesDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndget_collaboration_invites);
            }
            if ((this.onget_collaboration_invitesCompletedDelegate == null)) {
                this.onget_collaboration_invitesCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onget_collaboration_invitesCompleted);
            }
            base.InvokeAsync(this.onBeginget_collaboration_invitesDelegate, new object[] {
                        api_key,
                        auth_token,
                        collab_status}, this.onEndget_collaboration_invitesDelegate, this.onget_collaboration_invitesCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string get_collaborators(out SOAPCollaborator[] collaborators, string api_key, string auth_token, string target, long target_id) {
            return base.Channel.get_collaborators(out collaborators, api_key, auth_token, target, target_id);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginget_collaborators(string api_key, string auth_token, string target, long target_id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginget_collaborators(api_key, auth_token, target, target_id, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endget_collaborators(out SOAPCollaborator[] collaborators, System.IAsyncResult result) {
            return base.Channel.Endget_collaborators(out collaborators, result);
        }
        
        private System.IAsyncResult OnBeginget_collaborators(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string auth_token = ((string)(inValues[1]));
            string target = ((string)(inValues[2]));
            long target_id = ((long)(inValues[3]));
            return this.Beginget_collaborators(api_key, auth_token, target, target_id, callback, asyncState);
        }
        
        private object[] OnEndget_collaborators(System.IAsyncResult result) {
            SOAPCollaborator[] collaborators;
            string retVal = this.Endget_collaborators(out collaborators, result);
            return new object[] {
                    collaborators,
                    retVal};
        }
        
        private void Onget_collaboratorsCompleted(object state) {
            if ((this.get_collaboratorsCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.get_collaboratorsCompleted(this, new get_collaboratorsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void get_collaboratorsAsync(string api_key, string auth_token, string target, long target_id) {
            this.get_collaboratorsAsync(api_key, auth_token, target, target_id, null);
        }
        
        /// <remarks/>
        public void get_collaboratorsAsync(string api_key, string auth_token, string target, long target_id, object userState) {
            if ((this.onBeginget_collaboratorsDelegate == null)) {
                this.onBeginget_collaboratorsDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBeginget_collaborators);
            }
            if ((this.onEndget_collaboratorsDelegate == null)) {
                this.onEndget_collaboratorsDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndget_collaborators);
            }
            if ((this.onget_collaboratorsCompletedDelegate == null)) {
                this.onget_collaboratorsCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onget_collaboratorsCompleted);
            }
            base.InvokeAsync(this.onBeginget_collaboratorsDelegate, new object[] {
                        api_key,
                        auth_token,
                        target,
                        target_id}, this.onEndget_collaboratorsDelegate, this.onget_collaboratorsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string invite_collaborators(out byte[] invited_collaborators, out byte[] unsuccessful_invitations, out SOAPCollaborator[] collaborators, string api_key, string auth_token, string target, long target_id, string emails, string permission_name, bool resend_invite, bool no_email, string[] @params) {
            return base.Channel.invite_collaborators(out invited_collaborators, out unsuccessful_invitations, out collaborators, api_key, auth_token, target, target_id, emails, permission_name, resend_invite, no_email, @params);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Begininvite_collaborators(string api_key, string auth_token, string target, long target_id, string emails, string permission_name, bool resend_invite, bool no_email, string[] @params, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Begininvite_collaborators(api_key, auth_token, target, target_id, emails, permission_name, resend_invite, no_email, @params, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endinvite_collaborators(out byte[] invited_collaborators, out byte[] unsuccessful_invitations, out SOAPCollaborator[] collaborators, System.IAsyncResult result) {
            return base.Channel.Endinvite_collaborators(out invited_collaborators, out unsuccessful_invitations, out collaborators, result);
        }
        
        private System.IAsyncResult OnBegininvite_collaborators(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string auth_token = ((string)(inValues[1]));
            string target = ((string)(inValues[2]));
            long target_id = ((long)(inValues[3]));
            string emails = ((string)(inValues[4]));
            string permission_name = ((string)(inValues[5]));
            bool resend_invite = ((bool)(inValues[6]));
            bool no_email = ((bool)(inValues[7]));
            string[] @params = ((string[])(inValues[8]));
            return this.Begininvite_collaborators(api_key, auth_token, target, target_id, emails, permission_name, resend_invite, no_email, @params, callback, asyncState);
        }
        
        private object[] OnEndinvite_collaborators(System.IAsyncResult result) {
            byte[] invited_collaborators;
            byte[] unsuccessful_invitations;
            SOAPCollaborator[] collaborators;
            string retVal = this.Endinvite_collaborators(out invited_collaborators, out unsuccessful_invitations, out collaborators, result);
            return new object[] {
                    invited_collaborators,
                    unsuccessful_invitations,
                    collaborators,
                    retVal};
        }
        
        private void Oninvite_collaboratorsCompleted(object state) {
            if ((this.invite_collaboratorsCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.invite_collaboratorsCompleted(this, new invite_collaboratorsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void invite_collaboratorsAsync(string api_key, string auth_token, string target, long target_id, string emails, string permission_name, bool resend_invite, bool no_email, string[] @params) {
            this.invite_collaboratorsAsync(api_key, auth_token, target, target_id, emails, permission_name, resend_invite, no_email, @params, null);
        }
        
        /// <remarks/>
        public void invite_collaboratorsAsync(string api_key, string auth_token, string target, long target_id, string emails, string permission_name, bool resend_invite, bool no_email, string[] @params, object userState) {
            if ((this.onBegininvite_collaboratorsDelegate == null)) {
                this.onBegininvite_collaboratorsDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBegininvite_collaborators);
            }
            if ((this.onEndinvite_collaboratorsDelegate == null)) {
                this.onEndinvite_collaboratorsDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndinvite_collaborators);
            }
            if ((this.oninvite_collaboratorsCompletedDelegate == null)) {
                this.oninvite_collaboratorsCompletedDelegate = new System.Threading.SendOrPostCallback(this.Oninvite_collaboratorsCompleted);
            }
            base.InvokeAsync(this.onBegininvite_collaboratorsDelegate, new object[] {
                        api_key,
                        auth_token,
                        target,
                        target_id,
                        emails,
                        permission_name,
                        resend_invite,
                        no_email,
                        @params}, this.onEndinvite_collaboratorsDelegate, this.oninvite_collaboratorsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string accept_collaboration(string api_key, string auth_token, string target, long target_id, bool accept, string invite_token) {
            return base.Channel.accept_collaboration(api_key, auth_token, target, target_id, accept, invite_token);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginaccept_collaboration(string api_key, string auth_token, string target, long target_id, bool accept, string invite_token, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginaccept_collaboration(api_key, auth_token, target, target_id, accept, invite_token, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endaccept_collaboration(System.IAsyncResult result) {
            return base.Channel.Endaccept_collaboration(result);
        }
        
        private System.IAsyncResult OnBeginaccept_collaboration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string auth_token = ((string)(inValues[1]));
            string target = ((string)(inValues[2]));
            long target_id = ((long)(inValues[3]));
            bool accept = ((bool)(inValues[4]));
            string invite_token = ((string)(inValues[5]));
            return this.Beginaccept_collaboration(api_key, auth_token, target, target_id, accept, invite_token, callback, asyncState);
        }
        
        private object[] OnEndaccept_collaboration(System.IAsyncResult result) {
            string retVal = this.Endaccept_collaboration(result);
            return new object[] {
                    retVal};
        }
        
        private void Onaccept_collaborationCompleted(object state) {
            if ((this.accept_collaborationCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.accept_collaborationCompleted(this, new accept_collaborationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void accept_collaborationAsync(string api_key, string auth_token, string target, long target_id, bool accept, string invite_token) {
            this.accept_collaborationAsync(api_key, auth_token, target, target_id, accept, invite_token, null);
        }
        
        /// <remarks/>
        public void accept_collaborationAsync(string api_key, string auth_token, string target, long target_id, bool accept, string invite_token, object userState) {
            if ((this.onBeginaccept_collaborationDelegate == null)) {
                this.onBeginaccept_collaborationDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBeginaccept_collaboration);
            }
            if ((this.onEndaccept_collaborationDelegate == null)) {
                this.onEndaccept_collaborationDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndaccept_collaboration);
            }
            if ((this.onaccept_collaborationCompletedDelegate == null)) {
                this.onaccept_collaborationCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onaccept_collaborationCompleted);
            }
            base.InvokeAsync(this.onBeginaccept_collaborationDelegate, new object[] {
                        api_key,
                        auth_token,
                        target,
                        target_id,
                        accept,
                        invite_token}, this.onEndaccept_collaborationDelegate, this.onaccept_collaborationCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string remove_collaboration(out SOAPCollaborator[] collaborators, string api_key, string auth_token, string target, long target_id, string email) {
            return base.Channel.remove_collaboration(out collaborators, api_key, auth_token, target, target_id, email);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginremove_collaboration(string api_key, string auth_token, string target, long target_id, string email, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginremove_collaboration(api_key, auth_token, target, target_id, email, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endremove_collaboration(out SOAPCollaborator[] collaborators, System.IAsyncResult result) {
            return base.Channel.Endremove_collaboration(out collaborators, result);
        }
        
        private System.IAsyncResult OnBeginremove_collaboration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string auth_token = ((string)(inValues[1]));
            string target = ((string)(inValues[2]));
            long target_id = ((long)(inValues[3]));
            string email = ((string)(inValues[4]));
            return this.Beginremove_collaboration(api_key, auth_token, target, target_id, email, callback, asyncState);
        }
        
        private object[] OnEndremove_collaboration(System.IAsyncResult result) {
            SOAPCollaborator[] collaborators;
            string retVal = this.Endremove_collaboration(out collaborators, result);
            return new object[] {
                    collaborators,
                    retVal};
        }
        
        private void Onremove_collaborationCompleted(object state) {
            if ((this.remove_collaborationCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.remove_collaborationCompleted(this, new remove_collaborationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void remove_collaborationAsync(string api_key, string auth_token, string target, long target_id, string email) {
            this.remove_collaborationAsync(api_key, auth_token, target, target_id, email, null);
        }
        
        /// <remarks/>
        public void remove_collaborationAsync(string api_key, string auth_token, string target, long target_id, string email, object userState) {
            if ((this.onBeginremove_collaborationDelegate == null)) {
                this.onBeginremove_collaborationDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBeginremove_collaboration);
            }
            if ((this.onEndremove_collaborationDelegate == null)) {
                this.onEndremove_collaborationDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndremove_collaboration);
            }
            if ((this.onremove_collaborationCompletedDelegate == null)) {
                this.onremove_collaborationCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onremove_collaborationCompleted);
            }
            base.InvokeAsync(this.onBeginremove_collaborationDelegate, new object[] {
                        api_key,
                        auth_token,
                        target,
                        target_id,
                        email}, this.onEndremove_collaborationDelegate, this.onremove_collaborationCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string get_collaboration_link(out byte[] collab_link, string api_key, string auth_token, string target, long target_id, string[] @params) {
            return base.Channel.get_collaboration_link(out collab_link, api_key, auth_token, target, target_id, @params);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginget_collaboration_link(string api_key, string auth_token, string target, long target_id, string[] @params, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginget_collaboration_link(api_key, auth_token, target, target_id, @params, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endget_collaboration_link(out byte[] collab_link, System.IAsyncResult result) {
            return base.Channel.Endget_collaboration_link(out collab_link, result);
        }
        
        private System.IAsyncResult OnBeginget_collaboration_link(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string auth_token = ((string)(inValues[1]));
            string target = ((string)(inValues[2]));
            long target_id = ((long)(inValues[3]));
            string[] @params = ((string[])(inValues[4]));
            return this.Beginget_collaboration_link(api_key, auth_token, target, target_id, @params, callback, asyncState);
        }
        
        private object[] OnEndget_collaboration_link(System.IAsyncResult result) {
            byte[] collab_link;
            string retVal = this.Endget_collaboration_link(out collab_link, result);
            return new object[] {
                    collab_link,
                    retVal};
        }
        
        private void Onget_collaboration_linkCompleted(object state) {
            if ((this.get_collaboration_linkCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.get_collaboration_linkCompleted(this, new get_collaboration_linkCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void get_collaboration_linkAsync(string api_key, string auth_token, string target, long target_id, string[] @params) {
            this.get_collaboration_linkAsync(api_key, auth_token, target, target_id, @params, null);
        }
        
        /// <remarks/>
        public void get_collaboration_linkAsync(string api_key, string auth_token, string target, long target_id, string[] @params, object userState) {
            if ((this.onBeginget_collaboration_linkDelegate == null)) {
                this.onBeginget_collaboration_linkDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBeginget_collaboration_link);
            }
            if ((this.onEndget_collaboration_linkDelegate == null)) {
                this.onEndget_collaboration_linkDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndget_collaboration_link);
            }
            if ((this.onget_collaboration_linkCompletedDelegate == null)) {
                this.onget_collaboration_linkCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onget_collaboration_linkCompleted);
            }
            base.InvokeAsync(this.onBeginget_collaboration_linkDelegate, new object[] {
                        api_key,
                        auth_token,
                        target,
                        target_id,
                        @params}, this.onEndget_collaboration_linkDelegate, this.onget_collaboration_linkCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string toggle_collaboration_link(out byte[] collab_link, string api_key, string auth_token, string target, long target_id, bool enable, string[] @params) {
            return base.Channel.toggle_collaboration_link(out collab_link, api_key, auth_token, target, target_id, enable, @params);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Begintoggle_collaboration_link(string api_key, string auth_token, string target, long target_id, bool enable, string[] @params, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Begintoggle_collaboration_link(api_key, auth_token, target, target_id, enable, @params, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endtoggle_collaboration_link(out byte[] collab_link, System.IAsyncResult result) {
            return base.Channel.Endtoggle_collaboration_link(out collab_link, result);
        }
        
        private System.IAsyncResult OnBegintoggle_collaboration_link(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string auth_token = ((string)(inValues[1]));
            string target = ((string)(inValues[2]));
            long target_id = ((long)(inValues[3]));
            bool enable = ((bool)(inValues[4]));
            string[] @params = ((string[])(inValues[5]));
            return this.Begintoggle_collaboration_link(api_key, auth_token, target, target_id, enable, @params, callback, asyncState);
        }
        
        private object[] OnEndtoggle_collaboration_link(System.IAsyncResult result) {
            byte[] collab_link;
            string retVal = this.Endtoggle_collaboration_link(out collab_link, result);
            return new object[] {
                    collab_link,
                    retVal};
        }
        
        private void Ontoggle_collaboration_linkCompleted(object state) {
            if ((this.toggle_collaboration_linkCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.toggle_collaboration_linkCompleted(this, new toggle_collaboration_linkCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void toggle_collaboration_linkAsync(string api_key, string auth_token, string target, long target_id, bool enable, string[] @params) {
            this.toggle_collaboration_linkAsync(api_key, auth_token, target, target_id, enable, @params, null);
        }
        
        /// <remarks/>
        public void toggle_collaboration_linkAsync(string api_key, string auth_token, string target, long target_id, bool enable, string[] @params, object userState) {
            if ((this.onBegintoggle_collaboration_linkDelegate == null)) {
                this.onBegintoggle_collaboration_linkDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBegintoggle_collaboration_link);
            }
            if ((this.onEndtoggle_collaboration_linkDelegate == null)) {
                this.onEndtoggle_collaboration_linkDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndtoggle_collaboration_link);
            }
            if ((this.ontoggle_collaboration_linkCompletedDelegate == null)) {
                this.ontoggle_collaboration_linkCompletedDelegate = new System.Threading.SendOrPostCallback(this.Ontoggle_collaboration_linkCompleted);
            }
            base.InvokeAsync(this.onBegintoggle_collaboration_linkDelegate, new object[] {
                        api_key,
                        auth_token,
                        target,
                        target_id,
                        enable,
                        @params}, this.onEndtoggle_collaboration_linkDelegate, this.ontoggle_collaboration_linkCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string get_collaboration_permissions(out byte[] permissions, string api_key, string auth_token, string[] @params) {
            return base.Channel.get_collaboration_permissions(out permissions, api_key, auth_token, @params);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginget_collaboration_permissions(string api_key, string auth_token, string[] @params, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginget_collaboration_permissions(api_key, auth_token, @params, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endget_collaboration_permissions(out byte[] permissions, System.IAsyncResult result) {
            return base.Channel.Endget_collaboration_permissions(out permissions, result);
        }
        
        private System.IAsyncResult OnBeginget_collaboration_permissions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string auth_token = ((string)(inValues[1]));
            string[] @params = ((string[])(inValues[2]));
            return this.Beginget_collaboration_permissions(api_key, auth_token, @params, callback, asyncState);
        }
        
        private object[] OnEndget_collaboration_permissions(System.IAsyncResult result) {
            byte[] permissions;
            string retVal = this.Endget_collaboration_permissions(out permissions, result);
            return new object[] {
                    permissions,
                    retVal};
        }
        
        private void Onget_collaboration_permissionsCompleted(object state) {
            if ((this.get_collaboration_permissionsCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.get_collaboration_permissionsCompleted(this, new get_collaboration_permissionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void get_collaboration_permissionsAsync(string api_key, string auth_token, string[] @params) {
            this.get_collaboration_permissionsAsync(api_key, auth_token, @params, null);
        }
        
        /// <remarks/>
        public void get_collaboration_permissionsAsync(string api_key, string auth_token, string[] @params, object userState) {
            if ((this.onBeginget_collaboration_permissionsDelegate == null)) {
                this.onBeginget_collaboration_permissionsDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBeginget_collaboration_permissions);
            }
            if ((this.onEndget_collaboration_permissionsDelegate == null)) {
                this.onEndget_collaboration_permissionsDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndget_collaboration_permissions);
            }
            if ((this.onget_collaboration_permissionsCompletedDelegate == null)) {
                this.onget_collaboration_permissionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onget_collaboration_permissionsCompleted);
            }
            base.InvokeAsync(this.onBeginget_collaboration_permissionsDelegate, new object[] {
                        api_key,
                        auth_token,
                        @params}, this.onEndget_collaboration_permissionsDelegate, this.onget_collaboration_permissionsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string collaborator_change_permission(out SOAPCollaborator[] collaborators, string api_key, string auth_token, string target, long target_id, string email, string permission_name) {
            return base.Channel.collaborator_change_permission(out collaborators, api_key, auth_token, target, target_id, email, permission_name);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Begincollaborator_change_permission(string api_key, string auth_token, string target, long target_id, string email, string permission_name, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Begincollaborator_change_permission(api_key, auth_token, target, target_id, email, permission_name, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endcollaborator_change_permission(out SOAPCollaborator[] collaborators, System.IAsyncResult result) {
            return base.Channel.Endcollaborator_change_permission(out collaborators, result);
        }
        
        private System.IAsyncResult OnBegincollaborator_change_permission(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string auth_token = ((string)(inValues[1]));
            string target = ((string)(inValues[2]));
            long target_id = ((long)(inValues[3]));
            string email = ((string)(inValues[4]));
            string permission_name = ((string)(inValues[5]));
            return this.Begincollaborator_change_permission(api_key, auth_token, target, target_id, email, permission_name, callback, asyncState);
        }
        
        private object[] OnEndcollaborator_change_permission(System.IAsyncResult result) {
            SOAPCollaborator[] collaborators;
            string retVal = this.Endcollaborator_change_permission(out collaborators, result);
            return new object[] {
                    collaborators,
                    retVal};
        }
        
        private void Oncollaborator_change_permissionCompleted(object state) {
            if ((this.collaborator_change_permissionCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.collaborator_change_permissionCompleted(this, new collaborator_change_permissionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void collaborator_change_permissionAsync(string api_key, string auth_token, string target, long target_id, string email, string permission_name) {
            this.collaborator_change_permissionAsync(api_key, auth_token, target, target_id, email, permission_name, null);
        }
        
        /// <remarks/>
        public void collaborator_change_permissionAsync(string api_key, string auth_token, string target, long target_id, string email, string permission_name, object userState) {
            if ((this.onBegincollaborator_change_permissionDelegate == null)) {
                this.onBegincollaborator_change_permissionDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBegincollaborator_change_permission);
            }
            if ((this.onEndcollaborator_change_permissionDelegate == null)) {
                this.onEndcollaborator_change_permissionDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndcollaborator_change_permission);
            }
            if ((this.oncollaborator_change_permissionCompletedDelegate == null)) {
                this.oncollaborator_change_permissionCompletedDelegate = new System.Threading.SendOrPostCallback(this.Oncollaborator_change_permissionCompleted);
            }
            base.InvokeAsync(this.onBegincollaborator_change_permissionDelegate, new object[] {
                        api_key,
                        auth_token,
                        target,
                        target_id,
                        email,
                        permission_name}, this.onEndcollaborator_change_permissionDelegate, this.oncollaborator_change_permissionCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string collaborator_change_notification(out SOAPCollaborator[] collaborators, string api_key, string auth_token, string target, long target_id, bool enable) {
            return base.Channel.collaborator_change_notification(out collaborators, api_key, auth_token, target, target_id, enable);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Begincollaborator_change_notification(string api_key, string auth_token, string target, long target_id, bool enable, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Begincollaborator_change_notification(api_key, auth_token, target, target_id, enable, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endcollaborator_change_notification(out SOAPCollaborator[] collaborators, System.IAsyncResult result) {
            return base.Channel.Endcollaborator_change_notification(out collaborators, result);
        }
        
        private System.IAsyncResult OnBegincollaborator_change_notification(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string auth_token = ((string)(inValues[1]));
            string target = ((string)(inValues[2]));
            long target_id = ((long)(inValues[3]));
            bool enable = ((bool)(inValues[4]));
            return this.Begincollaborator_change_notification(api_key, auth_token, target, target_id, enable, callback, asyncState);
        }
        
        private object[] OnEndcollaborator_change_notification(System.IAsyncResult result) {
            SOAPCollaborator[] collaborators;
            string retVal = this.Endcollaborator_change_notification(out collaborators, result);
            return new object[] {
                    collaborators,
                    retVal};
        }
        
        private void Oncollaborator_change_notificationCompleted(object state) {
            if ((this.collaborator_change_notificationCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.collaborator_change_notificationCompleted(this, new collaborator_change_notificationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void collaborator_change_notificationAsync(string api_key, string auth_token, string target, long target_id, bool enable) {
            this.collaborator_change_notificationAsync(api_key, auth_token, target, target_id, enable, null);
        }
        
        /// <remarks/>
        public void collaborator_change_notificationAsync(string api_key, string auth_token, string target, long target_id, bool enable, object userState) {
            if ((this.onBegincollaborator_change_notificationDelegate == null)) {
                this.onBegincollaborator_change_notificationDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBegincollaborator_change_notification);
            }
            if ((this.onEndcollaborator_change_notificationDelegate == null)) {
                this.onEndcollaborator_change_notificationDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndcollaborator_change_notification);
            }
            if ((this.oncollaborator_change_notificationCompletedDelegate == null)) {
                this.oncollaborator_change_notificationCompletedDelegate = new System.Threading.SendOrPostCallback(this.Oncollaborator_change_notificationCompleted);
            }
            base.InvokeAsync(this.onBegincollaborator_change_notificationDelegate, new object[] {
                        api_key,
                        auth_token,
                        target,
                        target_id,
                        enable}, this.onEndcollaborator_change_notificationDelegate, this.oncollaborator_change_notificationCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string get_comments(out SOAPComment[] comments, string api_key, string auth_token, long item_id, string item_type) {
            return base.Channel.get_comments(out comments, api_key, auth_token, item_id, item_type);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginget_comments(string api_key, string auth_token, long item_id, string item_type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginget_comments(api_key, auth_token, item_id, item_type, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endget_comments(out SOAPComment[] comments, System.IAsyncResult result) {
            return base.Channel.Endget_comments(out comments, result);
        }
        
        private System.IAsyncResult OnBeginget_comments(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string auth_token = ((string)(inValues[1]));
            long item_id = ((long)(inValues[2]));
            string item_type = ((string)(inValues[3]));
            return this.Beginget_comments(api_key, auth_token, item_id, item_type, callback, asyncState);
        }
        
        private object[] OnEndget_comments(System.IAsyncResult result) {
            SOAPComment[] comments;
            string retVal = this.Endget_comments(out comments, result);
            return new object[] {
                    comments,
                    retVal};
        }
        
        private void Onget_commentsCompleted(object state) {
            if ((this.get_commentsCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.get_commentsCompleted(this, new get_commentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void get_commentsAsync(string api_key, string auth_token, long item_id, string item_type) {
            this.get_commentsAsync(api_key, auth_token, item_id, item_type, null);
        }
        
        /// <remarks/>
        public void get_commentsAsync(string api_key, string auth_token, long item_id, string item_type, object userState) {
            if ((this.onBeginget_commentsDelegate == null)) {
                this.onBeginget_commentsDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBeginget_comments);
            }
            if ((this.onEndget_commentsDelegate == null)) {
                this.onEndget_commentsDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndget_comments);
            }
            if ((this.onget_commentsCompletedDelegate == null)) {
                this.onget_commentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onget_commentsCompleted);
            }
            base.InvokeAsync(this.onBeginget_commentsDelegate, new object[] {
                        api_key,
                        auth_token,
                        item_id,
                        item_type}, this.onEndget_commentsDelegate, this.onget_commentsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string add_comment(out SOAPComment[] comments, string api_key, string auth_token, long item_id, string item_type, string message) {
            return base.Channel.add_comment(out comments, api_key, auth_token, item_id, item_type, message);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginadd_comment(string api_key, string auth_token, long item_id, string item_type, string message, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginadd_comment(api_key, auth_token, item_id, item_type, message, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endadd_comment(out SOAPComment[] comments, System.IAsyncResult result) {
            return base.Channel.Endadd_comment(out comments, result);
        }
        
        private System.IAsyncResult OnBeginadd_comment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string auth_token = ((string)(inValues[1]));
            long item_id = ((long)(inValues[2]));
            string item_type = ((string)(inValues[3]));
            string message = ((string)(inValues[4]));
            return this.Beginadd_comment(api_key, auth_token, item_id, item_type, message, callback, asyncState);
        }
        
        private object[] OnEndadd_comment(System.IAsyncResult result) {
            SOAPComment[] comments;
            string retVal = this.Endadd_comment(out comments, result);
            return new object[] {
                    comments,
                    retVal};
        }
        
        private void Onadd_commentCompleted(object state) {
            if ((this.add_commentCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.add_commentCompleted(this, new add_commentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void add_commentAsync(string api_key, string auth_token, long item_id, string item_type, string message) {
            this.add_commentAsync(api_key, auth_token, item_id, item_type, message, null);
        }
        
        /// <remarks/>
        public void add_commentAsync(string api_key, string auth_token, long item_id, string item_type, string message, object userState) {
            if ((this.onBeginadd_commentDelegate == null)) {
                this.onBeginadd_commentDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBeginadd_comment);
            }
            if ((this.onEndadd_commentDelegate == null)) {
                this.onEndadd_commentDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndadd_comment);
            }
            if ((this.onadd_commentCompletedDelegate == null)) {
                this.onadd_commentCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onadd_commentCompleted);
            }
            base.InvokeAsync(this.onBeginadd_commentDelegate, new object[] {
                        api_key,
                        auth_token,
                        item_id,
                        item_type,
                        message}, this.onEndadd_commentDelegate, this.onadd_commentCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string delete_comment(string api_key, string auth_token, long message_id) {
            return base.Channel.delete_comment(api_key, auth_token, message_id);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Begindelete_comment(string api_key, string auth_token, long message_id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Begindelete_comment(api_key, auth_token, message_id, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Enddelete_comment(System.IAsyncResult result) {
            return base.Channel.Enddelete_comment(result);
        }
        
        private System.IAsyncResult OnBegindelete_comment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string auth_token = ((string)(inValues[1]));
            long message_id = ((long)(inValues[2]));
            return this.Begindelete_comment(api_key, auth_token, message_id, callback, asyncState);
        }
        
        private object[] OnEnddelete_comment(System.IAsyncResult result) {
            string retVal = this.Enddelete_comment(result);
            return new object[] {
                    retVal};
        }
        
        private void Ondelete_commentCompleted(object state) {
            if ((this.delete_commentCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.delete_commentCompleted(this, new delete_commentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void delete_commentAsync(string api_key, string auth_token, long message_id) {
            this.delete_commentAsync(api_key, auth_token, message_id, null);
        }
        
        /// <remarks/>
        public void delete_commentAsync(string api_key, string auth_token, long message_id, object userState) {
            if ((this.onBegindelete_commentDelegate == null)) {
                this.onBegindelete_commentDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBegindelete_comment);
            }
            if ((this.onEnddelete_commentDelegate == null)) {
                this.onEnddelete_commentDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEnddelete_comment);
            }
            if ((this.ondelete_commentCompletedDelegate == null)) {
                this.ondelete_commentCompletedDelegate = new System.Threading.SendOrPostCallback(this.Ondelete_commentCompleted);
            }
            base.InvokeAsync(this.onBegindelete_commentDelegate, new object[] {
                        api_key,
                        auth_token,
                        message_id}, this.onEnddelete_commentDelegate, this.ondelete_commentCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string get_directory_checksum(out string checksum, string api_key, string auth_token, long folder_id) {
            return base.Channel.get_directory_checksum(out checksum, api_key, auth_token, folder_id);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginget_directory_checksum(string api_key, string auth_token, long folder_id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginget_directory_checksum(api_key, auth_token, folder_id, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endget_directory_checksum(out string checksum, System.IAsyncResult result) {
            return base.Channel.Endget_directory_checksum(out checksum, result);
        }
        
        private System.IAsyncResult OnBeginget_directory_checksum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string auth_token = ((string)(inValues[1]));
            long folder_id = ((long)(inValues[2]));
            return this.Beginget_directory_checksum(api_key, auth_token, folder_id, callback, asyncState);
        }
        
        private object[] OnEndget_directory_checksum(System.IAsyncResult result) {
            string checksum;
            string retVal = this.Endget_directory_checksum(out checksum, result);
            return new object[] {
                    checksum,
                    retVal};
        }
        
        private void Onget_directory_checksumCompleted(object state) {
            if ((this.get_directory_checksumCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.get_directory_checksumCompleted(this, new get_directory_checksumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void get_directory_checksumAsync(string api_key, string auth_token, long folder_id) {
            this.get_directory_checksumAsync(api_key, auth_token, folder_id, null);
        }
        
        /// <remarks/>
        public void get_directory_checksumAsync(string api_key, string auth_token, long folder_id, object userState) {
            if ((this.onBeginget_directory_checksumDelegate == null)) {
                this.onBeginget_directory_checksumDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBeginget_directory_checksum);
            }
            if ((this.onEndget_directory_checksumDelegate == null)) {
                this.onEndget_directory_checksumDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndget_directory_checksum);
            }
            if ((this.onget_directory_checksumCompletedDelegate == null)) {
                this.onget_directory_checksumCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onget_directory_checksumCompleted);
            }
            base.InvokeAsync(this.onBeginget_directory_checksumDelegate, new object[] {
                        api_key,
                        auth_token,
                        folder_id}, this.onEndget_directory_checksumDelegate, this.onget_directory_checksumCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string get_server_time(out long time, string api_key, string auth_token) {
            return base.Channel.get_server_time(out time, api_key, auth_token);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginget_server_time(string api_key, string auth_token, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginget_server_time(api_key, auth_token, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endget_server_time(out long time, System.IAsyncResult result) {
            return base.Channel.Endget_server_time(out time, result);
        }
        
        private System.IAsyncResult OnBeginget_server_time(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string api_key = ((string)(inValues[0]));
            string auth_token = ((string)(inValues[1]));
            return this.Beginget_server_time(api_key, auth_token, callback, asyncState);
        }
        
        private object[] OnEndget_server_time(System.IAsyncResult result) {
            long time;
            string retVal = this.Endget_server_time(out time, result);
            return new object[] {
                    time,
                    retVal};
        }
        
        private void Onget_server_timeCompleted(object state) {
            if ((this.get_server_timeCompleted != null)) {
                System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<boxnetPort>.InvokeAsyncCompletedEventArgs)(state));
                this.get_server_timeCompleted(this, new get_server_timeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void get_server_timeAsync(string api_key, string auth_token) {
            this.get_server_timeAsync(api_key, auth_token, null);
        }
        
        /// <remarks/>
        public void get_server_timeAsync(string api_key, string auth_token, object userState) {
            if ((this.onBeginget_server_timeDelegate == null)) {
                this.onBeginget_server_timeDelegate = new System.ServiceModel.ClientBase<boxnetPort>.BeginOperationDelegate(this.OnBeginget_server_time);
            }
            if ((this.onEndget_server_timeDelegate == null)) {
                this.onEndget_server_timeDelegate = new System.ServiceModel.ClientBase<boxnetPort>.EndOperationDelegate(this.OnEndget_server_time);
            }
            if ((this.onget_server_timeCompletedDelegate == null)) {
                this.onget_server_timeCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onget_server_timeCompleted);
            }
            base.InvokeAsync(this.onBeginget_server_timeDelegate, new object[] {
                        api_key,
                        auth_token}, this.onEndget_server_timeDelegate, this.onget_server_timeCompletedDelegate, userState);
        }
    }
}

#pragma warning restore 1591
