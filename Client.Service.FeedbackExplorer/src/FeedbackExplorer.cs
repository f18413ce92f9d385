#pragma warning disable 1591
using System.Xml.Serialization;
using System.Web.Services.Protocols;

namespace Client.Service.FeedbackExplorer.Service.FeedbackExplorer {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="FeedbackExplorerSoap", Namespace="http://helpfeedback.example/")]
    public partial class FeedbackExplorer : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private System.Threading.SendOrPostCallback StartActivateUserOperationCompleted;
        private System.Threading.SendOrPostCallback StartActivateUser2OperationCompleted;
        private System.Threading.SendOrPostCallback UpdateUserProfileOperationCompleted;
        private System.Threading.SendOrPostCallback GetUserProfileOperationCompleted;
        private System.Threading.SendOrPostCallback CheckUserStatusOperationCompleted;
        private System.Threading.SendOrPostCallback LogTopicOperationCompleted;
        private System.Threading.SendOrPostCallback LogTopic2OperationCompleted;
        private System.Threading.SendOrPostCallback ResetTopicViewsOperationCompleted;
        private System.Threading.SendOrPostCallback ResetTopicRatingsOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteTopicRatingsOperationCompleted;
        private System.Threading.SendOrPostCallback ResetCshCallCountsOperationCompleted;
        private System.Threading.SendOrPostCallback ResetSearchCountsOperationCompleted;
        private System.Threading.SendOrPostCallback LogSearchOperationCompleted;
        private System.Threading.SendOrPostCallback AddCommentOperationCompleted;
        private System.Threading.SendOrPostCallback SetCommentStatusOperationCompleted;
        private System.Threading.SendOrPostCallback GetRegisteredUsersOperationCompleted;
        private System.Threading.SendOrPostCallback GetRegisteredUsers3OperationCompleted;
        private System.Threading.SendOrPostCallback CheckValidUserOperationCompleted;
        private System.Threading.SendOrPostCallback GetTopicsOperationCompleted;
        private System.Threading.SendOrPostCallback GetTopics2OperationCompleted;
        private System.Threading.SendOrPostCallback GetCshCallsOperationCompleted;
        private System.Threading.SendOrPostCallback GetCshCalls3OperationCompleted;
        private System.Threading.SendOrPostCallback GetBrowserStatisticsOperationCompleted;
        private System.Threading.SendOrPostCallback GetOSStatisticsOperationCompleted;
        private System.Threading.SendOrPostCallback GetSearchQueriesOperationCompleted;
        private System.Threading.SendOrPostCallback GetSearchQueries3OperationCompleted;
        private System.Threading.SendOrPostCallback GetSearchQueriesWithSpecifiedResultsOperationCompleted;
        private System.Threading.SendOrPostCallback GetSearchQueriesWithSpecifiedResults3OperationCompleted;
        private System.Threading.SendOrPostCallback GetAverageRatingOperationCompleted;
        private System.Threading.SendOrPostCallback SubmitRatingOperationCompleted;
        private System.Threading.SendOrPostCallback GetTopicRatingsOperationCompleted;
        private System.Threading.SendOrPostCallback GetTopicRatings3OperationCompleted;
        private System.Threading.SendOrPostCallback GetAllTopicCommentsOperationCompleted;
        private System.Threading.SendOrPostCallback GetTopicCommentsOperationCompleted;
        private System.Threading.SendOrPostCallback GetPendingCommentsOperationCompleted;
        private System.Threading.SendOrPostCallback GetCommentsOperationCompleted;
        private System.Threading.SendOrPostCallback GetTargetOperationCompleted;
        private System.Threading.SendOrPostCallback GetPulseConfigurationOperationCompleted;
        private System.Threading.SendOrPostCallback GetAnonymousEnabledOperationCompleted;
        private System.Threading.SendOrPostCallback GetServerPasswordEnabledOperationCompleted;
        private System.Threading.SendOrPostCallback ValidateServerPasswordOperationCompleted;
        private System.Threading.SendOrPostCallback ConfigureTargetOperationCompleted;
        private System.Threading.SendOrPostCallback GetSynonymsFileOperationCompleted;
        private System.Threading.SendOrPostCallback SetSynonymsFileOperationCompleted;
        private System.Threading.SendOrPostCallback GetVersionOperationCompleted;
        private System.Threading.SendOrPostCallback GetPulseServerOperationCompleted;
        private System.Threading.SendOrPostCallback GetPulseServerActivatedOperationCompleted;
        private System.Threading.SendOrPostCallback GetPulseStreamIDOperationCompleted;
        private System.Threading.SendOrPostCallback GetTopicPathByStreamIDOperationCompleted;
        private System.Threading.SendOrPostCallback GetTopicPathByPageIDOperationCompleted;
        private System.Threading.SendOrPostCallback ClearDataOperationCompleted;
        private System.Threading.SendOrPostCallback PerformTestOperationCompleted;
        private System.Threading.SendOrPostCallback SendTestEmailOperationCompleted;
        private System.Threading.SendOrPostCallback PingOperationCompleted;
        private System.Threading.SendOrPostCallback ResetBrowserStatisticsOperationCompleted;
        private System.Threading.SendOrPostCallback ResetOperatingSystemStatisticsOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateCommentOperationCompleted;
        private System.Threading.SendOrPostCallback GenerateLiveHelpKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetCommunitiesOperationCompleted;
        private System.Threading.SendOrPostCallback AddCommunityOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteCommunityOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteCommunitiesOperationCompleted;
        private System.Threading.SendOrPostCallback RenameCommunityOperationCompleted;
        private System.Threading.SendOrPostCallback GetCommunityTopicsOperationCompleted;
        private System.Threading.SendOrPostCallback SyncCommunityOperationCompleted;
        private System.Threading.SendOrPostCallback GetPulseSearchResultsOperationCompleted;
        private System.Threading.SendOrPostCallback IsKeyExpiredOperationCompleted;
        private System.Threading.SendOrPostCallback IsInTrialOperationCompleted;
        private bool useDefaultCredentialsSetExplicitly;
        /// <remarks/>
        public FeedbackExplorer() {
            this.Url = global::Client.Service.FeedbackExplorer.Properties.Settings.Default.Client_Service_FeedbackExplorer_Service_FeedbackExplorer_FeedbackExplorer;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event StartActivateUserCompletedEventHandler StartActivateUserCompleted;
        
        /// <remarks/>
        public event StartActivateUser2CompletedEventHandler StartActivateUser2Completed;
        
        /// <remarks/>
        public event UpdateUserProfileCompletedEventHandler UpdateUserProfileCompleted;
        
        /// <remarks/>
        public event GetUserProfileCompletedEventHandler GetUserProfileCompleted;
        
        /// <remarks/>
        public event CheckUserStatusCompletedEventHandler CheckUserStatusCompleted;
        
        /// <remarks/>
        public event LogTopicCompletedEventHandler LogTopicCompleted;
        
        /// <remarks/>
        public event LogTopic2CompletedEventHandler LogTopic2Completed;
        
        /// <remarks/>
        public event ResetTopicViewsCompletedEventHandler ResetTopicViewsCompleted;
        
        /// <remarks/>
        public event ResetTopicRatingsCompletedEventHandler ResetTopicRatingsCompleted;
        
        /// <remarks/>
        public event DeleteTopicRatingsCompletedEventHandler DeleteTopicRatingsCompleted;
        
        /// <remarks/>
        public event ResetCshCallCountsCompletedEventHandler ResetCshCallCountsCompleted;
        
        /// <remarks/>
        public event ResetSearchCountsCompletedEventHandler ResetSearchCountsCompleted;
        
        /// <remarks/>
        public event LogSearchCompletedEventHandler LogSearchCompleted;
        
        /// <remarks/>
        public event AddCommentCompletedEventHandler AddCommentCompleted;
        
        /// <remarks/>
        public event SetCommentStatusCompletedEventHandler SetCommentStatusCompleted;
        
        /// <remarks/>
        public event GetRegisteredUsersCompletedEventHandler GetRegisteredUsersCompleted;
        
        /// <remarks/>
        public event GetRegisteredUsers3CompletedEventHandler GetRegisteredUsers3Completed;
        
        /// <remarks/>
        public event CheckValidUserCompletedEventHandler CheckValidUserCompleted;
        
        /// <remarks/>
        public event GetTopicsCompletedEventHandler GetTopicsCompleted;
        
        /// <summary>
        /// A service on this machine's own web server (localhost, a port from 1024 up) counts as
        /// local, and is called with the user's default credentials.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            if (string.IsNullOrEmpty(url)) {
                return false;
            }
            System.Uri uri = new System.Uri(url);
            return ((uri.Port >= 1024) 
                        && string.Equals(uri.Host, "localhost", System.StringComparison.OrdinalIgnoreCase));
        }
    }
}
#pragma warning restore 1591
