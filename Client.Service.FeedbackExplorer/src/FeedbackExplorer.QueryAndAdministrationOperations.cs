using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Client.Service.FeedbackExplorer.Service.FeedbackExplorer {
    
    
    public partial class FeedbackExplorer : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The first argument is the SOAPAction header the service dispatches on, and the request
        /// and response namespaces must match the service's own. With Wrapped style the request is
        /// a single element named after the operation. Its child elements take the names of the C#
        /// parameters below, so renaming a parameter changes what goes over the wire even though
        /// every caller still compiles.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/GetSearchQueries", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetSearchQueries(string liveHelpKey, System.DateTime oldest) {
            // Invoke looks up this operation's SOAP metadata by the method-name string, so the
            // string must stay equal to the C# method name. Renaming only one of them breaks the
            // call at run time. The array is serialized by position against the parameter list, so
            // its order must match the signature exactly.
            object[] results = this.Invoke("GetSearchQueries", new object[] {
                        liveHelpKey,
                        oldest});
            // results[0] is the deserialized return element, handed back as a raw XML node for the
            // caller to read. SOAP faults and transport failures are thrown by Invoke, so this
            // line is only reached after a successful reply.
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null userState, so a handler cannot tell concurrent calls made
        /// this way apart.
        /// </summary>
        public void GetSearchQueriesAsync(string liveHelpKey, System.DateTime oldest) {
            this.GetSearchQueriesAsync(liveHelpKey, oldest, null);
        }
        
        public void GetSearchQueriesAsync(string liveHelpKey, System.DateTime oldest, object userState) {
            // The callback delegate is created on the first asynchronous call and cached in the
            // field, so later calls reuse the same instance instead of allocating a new one each
            // time.
            if ((this.GetSearchQueriesOperationCompleted == null)) {
                this.GetSearchQueriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSearchQueriesOperationCompleted);
            }
            // InvokeAsync returns at once, and the outcome arrives only through
            // OnGetSearchQueriesOperationCompleted. The completion is posted to the
            // SynchronizationContext that was current when this call was made, so a call started
            // on a UI thread completes on that thread. A non-null userState must differ from that
            // of every call still pending on this proxy, or the call is refused.
            this.InvokeAsync("GetSearchQueries", new object[] {
                        liveHelpKey,
                        oldest}, this.GetSearchQueriesOperationCompleted, userState);
        }
        
        /// <summary>
        /// The argument is the InvokeCompletedEventArgs built by the base class. The cast holds
        /// because this method is only ever handed to InvokeAsync as the callback for this one
        /// operation.
        /// </summary>
        private void OnGetSearchQueriesOperationCompleted(object arg) {
            // If nothing has subscribed, the completion is dropped here, including any Error it
            // carries, and nothing else reports the failure.
            if ((this.getSearchQueriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are passed through unchanged, so a handler can
                // match the result to the userState it supplied. It should check Error and
                // Cancelled before it reads the result.
                this.getSearchQueriesCompleted(this, new GetSearchQueriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Both bounds are nullable. Because of IsNullable=true, a null bound is sent as an element
        /// marked xsi:nil, not left out of the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/GetSearchQueries3", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetSearchQueries3(string liveHelpKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> fromDateTime, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> toDateTime) {
            // The DateTime's Kind decides how the value is written: Utc gets a Z, Local gets the
            // machine's offset, and Unspecified gets no zone at all. The same clock time can
            // therefore reach the server as different instants.
            object[] results = this.Invoke("GetSearchQueries3", new object[] {
                        liveHelpKey,
                        fromDateTime,
                        toDateTime});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void GetSearchQueries3Async(string liveHelpKey, System.Nullable<System.DateTime> fromDateTime, System.Nullable<System.DateTime> toDateTime) {
            this.GetSearchQueries3Async(liveHelpKey, fromDateTime, toDateTime, null);
        }
        
        /// <summary>
        /// The userState overload: the same uniqueness rule for pending calls applies here as in
        /// every other Async method on this proxy.
        /// </summary>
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
            if ((this.getSearchQueries3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSearchQueries3Completed(this, new GetSearchQueries3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// oldest is a plain DateTime, so a value is always sent and the caller cannot leave it
        /// out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/GetSearchQueriesWithSpecifiedResults", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetSearchQueriesWithSpecifiedResults(string liveHelpKey, System.DateTime oldest, int numResults) {
            // oldest precedes numResults in this array. The later variant with the 3 suffix puts
            // the count first.
            object[] results = this.Invoke("GetSearchQueriesWithSpecifiedResults", new object[] {
                        liveHelpKey,
                        oldest,
                        numResults});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void GetSearchQueriesWithSpecifiedResultsAsync(string liveHelpKey, System.DateTime oldest, int numResults) {
            this.GetSearchQueriesWithSpecifiedResultsAsync(liveHelpKey, oldest, numResults, null);
        }
        
        /// <summary>
        /// The array order here must mirror the synchronous call, with oldest before numResults.
        /// </summary>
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
            if ((this.getSearchQueriesWithSpecifiedResultsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSearchQueriesWithSpecifiedResultsCompleted(this, new GetSearchQueriesWithSpecifiedResultsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as GetSearchQueries3 with a result count added. Null bounds go out as nil
        /// elements, and numResults is always sent because int cannot be null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/GetSearchQueriesWithSpecifiedResults3", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetSearchQueriesWithSpecifiedResults3(string liveHelpKey, int numResults, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> fromDateTime, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> toDateTime) {
            // Here numResults comes before the date range, whereas
            // GetSearchQueriesWithSpecifiedResults puts oldest before numResults. Each array must
            // follow its own method's signature, and code moving from one operation to the other
            // has to reorder its arguments.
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
        
        /// <summary>
        /// The array order here must mirror the synchronous call, with numResults before the range.
        /// </summary>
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
            if ((this.getSearchQueriesWithSpecifiedResults3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSearchQueriesWithSpecifiedResults3Completed(this, new GetSearchQueriesWithSpecifiedResults3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A single string argument goes in, and the reply comes back as a raw XML node that this
        /// method does not interpret.
        /// </summary>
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
            if ((this.getAverageRatingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAverageRatingCompleted(this, new GetAverageRatingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// rating is sent as a plain int with whatever value the caller passes. The three arguments
        /// go out in the order tid, rating, comment.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/SubmitRating", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SubmitRating(string tid, int rating, string comment) {
            // The returned array is not kept because the operation has no result. Success means
            // only that Invoke returned without throwing.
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
            if ((this.submitRatingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // SubmitRating has no return value, so the plain AsyncCompletedEventArgs is raised
                // and invokeArgs.Results is ignored.
                this.submitRatingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same single argument as GetAverageRating. The two differ only in the operation
        /// they name and in the XML they return.
        /// </summary>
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
            if ((this.getTopicRatingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTopicRatingsCompleted(this, new GetTopicRatingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as GetTopicRatings with an optional range added. Null bounds are sent as nil
        /// elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/GetTopicRatings3", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetTopicRatings3(string tid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> fromDateTime, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> toDateTime) {
            // The order is tid, from, to.
            object[] results = this.Invoke("GetTopicRatings3", new object[] {
                        tid,
                        fromDateTime,
                        toDateTime});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void GetTopicRatings3Async(string tid, System.Nullable<System.DateTime> fromDateTime, System.Nullable<System.DateTime> toDateTime) {
            this.GetTopicRatings3Async(tid, fromDateTime, toDateTime, null);
        }
        
        /// <summary>
        /// The same order as GetTopicRatings3.
        /// </summary>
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
            if ((this.getTopicRatings3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTopicRatings3Completed(this, new GetTopicRatings3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The key comes first and topicPath second. Both are strings, so the order must be kept by
        /// hand.
        /// </summary>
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
            if ((this.getAllTopicCommentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllTopicCommentsCompleted(this, new GetAllTopicCommentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// All three parameters are strings, so the compiler cannot catch a swapped argument. Each
        /// value is sent under the element name given by its position in the signature.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/GetTopicComments", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetTopicComments(string tid, string userGuid, string userName) {
            // The order is tid, userGuid, userName.
            object[] results = this.Invoke("GetTopicComments", new object[] {
                        tid,
                        userGuid,
                        userName});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void GetTopicCommentsAsync(string tid, string userGuid, string userName) {
            this.GetTopicCommentsAsync(tid, userGuid, userName, null);
        }
        
        /// <summary>
        /// The same order as GetTopicComments.
        /// </summary>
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
            if ((this.getTopicCommentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTopicCommentsCompleted(this, new GetTopicCommentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Only the key is sent, and whatever the service returns comes back as XML.
        /// </summary>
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
            if ((this.getPendingCommentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPendingCommentsCompleted(this, new GetPendingCommentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// All three filters are nullable, and each goes out as a nil element when null. When
        /// commentStatus is set, it is written as the enum's XML text, not its numeric value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/GetComments", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetComments(string liveHelpKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<CommentStatus> commentStatus, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> fromDateTime, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> toDateTime) {
            // The order is key, status, from, to. Swapping the two DateTime? arguments still
            // compiles but inverts the range that is sent.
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
        
        /// <summary>
        /// The array order here must mirror GetComments: key, status, from, to.
        /// </summary>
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
            if ((this.getCommentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCommentsCompleted(this, new GetCommentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Only the key is sent, and the reply is XML that ConfigureTarget's doc argument may be
        /// built from by callers.
        /// </summary>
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
            if ((this.getTargetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTargetCompleted(this, new GetTargetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/GetPulseConfiguration", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetPulseConfiguration() {
            // An empty array, not null, stands for an operation with no parameters. The request
            // still carries the empty wrapper element.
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
            // The empty argument array has the same meaning as in the synchronous call.
            this.InvokeAsync("GetPulseConfiguration", new object[0], this.GetPulseConfigurationOperationCompleted, userState);
        }
        
        private void OnGetPulseConfigurationOperationCompleted(object arg) {
            if ((this.getPulseConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPulseConfigurationCompleted(this, new GetPulseConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a bool instead of XML, so the completion args for this operation carry a value
        /// type in Results.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/GetAnonymousEnabled", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetAnonymousEnabled(string pid) {
            object[] results = this.Invoke("GetAnonymousEnabled", new object[] {
                        pid});
            // The unboxing cast needs results[0] to be a boxed bool. That holds because the
            // response is deserialized against this method's bool return type.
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
            if ((this.getAnonymousEnabledCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAnonymousEnabledCompleted(this, new GetAnonymousEnabledCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No arguments are sent, and the reply is a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/GetServerPasswordEnabled", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetServerPasswordEnabled() {
            // An empty array means the operation takes no parameters.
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
            if ((this.getServerPasswordEnabledCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getServerPasswordEnabledCompleted(this, new GetServerPasswordEnabledCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The password travels as an ordinary string element in the request body. How it is
        /// protected in transit depends only on the scheme of Url.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/ValidateServerPassword", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ValidateServerPassword(string password) {
            object[] results = this.Invoke("ValidateServerPassword", new object[] {
                        password});
            // The reply is a bool, so a rejected password shows up as false here, while a
            // transport failure or fault is thrown instead.
            return ((bool)(results[0]));
        }
        
        public void ValidateServerPasswordAsync(string password) {
            this.ValidateServerPasswordAsync(password, null);
        }
        
        /// <summary>
        /// The password is sent asynchronously in the same form as in the synchronous call.
        /// </summary>
        public void ValidateServerPasswordAsync(string password, object userState) {
            if ((this.ValidateServerPasswordOperationCompleted == null)) {
                this.ValidateServerPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateServerPasswordOperationCompleted);
            }
            this.InvokeAsync("ValidateServerPassword", new object[] {
                        password}, this.ValidateServerPasswordOperationCompleted, userState);
        }
        
        private void OnValidateServerPasswordOperationCompleted(object arg) {
            if ((this.validateServerPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.validateServerPasswordCompleted(this, new ValidateServerPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// doc is written into the request as XML markup under its own element, not escaped as
        /// text, so its structure reaches the service as is.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/ConfigureTarget", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ConfigureTarget(string liveHelpKey, System.Xml.XmlNode doc) {
            this.Invoke("ConfigureTarget", new object[] {
                        liveHelpKey,
                        doc});
        }
        
        public void ConfigureTargetAsync(string liveHelpKey, System.Xml.XmlNode doc) {
            this.ConfigureTargetAsync(liveHelpKey, doc, null);
        }
        
        /// <summary>
        /// doc is serialized only when the request is written, so changing the node before
        /// completion may change what is sent.
        /// </summary>
        public void ConfigureTargetAsync(string liveHelpKey, System.Xml.XmlNode doc, object userState) {
            if ((this.ConfigureTargetOperationCompleted == null)) {
                this.ConfigureTargetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfigureTargetOperationCompleted);
            }
            this.InvokeAsync("ConfigureTarget", new object[] {
                        liveHelpKey,
                        doc}, this.ConfigureTargetOperationCompleted, userState);
        }
        
        /// <summary>
        /// ConfigureTarget returns nothing, so only Error, Cancelled and UserState reach the
        /// handler.
        /// </summary>
        private void OnConfigureTargetOperationCompleted(object arg) {
            if ((this.configureTargetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.configureTargetCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// updatedSince is not nullable, so a value is always sent, and its Kind affects the
        /// instant the server receives.
        /// </summary>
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
            if ((this.getSynonymsFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSynonymsFileCompleted(this, new GetSynonymsFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No arguments are sent, and the reply is a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/GetVersion", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetVersion() {
            object[] results = this.Invoke("GetVersion", new object[0]);
            // This is a reference cast, not an unboxing. A nil or absent return element yields
            // null, and callers must allow for it.
            return ((string)(results[0]));
        }
        
        public void GetVersionAsync() {
            this.GetVersionAsync(null);
        }
        
        public void GetVersionAsync(object userState) {
            if ((this.GetVersionOperationCompleted == null)) {
                this.GetVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVersionOperationCompleted);
            }
            this.InvokeAsync("GetVersion", new object[0], this.GetVersionOperationCompleted, userState);
        }
        
        private void OnGetVersionOperationCompleted(object arg) {
            if ((this.getVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getVersionCompleted(this, new GetVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No arguments are sent, and the reply is a string that this class does not interpret.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/GetPulseServer", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPulseServer() {
            object[] results = this.Invoke("GetPulseServer", new object[0]);
            return ((string)(results[0]));
        }
        
        public void GetPulseServerAsync() {
            this.GetPulseServerAsync(null);
        }
        
        public void GetPulseServerAsync(object userState) {
            if ((this.GetPulseServerOperationCompleted == null)) {
                this.GetPulseServerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPulseServerOperationCompleted);
            }
            this.InvokeAsync("GetPulseServer", new object[0], this.GetPulseServerOperationCompleted, userState);
        }
        
        private void OnGetPulseServerOperationCompleted(object arg) {
            if ((this.getPulseServerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPulseServerCompleted(this, new GetPulseServerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No arguments are sent, and the reply is a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/GetPulseServerActivated", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetPulseServerActivated() {
            object[] results = this.Invoke("GetPulseServerActivated", new object[0]);
            return ((bool)(results[0]));
        }
        
        public void GetPulseServerActivatedAsync() {
            this.GetPulseServerActivatedAsync(null);
        }
        
        public void GetPulseServerActivatedAsync(object userState) {
            if ((this.GetPulseServerActivatedOperationCompleted == null)) {
                this.GetPulseServerActivatedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPulseServerActivatedOperationCompleted);
            }
            this.InvokeAsync("GetPulseServerActivated", new object[0], this.GetPulseServerActivatedOperationCompleted, userState);
        }
        
        private void OnGetPulseServerActivatedOperationCompleted(object arg) {
            if ((this.getPulseServerActivatedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPulseServerActivatedCompleted(this, new GetPulseServerActivatedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No parameters and no result. The only signal is whether Invoke throws, which makes this
        /// a reachability check on Url.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/Ping", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Ping() {
            // The result array is not kept. An unreachable endpoint or a fault surfaces as the
            // exception from this call.
            this.Invoke("Ping", new object[0]);
        }
        
        public void PingAsync() {
            this.PingAsync(null);
        }
        
        public void PingAsync(object userState) {
            if ((this.PingOperationCompleted == null)) {
                this.PingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPingOperationCompleted);
            }
            this.InvokeAsync("Ping", new object[0], this.PingOperationCompleted, userState);
        }
        
        private void OnPingOperationCompleted(object arg) {
            if ((this.pingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // For a void operation, the handler learns of success only through a null Error
                // with Cancelled false.
                this.pingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The key comes back as a string. As with other string results, a nil reply arrives as
        /// null rather than as an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/GenerateLiveHelpKey", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GenerateLiveHelpKey() {
            object[] results = this.Invoke("GenerateLiveHelpKey", new object[0]);
            // The result is returned exactly as received, with nothing checked or trimmed here.
            return ((string)(results[0]));
        }
        
        public void GenerateLiveHelpKeyAsync() {
            this.GenerateLiveHelpKeyAsync(null);
        }
        
        public void GenerateLiveHelpKeyAsync(object userState) {
            if ((this.GenerateLiveHelpKeyOperationCompleted == null)) {
                this.GenerateLiveHelpKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateLiveHelpKeyOperationCompleted);
            }
            this.InvokeAsync("GenerateLiveHelpKey", new object[0], this.GenerateLiveHelpKeyOperationCompleted, userState);
        }
        
        private void OnGenerateLiveHelpKeyOperationCompleted(object arg) {
            if ((this.generateLiveHelpKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.generateLiveHelpKeyCompleted(this, new GenerateLiveHelpKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// doc goes out as XML markup, the same way ConfigureTarget sends its document.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/SetSynonymsFile", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetSynonymsFile(string liveHelpKey, System.Xml.XmlNode doc) {
            this.Invoke("SetSynonymsFile", new object[] {
                        liveHelpKey,
                        doc});
        }
        
        public void SetSynonymsFileAsync(string liveHelpKey, System.Xml.XmlNode doc) {
            this.SetSynonymsFileAsync(liveHelpKey, doc, null);
        }
        
        public void SetSynonymsFileAsync(string liveHelpKey, System.Xml.XmlNode doc, object userState) {
            if ((this.SetSynonymsFileOperationCompleted == null)) {
                this.SetSynonymsFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetSynonymsFileOperationCompleted);
            }
            this.InvokeAsync("SetSynonymsFile", new object[] {
                        liveHelpKey,
                        doc}, this.SetSynonymsFileOperationCompleted, userState);
        }
        
        private void OnSetSynonymsFileOperationCompleted(object arg) {
            if ((this.setSynonymsFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setSynonymsFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No result is returned. Failure shows only as the exception from Invoke, and the
        /// asynchronous form reports it only through Error.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/ClearData", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ClearData(string liveHelpKey) {
            this.Invoke("ClearData", new object[] {
                        liveHelpKey});
        }
        
        public void ClearDataAsync(string liveHelpKey) {
            this.ClearDataAsync(liveHelpKey, null);
        }
        
        public void ClearDataAsync(string liveHelpKey, object userState) {
            if ((this.ClearDataOperationCompleted == null)) {
                this.ClearDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClearDataOperationCompleted);
            }
            this.InvokeAsync("ClearData", new object[] {
                        liveHelpKey}, this.ClearDataOperationCompleted, userState);
        }
        
        private void OnClearDataOperationCompleted(object arg) {
            if ((this.clearDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.clearDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply is a plain string returned as received.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/PerformTest", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PerformTest(string liveHelpKey) {
            object[] results = this.Invoke("PerformTest", new object[] {
                        liveHelpKey});
            return ((string)(results[0]));
        }
        
        public void PerformTestAsync(string liveHelpKey) {
            this.PerformTestAsync(liveHelpKey, null);
        }
        
        public void PerformTestAsync(string liveHelpKey, object userState) {
            if ((this.PerformTestOperationCompleted == null)) {
                this.PerformTestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPerformTestOperationCompleted);
            }
            this.InvokeAsync("PerformTest", new object[] {
                        liveHelpKey}, this.PerformTestOperationCompleted, userState);
        }
        
        private void OnPerformTestOperationCompleted(object arg) {
            if ((this.performTestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.performTestCompleted(this, new PerformTestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// emailAddress is sent as given, with no format check on the client side.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/SendTestEmail", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SendTestEmail(string liveHelpKey, string emailAddress) {
            this.Invoke("SendTestEmail", new object[] {
                        liveHelpKey,
                        emailAddress});
        }
        
        public void SendTestEmailAsync(string liveHelpKey, string emailAddress) {
            this.SendTestEmailAsync(liveHelpKey, emailAddress, null);
        }
        
        public void SendTestEmailAsync(string liveHelpKey, string emailAddress, object userState) {
            if ((this.SendTestEmailOperationCompleted == null)) {
                this.SendTestEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendTestEmailOperationCompleted);
            }
            this.InvokeAsync("SendTestEmail", new object[] {
                        liveHelpKey,
                        emailAddress}, this.SendTestEmailOperationCompleted, userState);
        }
        
        private void OnSendTestEmailOperationCompleted(object arg) {
            if ((this.sendTestEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendTestEmailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The key goes first and the topic path second, the same pair of arguments
        /// GetAllTopicComments takes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/GetPulseStreamID", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPulseStreamID(string liveHelpKey, string topicPath) {
            object[] results = this.Invoke("GetPulseStreamID", new object[] {
                        liveHelpKey,
                        topicPath});
            return ((string)(results[0]));
        }
        
        public void GetPulseStreamIDAsync(string liveHelpKey, string topicPath) {
            this.GetPulseStreamIDAsync(liveHelpKey, topicPath, null);
        }
        
        public void GetPulseStreamIDAsync(string liveHelpKey, string topicPath, object userState) {
            if ((this.GetPulseStreamIDOperationCompleted == null)) {
                this.GetPulseStreamIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPulseStreamIDOperationCompleted);
            }
            this.InvokeAsync("GetPulseStreamID", new object[] {
                        liveHelpKey,
                        topicPath}, this.GetPulseStreamIDOperationCompleted, userState);
        }
        
        private void OnGetPulseStreamIDOperationCompleted(object arg) {
            if ((this.getPulseStreamIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPulseStreamIDCompleted(this, new GetPulseStreamIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Both arguments are strings. The key goes first and the stream ID second.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/GetTopicPathByStreamID", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetTopicPathByStreamID(string liveHelpKey, string streamID) {
            object[] results = this.Invoke("GetTopicPathByStreamID", new object[] {
                        liveHelpKey,
                        streamID});
            return ((string)(results[0]));
        }
        
        public void GetTopicPathByStreamIDAsync(string liveHelpKey, string streamID) {
            this.GetTopicPathByStreamIDAsync(liveHelpKey, streamID, null);
        }
        
        public void GetTopicPathByStreamIDAsync(string liveHelpKey, string streamID, object userState) {
            if ((this.GetTopicPathByStreamIDOperationCompleted == null)) {
                this.GetTopicPathByStreamIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTopicPathByStreamIDOperationCompleted);
            }
            this.InvokeAsync("GetTopicPathByStreamID", new object[] {
                        liveHelpKey,
                        streamID}, this.GetTopicPathByStreamIDOperationCompleted, userState);
        }
        
        private void OnGetTopicPathByStreamIDOperationCompleted(object arg) {
            if ((this.getTopicPathByStreamIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTopicPathByStreamIDCompleted(this, new GetTopicPathByStreamIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The key goes first and the page ID second, the same order as GetTopicPathByStreamID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/GetTopicPathByPageID", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetTopicPathByPageID(string liveHelpKey, string pageID) {
            object[] results = this.Invoke("GetTopicPathByPageID", new object[] {
                        liveHelpKey,
                        pageID});
            return ((string)(results[0]));
        }
        
        public void GetTopicPathByPageIDAsync(string liveHelpKey, string pageID) {
            this.GetTopicPathByPageIDAsync(liveHelpKey, pageID, null);
        }
        
        public void GetTopicPathByPageIDAsync(string liveHelpKey, string pageID, object userState) {
            if ((this.GetTopicPathByPageIDOperationCompleted == null)) {
                this.GetTopicPathByPageIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTopicPathByPageIDOperationCompleted);
            }
            this.InvokeAsync("GetTopicPathByPageID", new object[] {
                        liveHelpKey,
                        pageID}, this.GetTopicPathByPageIDOperationCompleted, userState);
        }
        
        private void OnGetTopicPathByPageIDOperationCompleted(object arg) {
            if ((this.getTopicPathByPageIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTopicPathByPageIDCompleted(this, new GetTopicPathByPageIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// query is sent as given, and the matches come back as an XML node.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/GetPulseSearchResults", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetPulseSearchResults(string liveHelpKey, string query) {
            object[] results = this.Invoke("GetPulseSearchResults", new object[] {
                        liveHelpKey,
                        query});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void GetPulseSearchResultsAsync(string liveHelpKey, string query) {
            this.GetPulseSearchResultsAsync(liveHelpKey, query, null);
        }
        
        public void GetPulseSearchResultsAsync(string liveHelpKey, string query, object userState) {
            if ((this.GetPulseSearchResultsOperationCompleted == null)) {
                this.GetPulseSearchResultsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPulseSearchResultsOperationCompleted);
            }
            this.InvokeAsync("GetPulseSearchResults", new object[] {
                        liveHelpKey,
                        query}, this.GetPulseSearchResultsOperationCompleted, userState);
        }
        
        private void OnGetPulseSearchResultsOperationCompleted(object arg) {
            if ((this.getPulseSearchResultsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPulseSearchResultsCompleted(this, new GetPulseSearchResultsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns nothing. A failure is reported only as an exception, or as Error on the
        /// completion event.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/ResetBrowserStatistics", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ResetBrowserStatistics(string liveHelpKey) {
            this.Invoke("ResetBrowserStatistics", new object[] {
                        liveHelpKey});
        }
        
        public void ResetBrowserStatisticsAsync(string liveHelpKey) {
            this.ResetBrowserStatisticsAsync(liveHelpKey, null);
        }
        
        public void ResetBrowserStatisticsAsync(string liveHelpKey, object userState) {
            if ((this.ResetBrowserStatisticsOperationCompleted == null)) {
                this.ResetBrowserStatisticsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetBrowserStatisticsOperationCompleted);
            }
            this.InvokeAsync("ResetBrowserStatistics", new object[] {
                        liveHelpKey}, this.ResetBrowserStatisticsOperationCompleted, userState);
        }
        
        private void OnResetBrowserStatisticsOperationCompleted(object arg) {
            if ((this.resetBrowserStatisticsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.resetBrowserStatisticsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as ResetBrowserStatistics, with only the operation name and SOAPAction
        /// different.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/ResetOperatingSystemStatistics", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ResetOperatingSystemStatistics(string liveHelpKey) {
            this.Invoke("ResetOperatingSystemStatistics", new object[] {
                        liveHelpKey});
        }
        
        public void ResetOperatingSystemStatisticsAsync(string liveHelpKey) {
            this.ResetOperatingSystemStatisticsAsync(liveHelpKey, null);
        }
        
        public void ResetOperatingSystemStatisticsAsync(string liveHelpKey, object userState) {
            if ((this.ResetOperatingSystemStatisticsOperationCompleted == null)) {
                this.ResetOperatingSystemStatisticsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetOperatingSystemStatisticsOperationCompleted);
            }
            this.InvokeAsync("ResetOperatingSystemStatistics", new object[] {
                        liveHelpKey}, this.ResetOperatingSystemStatisticsOperationCompleted, userState);
        }
        
        private void OnResetOperatingSystemStatisticsOperationCompleted(object arg) {
            if ((this.resetOperatingSystemStatisticsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.resetOperatingSystemStatisticsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Four strings in a row: a swap compiles silently but sends, for example, the subject
        /// under the comment element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/UpdateComment", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateComment(string liveHelpKey, string commentID, string subject, string comment) {
            // The order is key, commentID, subject, comment, matching the signature one to one.
            this.Invoke("UpdateComment", new object[] {
                        liveHelpKey,
                        commentID,
                        subject,
                        comment});
        }
        
        public void UpdateCommentAsync(string liveHelpKey, string commentID, string subject, string comment) {
            this.UpdateCommentAsync(liveHelpKey, commentID, subject, comment, null);
        }
        
        /// <summary>
        /// The same four-string order as UpdateComment.
        /// </summary>
        public void UpdateCommentAsync(string liveHelpKey, string commentID, string subject, string comment, object userState) {
            if ((this.UpdateCommentOperationCompleted == null)) {
                this.UpdateCommentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCommentOperationCompleted);
            }
            this.InvokeAsync("UpdateComment", new object[] {
                        liveHelpKey,
                        commentID,
                        subject,
                        comment}, this.UpdateCommentOperationCompleted, userState);
        }
        
        private void OnUpdateCommentOperationCompleted(object arg) {
            if ((this.updateCommentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateCommentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Only the key is sent, and the reply is XML.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/GetCommunities", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetCommunities(string liveHelpKey) {
            object[] results = this.Invoke("GetCommunities", new object[] {
                        liveHelpKey});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void GetCommunitiesAsync(string liveHelpKey) {
            this.GetCommunitiesAsync(liveHelpKey, null);
        }
        
        public void GetCommunitiesAsync(string liveHelpKey, object userState) {
            if ((this.GetCommunitiesOperationCompleted == null)) {
                this.GetCommunitiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCommunitiesOperationCompleted);
            }
            this.InvokeAsync("GetCommunities", new object[] {
                        liveHelpKey}, this.GetCommunitiesOperationCompleted, userState);
        }
        
        private void OnGetCommunitiesOperationCompleted(object arg) {
            if ((this.getCommunitiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCommunitiesCompleted(this, new GetCommunitiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return value is a string taken from the reply as is. No format is checked here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/AddCommunity", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddCommunity(string liveHelpKey, string name) {
            object[] results = this.Invoke("AddCommunity", new object[] {
                        liveHelpKey,
                        name});
            // A nil reply would come back as null rather than as an empty string.
            return ((string)(results[0]));
        }
        
        public void AddCommunityAsync(string liveHelpKey, string name) {
            this.AddCommunityAsync(liveHelpKey, name, null);
        }
        
        public void AddCommunityAsync(string liveHelpKey, string name, object userState) {
            if ((this.AddCommunityOperationCompleted == null)) {
                this.AddCommunityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddCommunityOperationCompleted);
            }
            this.InvokeAsync("AddCommunity", new object[] {
                        liveHelpKey,
                        name}, this.AddCommunityOperationCompleted, userState);
        }
        
        private void OnAddCommunityOperationCompleted(object arg) {
            if ((this.addCommunityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addCommunityCompleted(this, new AddCommunityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes one community by ID. DeleteCommunities takes an array of IDs for the same
        /// purpose.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/DeleteCommunity", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteCommunity(string liveHelpKey, string communityID) {
            this.Invoke("DeleteCommunity", new object[] {
                        liveHelpKey,
                        communityID});
        }
        
        public void DeleteCommunityAsync(string liveHelpKey, string communityID) {
            this.DeleteCommunityAsync(liveHelpKey, communityID, null);
        }
        
        public void DeleteCommunityAsync(string liveHelpKey, string communityID, object userState) {
            if ((this.DeleteCommunityOperationCompleted == null)) {
                this.DeleteCommunityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCommunityOperationCompleted);
            }
            this.InvokeAsync("DeleteCommunity", new object[] {
                        liveHelpKey,
                        communityID}, this.DeleteCommunityOperationCompleted, userState);
        }
        
        private void OnDeleteCommunityOperationCompleted(object arg) {
            if ((this.deleteCommunityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteCommunityCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The array is written as one child element per ID, in array order. An empty array sends
        /// the wrapper element with no children.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/DeleteCommunities", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteCommunities(string liveHelpKey, string[] communityIDs) {
            // The array travels as a single argument inside the object array, not spread into it,
            // which keeps the two positions aligned with the two parameters.
            this.Invoke("DeleteCommunities", new object[] {
                        liveHelpKey,
                        communityIDs});
        }
        
        public void DeleteCommunitiesAsync(string liveHelpKey, string[] communityIDs) {
            this.DeleteCommunitiesAsync(liveHelpKey, communityIDs, null);
        }
        
        /// <summary>
        /// The same ID array is passed through unchanged.
        /// </summary>
        public void DeleteCommunitiesAsync(string liveHelpKey, string[] communityIDs, object userState) {
            if ((this.DeleteCommunitiesOperationCompleted == null)) {
                this.DeleteCommunitiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCommunitiesOperationCompleted);
            }
            this.InvokeAsync("DeleteCommunities", new object[] {
                        liveHelpKey,
                        communityIDs}, this.DeleteCommunitiesOperationCompleted, userState);
        }
        
        private void OnDeleteCommunitiesOperationCompleted(object arg) {
            if ((this.deleteCommunitiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteCommunitiesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// communityID comes before name. Both are strings, so reversing them compiles and renames
        /// the wrong thing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/RenameCommunity", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RenameCommunity(string liveHelpKey, string communityID, string name) {
            this.Invoke("RenameCommunity", new object[] {
                        liveHelpKey,
                        communityID,
                        name});
        }
        
        public void RenameCommunityAsync(string liveHelpKey, string communityID, string name) {
            this.RenameCommunityAsync(liveHelpKey, communityID, name, null);
        }
        
        /// <summary>
        /// The same order as RenameCommunity: ID, then name.
        /// </summary>
        public void RenameCommunityAsync(string liveHelpKey, string communityID, string name, object userState) {
            if ((this.RenameCommunityOperationCompleted == null)) {
                this.RenameCommunityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRenameCommunityOperationCompleted);
            }
            this.InvokeAsync("RenameCommunity", new object[] {
                        liveHelpKey,
                        communityID,
                        name}, this.RenameCommunityOperationCompleted, userState);
        }
        
        private void OnRenameCommunityOperationCompleted(object arg) {
            if ((this.renameCommunityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.renameCommunityCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The key comes first, then the community ID. The reply is XML.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/GetCommunityTopics", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetCommunityTopics(string liveHelpKey, string communityID) {
            object[] results = this.Invoke("GetCommunityTopics", new object[] {
                        liveHelpKey,
                        communityID});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void GetCommunityTopicsAsync(string liveHelpKey, string communityID) {
            this.GetCommunityTopicsAsync(liveHelpKey, communityID, null);
        }
        
        public void GetCommunityTopicsAsync(string liveHelpKey, string communityID, object userState) {
            if ((this.GetCommunityTopicsOperationCompleted == null)) {
                this.GetCommunityTopicsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCommunityTopicsOperationCompleted);
            }
            this.InvokeAsync("GetCommunityTopics", new object[] {
                        liveHelpKey,
                        communityID}, this.GetCommunityTopicsOperationCompleted, userState);
        }
        
        private void OnGetCommunityTopicsOperationCompleted(object arg) {
            if ((this.getCommunityTopicsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCommunityTopicsCompleted(this, new GetCommunityTopicsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// topics is sent as XML markup under its own element, after the key and the community ID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/SyncCommunity", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SyncCommunity(string liveHelpKey, string communityID, System.Xml.XmlNode topics) {
            this.Invoke("SyncCommunity", new object[] {
                        liveHelpKey,
                        communityID,
                        topics});
        }
        
        public void SyncCommunityAsync(string liveHelpKey, string communityID, System.Xml.XmlNode topics) {
            this.SyncCommunityAsync(liveHelpKey, communityID, topics, null);
        }
        
        public void SyncCommunityAsync(string liveHelpKey, string communityID, System.Xml.XmlNode topics, object userState) {
            if ((this.SyncCommunityOperationCompleted == null)) {
                this.SyncCommunityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSyncCommunityOperationCompleted);
            }
            this.InvokeAsync("SyncCommunity", new object[] {
                        liveHelpKey,
                        communityID,
                        topics}, this.SyncCommunityOperationCompleted, userState);
        }
        
        /// <summary>
        /// SyncCommunity has no result, so plain AsyncCompletedEventArgs is enough.
        /// </summary>
        private void OnSyncCommunityOperationCompleted(object arg) {
            if ((this.syncCommunityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.syncCommunityCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply is deserialized as a bool, and the cast below unboxes it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/IsKeyExpired", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsKeyExpired(string liveHelpKey) {
            object[] results = this.Invoke("IsKeyExpired", new object[] {
                        liveHelpKey});
            return ((bool)(results[0]));
        }
        
        public void IsKeyExpiredAsync(string liveHelpKey) {
            this.IsKeyExpiredAsync(liveHelpKey, null);
        }
        
        public void IsKeyExpiredAsync(string liveHelpKey, object userState) {
            if ((this.IsKeyExpiredOperationCompleted == null)) {
                this.IsKeyExpiredOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsKeyExpiredOperationCompleted);
            }
            this.InvokeAsync("IsKeyExpired", new object[] {
                        liveHelpKey}, this.IsKeyExpiredOperationCompleted, userState);
        }
        
        private void OnIsKeyExpiredOperationCompleted(object arg) {
            if ((this.isKeyExpiredCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.isKeyExpiredCompleted(this, new IsKeyExpiredCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as IsKeyExpired: a single key goes in and a bool comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://feedback.example/IsInTrial", RequestNamespace="http://feedback.example/", ResponseNamespace="http://feedback.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsInTrial(string liveHelpKey) {
            object[] results = this.Invoke("IsInTrial", new object[] {
                        liveHelpKey});
            return ((bool)(results[0]));
        }
        
        public void IsInTrialAsync(string liveHelpKey) {
            this.IsInTrialAsync(liveHelpKey, null);
        }
        
        public void IsInTrialAsync(string liveHelpKey, object userState) {
            if ((this.IsInTrialOperationCompleted == null)) {
                this.IsInTrialOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsInTrialOperationCompleted);
            }
            this.InvokeAsync("IsInTrial", new object[] {
                        liveHelpKey}, this.IsInTrialOperationCompleted, userState);
        }
        
        private void OnIsInTrialOperationCompleted(object arg) {
            if ((this.isInTrialCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.isInTrialCompleted(this, new IsInTrialCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
