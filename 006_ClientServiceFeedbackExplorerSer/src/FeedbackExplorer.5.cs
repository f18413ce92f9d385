using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Client.Service.FeedbackExplorer.Service.FeedbackExplorer {
    
    
    public partial class FeedbackExplorer : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/GetSearchQueries", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetSearchQueries(string liveHelpKey, System.DateTime oldest) {
            object[] results = this.Invoke("GetSearchQueries", new object[] {
                        liveHelpKey,
                        oldest});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void GetSearchQueriesAsync(string liveHelpKey, System.DateTime oldest) {
            this.GetSearchQueriesAsync(liveHelpKey, oldest, null);
        }
        
        public void GetSearchQueriesAsync(string liveHelpKey, System.DateTime oldest, object userState) {
            if ((this.GetSearchQueriesOperationCompleted == null)) {
                this.GetSearchQueriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSearchQueriesOperationCompleted);
            }
            this.InvokeAsync("GetSearchQueries", new object[] {
                        liveHelpKey,
                        oldest}, this.GetSearchQueriesOperationCompleted, userState);
        }
        
        private void OnGetSearchQueriesOperationCompleted(object arg) {
            if ((this.ac != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ac(this, new GetSearchQueriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/GetSearchQueries3", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetSearchQueries3(string liveHelpKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> fromDateTime, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> toDateTime) {
            object[] results = this.Invoke("GetSearchQueries3", new object[] {
                        liveHelpKey,
                        fromDateTime,
                        toDateTime});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void GetSearchQueries3Async(string liveHelpKey, System.Nullable<System.DateTime> fromDateTime, System.Nullable<System.DateTime> toDateTime) {
            this.GetSearchQueries3Async(liveHelpKey, fromDateTime, toDateTime, null);
        }
        
        public void GetSearchQueries3Async(string liveHelpKey, System.Nullable<System.DateTime> fromDateTime, System.Nullable<System.DateTime> toDateTime, object userState) {
            if ((this.GetSearchQueries3OperationCompleted == null)) {
                this.GetSearchQueries3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSearchQueries3OperationCompleted);
            }
            this.InvokeAsync("GetSearchQueries3", new object[] {
                        liveHelpKey,
                        fromDateTime,
                        toDateTime}, this.GetSearchQueries3OperationCompleted, userState);
        }
        
        private void OnGetSearchQueries3OperationCompleted(object arg) {
            if ((this.ad != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ad(this, new GetSearchQueries3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/GetSearchQueriesWithSpecifiedResults", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetSearchQueriesWithSpecifiedResults(string liveHelpKey, System.DateTime oldest, int numResults) {
            object[] results = this.Invoke("GetSearchQueriesWithSpecifiedResults", new object[] {
                        liveHelpKey,
                        oldest,
                        numResults});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void GetSearchQueriesWithSpecifiedResultsAsync(string liveHelpKey, System.DateTime oldest, int numResults) {
            this.GetSearchQueriesWithSpecifiedResultsAsync(liveHelpKey, oldest, numResults, null);
        }
        
        public void GetSearchQueriesWithSpecifiedResultsAsync(string liveHelpKey, System.DateTime oldest, int numResults, object userState) {
            if ((this.GetSearchQueriesWithSpecifiedResultsOperationCompleted == null)) {
                this.GetSearchQueriesWithSpecifiedResultsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSearchQueriesWithSpecifiedResultsOperationCompleted);
            }
            this.InvokeAsync("GetSearchQueriesWithSpecifiedResults", new object[] {
                        liveHelpKey,
                        oldest,
                        numResults}, this.GetSearchQueriesWithSpecifiedResultsOperationCompleted, userState);
        }
        
        private void OnGetSearchQueriesWithSpecifiedResultsOperationCompleted(object arg) {
            if ((this.ae != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ae(this, new GetSearchQueriesWithSpecifiedResultsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/GetSearchQueriesWithSpecifiedResults3", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetSearchQueriesWithSpecifiedResults3(string liveHelpKey, int numResults, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> fromDateTime, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> toDateTime) {
            object[] results = this.Invoke("GetSearchQueriesWithSpecifiedResults3", new object[] {
                        liveHelpKey,
                        numResults,
                        fromDateTime,
                        toDateTime});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void GetSearchQueriesWithSpecifiedResults3Async(string liveHelpKey, int numResults, System.Nullable<System.DateTime> fromDateTime, System.Nullable<System.DateTime> toDateTime) {
            this.GetSearchQueriesWithSpecifiedResults3Async(liveHelpKey, numResults, fromDateTime, toDateTime, null);
        }
        
        public void GetSearchQueriesWithSpecifiedResults3Async(string liveHelpKey, int numResults, System.Nullable<System.DateTime> fromDateTime, System.Nullable<System.DateTime> toDateTime, object userState) {
            if ((this.GetSearchQueriesWithSpecifiedResults3OperationCompleted == null)) {
                this.GetSearchQueriesWithSpecifiedResults3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSearchQueriesWithSpecifiedResults3OperationCompleted);
            }
            this.InvokeAsync("GetSearchQueriesWithSpecifiedResults3", new object[] {
                        liveHelpKey,
                        numResults,
                        fromDateTime,
                        toDateTime}, this.GetSearchQueriesWithSpecifiedResults3OperationCompleted, userState);
        }
        
        private void OnGetSearchQueriesWithSpecifiedResults3OperationCompleted(object arg) {
            if ((this.af != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.af(this, new GetSearchQueriesWithSpecifiedResults3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/GetAverageRating", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetAverageRating(string tid) {
            object[] results = this.Invoke("GetAverageRating", new object[] {
                        tid});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void GetAverageRatingAsync(string tid) {
            this.GetAverageRatingAsync(tid, null);
        }
        
        public void GetAverageRatingAsync(string tid, object userState) {
            if ((this.GetAverageRatingOperationCompleted == null)) {
                this.GetAverageRatingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAverageRatingOperationCompleted);
            }
            this.InvokeAsync("GetAverageRating", new object[] {
                        tid}, this.GetAverageRatingOperationCompleted, userState);
        }
        
        private void OnGetAverageRatingOperationCompleted(object arg) {
            if ((this.ag != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ag(this, new GetAverageRatingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/SubmitRating", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SubmitRating(string tid, int rating, string comment) {
            this.Invoke("SubmitRating", new object[] {
                        tid,
                        rating,
                        comment});
        }
        
        public void SubmitRatingAsync(string tid, int rating, string comment) {
            this.SubmitRatingAsync(tid, rating, comment, null);
        }
        
        public void SubmitRatingAsync(string tid, int rating, string comment, object userState) {
            if ((this.SubmitRatingOperationCompleted == null)) {
                this.SubmitRatingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubmitRatingOperationCompleted);
            }
            this.InvokeAsync("SubmitRating", new object[] {
                        tid,
                        rating,
                        comment}, this.SubmitRatingOperationCompleted, userState);
        }
        
        private void OnSubmitRatingOperationCompleted(object arg) {
            if ((this.ah != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ah(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/GetTopicRatings", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetTopicRatings(string tid) {
            object[] results = this.Invoke("GetTopicRatings", new object[] {
                        tid});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void GetTopicRatingsAsync(string tid) {
            this.GetTopicRatingsAsync(tid, null);
        }
        
        public void GetTopicRatingsAsync(string tid, object userState) {
            if ((this.GetTopicRatingsOperationCompleted == null)) {
                this.GetTopicRatingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTopicRatingsOperationCompleted);
            }
            this.InvokeAsync("GetTopicRatings", new object[] {
                        tid}, this.GetTopicRatingsOperationCompleted, userState);
        }
        
        private void OnGetTopicRatingsOperationCompleted(object arg) {
            if ((this.ai != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ai(this, new GetTopicRatingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/GetTopicRatings3", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetTopicRatings3(string tid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> fromDateTime, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> toDateTime) {
            object[] results = this.Invoke("GetTopicRatings3", new object[] {
                        tid,
                        fromDateTime,
                        toDateTime});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void GetTopicRatings3Async(string tid, System.Nullable<System.DateTime> fromDateTime, System.Nullable<System.DateTime> toDateTime) {
            this.GetTopicRatings3Async(tid, fromDateTime, toDateTime, null);
        }
        
        public void GetTopicRatings3Async(string tid, System.Nullable<System.DateTime> fromDateTime, System.Nullable<System.DateTime> toDateTime, object userState) {
            if ((this.GetTopicRatings3OperationCompleted == null)) {
                this.GetTopicRatings3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTopicRatings3OperationCompleted);
            }
            this.InvokeAsync("GetTopicRatings3", new object[] {
                        tid,
                        fromDateTime,
                        toDateTime}, this.GetTopicRatings3OperationCompleted, userState);
        }
        
        private void OnGetTopicRatings3OperationCompleted(object arg) {
            if ((this.aj != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.aj(this, new GetTopicRatings3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/GetAllTopicComments", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetAllTopicComments(string liveHelpKey, string topicPath) {
            object[] results = this.Invoke("GetAllTopicComments", new object[] {
                        liveHelpKey,
                        topicPath});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void GetAllTopicCommentsAsync(string liveHelpKey, string topicPath) {
            this.GetAllTopicCommentsAsync(liveHelpKey, topicPath, null);
        }
        
        public void GetAllTopicCommentsAsync(string liveHelpKey, string topicPath, object userState) {
            if ((this.GetAllTopicCommentsOperationCompleted == null)) {
                this.GetAllTopicCommentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllTopicCommentsOperationCompleted);
            }
            this.InvokeAsync("GetAllTopicComments", new object[] {
                        liveHelpKey,
                        topicPath}, this.GetAllTopicCommentsOperationCompleted, userState);
        }
        
        private void OnGetAllTopicCommentsOperationCompleted(object arg) {
            if ((this.ak != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ak(this, new GetAllTopicCommentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/GetTopicComments", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetTopicComments(string tid, string userGuid, string userName) {
            object[] results = this.Invoke("GetTopicComments", new object[] {
                        tid,
                        userGuid,
                        userName});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void GetTopicCommentsAsync(string tid, string userGuid, string userName) {
            this.GetTopicCommentsAsync(tid, userGuid, userName, null);
        }
        
        public void GetTopicCommentsAsync(string tid, string userGuid, string userName, object userState) {
            if ((this.GetTopicCommentsOperationCompleted == null)) {
                this.GetTopicCommentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTopicCommentsOperationCompleted);
            }
            this.InvokeAsync("GetTopicComments", new object[] {
                        tid,
                        userGuid,
                        userName}, this.GetTopicCommentsOperationCompleted, userState);
        }
        
        private void OnGetTopicCommentsOperationCompleted(object arg) {
            if ((this.al != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.al(this, new GetTopicCommentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/GetPendingComments", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetPendingComments(string liveHelpKey) {
            object[] results = this.Invoke("GetPendingComments", new object[] {
                        liveHelpKey});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void GetPendingCommentsAsync(string liveHelpKey) {
            this.GetPendingCommentsAsync(liveHelpKey, null);
        }
        
        public void GetPendingCommentsAsync(string liveHelpKey, object userState) {
            if ((this.GetPendingCommentsOperationCompleted == null)) {
                this.GetPendingCommentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPendingCommentsOperationCompleted);
            }
            this.InvokeAsync("GetPendingComments", new object[] {
                        liveHelpKey}, this.GetPendingCommentsOperationCompleted, userState);
        }
        
        private void OnGetPendingCommentsOperationCompleted(object arg) {
            if ((this.am != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.am(this, new GetPendingCommentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/GetComments", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetComments(string liveHelpKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<CommentStatus> commentStatus, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> fromDateTime, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> toDateTime) {
            object[] results = this.Invoke("GetComments", new object[] {
                        liveHelpKey,
                        commentStatus,
                        fromDateTime,
                        toDateTime});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void GetCommentsAsync(string liveHelpKey, System.Nullable<CommentStatus> commentStatus, System.Nullable<System.DateTime> fromDateTime, System.Nullable<System.DateTime> toDateTime) {
            this.GetCommentsAsync(liveHelpKey, commentStatus, fromDateTime, toDateTime, null);
        }
        
        public void GetCommentsAsync(string liveHelpKey, System.Nullable<CommentStatus> commentStatus, System.Nullable<System.DateTime> fromDateTime, System.Nullable<System.DateTime> toDateTime, object userState) {
            if ((this.GetCommentsOperationCompleted == null)) {
                this.GetCommentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCommentsOperationCompleted);
            }
            this.InvokeAsync("GetComments", new object[] {
                        liveHelpKey,
                        commentStatus,
                        fromDateTime,
                        toDateTime}, this.GetCommentsOperationCompleted, userState);
        }
        
        private void OnGetCommentsOperationCompleted(object arg) {
            if ((this.an != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.an(this, new GetCommentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/GetTarget", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetTarget(string liveHelpKey) {
            object[] results = this.Invoke("GetTarget", new object[] {
                        liveHelpKey});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void GetTargetAsync(string liveHelpKey) {
            this.GetTargetAsync(liveHelpKey, null);
        }
        
        public void GetTargetAsync(string liveHelpKey, object userState) {
            if ((this.GetTargetOperationCompleted == null)) {
                this.GetTargetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTargetOperationCompleted);
            }
            this.InvokeAsync("GetTarget", new object[] {
                        liveHelpKey}, this.GetTargetOperationCompleted, userState);
        }
        
        private void OnGetTargetOperationCompleted(object arg) {
            if ((this.ao != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ao(this, new GetTargetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/GetPulseConfiguration", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetPulseConfiguration() {
            object[] results = this.Invoke("GetPulseConfiguration", new object[0]);
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void GetPulseConfigurationAsync() {
            this.GetPulseConfigurationAsync(null);
        }
        
        public void GetPulseConfigurationAsync(object userState) {
            if ((this.GetPulseConfigurationOperationCompleted == null)) {
                this.GetPulseConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPulseConfigurationOperationCompleted);
            }
            this.InvokeAsync("GetPulseConfiguration", new object[0], this.GetPulseConfigurationOperationCompleted, userState);
        }
        
        private void OnGetPulseConfigurationOperationCompleted(object arg) {
            if ((this.ap != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ap(this, new GetPulseConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/GetAnonymousEnabled", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetAnonymousEnabled(string pid) {
            object[] results = this.Invoke("GetAnonymousEnabled", new object[] {
                        pid});
            return ((bool)(results[0]));
        }
        
        public void GetAnonymousEnabledAsync(string pid) {
            this.GetAnonymousEnabledAsync(pid, null);
        }
        
        public void GetAnonymousEnabledAsync(string pid, object userState) {
            if ((this.GetAnonymousEnabledOperationCompleted == null)) {
                this.GetAnonymousEnabledOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAnonymousEnabledOperationCompleted);
            }
            this.InvokeAsync("GetAnonymousEnabled", new object[] {
                        pid}, this.GetAnonymousEnabledOperationCompleted, userState);
        }
        
        private void OnGetAnonymousEnabledOperationCompleted(object arg) {
            if ((this.aq != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.aq(this, new GetAnonymousEnabledCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/GetServerPasswordEnabled", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetServerPasswordEnabled() {
            object[] results = this.Invoke("GetServerPasswordEnabled", new object[0]);
            return ((bool)(results[0]));
        }
        
        public void GetServerPasswordEnabledAsync() {
            this.GetServerPasswordEnabledAsync(null);
        }
        
        public void GetServerPasswordEnabledAsync(object userState) {
            if ((this.GetServerPasswordEnabledOperationCompleted == null)) {
                this.GetServerPasswordEnabledOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServerPasswordEnabledOperationCompleted);
            }
            this.InvokeAsync("GetServerPasswordEnabled", new object[0], this.GetServerPasswordEnabledOperationCompleted, userState);
        }
        
        private void OnGetServerPasswordEnabledOperationCompleted(object arg) {
            if ((this.ar != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ar(this, new GetServerPasswordEnabledCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/ValidateServerPassword", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ValidateServerPassword(string password) {
            object[] results = this.Invoke("ValidateServerPassword", new object[] {
                        password});
            return ((bool)(results[0]));
        }
        
        public void ValidateServerPasswordAsync(string password) {
            this.ValidateServerPasswordAsync(password, null);
        }
        
        public void ValidateServerPasswordAsync(string password, object userState) {
            if ((this.ValidateServerPasswordOperationCompleted == null)) {
                this.ValidateServerPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateServerPasswordOperationCompleted);
            }
            this.InvokeAsync("ValidateServerPassword", new object[] {
                        password}, this.ValidateServerPasswordOperationCompleted, userState);
        }
        
        private void OnValidateServerPasswordOperationCompleted(object arg) {
            if ((this.at != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.at(this, new ValidateServerPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/ConfigureTarget", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ConfigureTarget(string liveHelpKey, System.Xml.XmlNode doc) {
            this.Invoke("ConfigureTarget", new object[] {
                        liveHelpKey,
                        doc});
        }
        
        public void ConfigureTargetAsync(string liveHelpKey, System.Xml.XmlNode doc) {
            this.ConfigureTargetAsync(liveHelpKey, doc, null);
        }
        
        public void ConfigureTargetAsync(string liveHelpKey, System.Xml.XmlNode doc, object userState) {
            if ((this.ConfigureTargetOperationCompleted == null)) {
                this.ConfigureTargetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfigureTargetOperationCompleted);
            }
            this.InvokeAsync("ConfigureTarget", new object[] {
                        liveHelpKey,
                        doc}, this.ConfigureTargetOperationCompleted, userState);
        }
        
        private void OnConfigureTargetOperationCompleted(object arg) {
            if ((this.au != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.au(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/GetSynonymsFile", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetSynonymsFile(string pid, System.DateTime updatedSince) {
            object[] results = this.Invoke("GetSynonymsFile", new object[] {
                        pid,
                        updatedSince});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void GetSynonymsFileAsync(string pid, System.DateTime updatedSince) {
            this.GetSynonymsFileAsync(pid, updatedSince, null);
        }
        
        public void GetSynonymsFileAsync(string pid, System.DateTime updatedSince, object userState) {
            if ((this.GetSynonymsFileOperationCompleted == null)) {
                this.GetSynonymsFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSynonymsFileOperationCompleted);
            }
            this.InvokeAsync("GetSynonymsFile", new object[] {
                        pid,
                        updatedSince}, this.GetSynonymsFileOperationCompleted, userState);
        }
        
        private void OnGetSynonymsFileOperationCompleted(object arg) {
            if ((this.av != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.av(this, new GetSynonymsFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
