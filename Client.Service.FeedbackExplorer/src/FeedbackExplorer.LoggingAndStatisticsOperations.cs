namespace Client.Service.FeedbackExplorer.Service.FeedbackExplorer {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class FeedbackExplorer : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts LogTopic without blocking. The result arrives only through LogTopicCompleted.
        /// userState comes back in those event args and can be passed to CancelAsync to cancel this
        /// one call.
        /// </summary>
        public void LogTopicAsync(string tid, byte eventType, object userState) {
            // The callback delegate is built on the first asynchronous call and then reused by
            // every later call. Once set, it stays set for the life of this proxy instance.
            if ((this.LogTopicOperationCompleted == null)) {
                this.LogTopicOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogTopicOperationCompleted);
            }
            // The operation name must equal the name of the proxy method carrying the matching
            // SoapDocumentMethodAttribute, because the base class looks up the serialization
            // metadata by that name. The array must list the values in that method's parameter
            // order.
            this.InvokeAsync("LogTopic", new object[] {
                        tid,
                        eventType}, this.LogTopicOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync posts this to the synchronization context that was current when the call
        /// started, so a UI caller gets it on its own thread. With no subscriber, the outcome is
        /// dropped without notice, including any Error.
        /// </summary>
        private void OnLogTopicOperationCompleted(object arg) {
            if ((this.LogTopicCompleted != null)) {
                // The base class hands InvokeCompletedEventArgs to this callback, which is what
                // the cast relies on.
                var invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns nothing, so only Error, Cancelled and UserState are
                // forwarded and Results is not read.
                this.LogTopicCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Literal, wrapped document style: the arguments travel as child elements of one LogTopic2
        /// element in the request namespace, and each element takes its name from the C# parameter.
        /// Renaming tid, cshID or eventType changes the message the service receives. The first
        /// argument goes out as the SOAPAction header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://helpvendor.example/LogTopic2", RequestNamespace="http://helpvendor.example/", ResponseNamespace="http://helpvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LogTopic2(string tid, string cshID, byte eventType) {
            // Blocks until the response arrives. A SOAP fault returned by the service surfaces
            // here as a SoapException, and transport failures as a WebException.
            this.Invoke("LogTopic2", new object[] {
                        tid,
                        cshID,
                        eventType});
        }
        
        /// <summary>
        /// Passes a null userState, so the completion args carry null as UserState.
        /// </summary>
        public void LogTopic2Async(string tid, string cshID, byte eventType) {
            this.LogTopic2Async(tid, cshID, eventType, null);
        }
        
        /// <summary>
        /// eventType is a byte, so only 0 to 255 can be sent. It goes out as an XML unsignedByte.
        /// </summary>
        public void LogTopic2Async(string tid, string cshID, byte eventType, object userState) {
            if ((this.LogTopic2OperationCompleted == null)) {
                this.LogTopic2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogTopic2OperationCompleted);
            }
            // Both tid and cshID are strings, so swapping them here still compiles and serializes,
            // but each value lands in the other's element.
            this.InvokeAsync("LogTopic2", new object[] {
                        tid,
                        cshID,
                        eventType}, this.LogTopic2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised for LogTopic2 completions only. A LogTopic call never reaches this handler,
        /// because each operation has its own callback field.
        /// </summary>
        private void OnLogTopic2OperationCompleted(object arg) {
            if ((this.LogTopic2Completed != null)) {
                var invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogTopic2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wire shape as the other reset operations: a key string followed by an array of keys
        /// to reset.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://helpvendor.example/ResetTopicViews", RequestNamespace="http://helpvendor.example/", ResponseNamespace="http://helpvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ResetTopicViews(string liveHelpKey, string[] topicPaths) {
            // A null topicPaths is left out of the message, while an empty array is sent as an
            // empty element. The proxy does not check either case.
            this.Invoke("ResetTopicViews", new object[] {
                        liveHelpKey,
                        topicPaths});
        }
        
        /// <summary>
        /// Convenience overload; a null userState is forwarded.
        /// </summary>
        public void ResetTopicViewsAsync(string liveHelpKey, string[] topicPaths) {
            this.ResetTopicViewsAsync(liveHelpKey, topicPaths, null);
        }
        
        public void ResetTopicViewsAsync(string liveHelpKey, string[] topicPaths, object userState) {
            if ((this.ResetTopicViewsOperationCompleted == null)) {
                this.ResetTopicViewsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetTopicViewsOperationCompleted);
            }
            // Only one result event exists per operation. Callers that start several resets at
            // once must tell them apart by userState.
            this.InvokeAsync("ResetTopicViews", new object[] {
                        liveHelpKey,
                        topicPaths}, this.ResetTopicViewsOperationCompleted, userState);
        }
        
        private void OnResetTopicViewsOperationCompleted(object arg) {
            // The subscriber check happens on the posting context, so attaching a handler after
            // the call starts but before completion still receives the result.
            if ((this.ResetTopicViewsCompleted != null)) {
                var invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ResetTopicViewsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same signature as ResetTopicViews. The two differ only in operation name and SOAPAction,
        /// so calling the wrong one compiles without complaint.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://helpvendor.example/ResetTopicRatings", RequestNamespace="http://helpvendor.example/", ResponseNamespace="http://helpvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ResetTopicRatings(string liveHelpKey, string[] topicPaths) {
            // The string must stay "ResetTopicRatings" to match this method's name and attribute.
            this.Invoke("ResetTopicRatings", new object[] {
                        liveHelpKey,
                        topicPaths});
        }
        
        public void ResetTopicRatingsAsync(string liveHelpKey, string[] topicPaths) {
            this.ResetTopicRatingsAsync(liveHelpKey, topicPaths, null);
        }
        
        /// <summary>
        /// Each ResetTopicRatings call with a userState can be cancelled on its own through
        /// CancelAsync.
        /// </summary>
        public void ResetTopicRatingsAsync(string liveHelpKey, string[] topicPaths, object userState) {
            if ((this.ResetTopicRatingsOperationCompleted == null)) {
                this.ResetTopicRatingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetTopicRatingsOperationCompleted);
            }
            this.InvokeAsync("ResetTopicRatings", new object[] {
                        liveHelpKey,
                        topicPaths}, this.ResetTopicRatingsOperationCompleted, userState);
        }
        
        private void OnResetTopicRatingsOperationCompleted(object arg) {
            if ((this.ResetTopicRatingsCompleted != null)) {
                var invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ResetTopicRatingsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Ratings are addressed by integer ID here, not by topic path as in ResetTopicRatings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://helpvendor.example/DeleteTopicRatings", RequestNamespace="http://helpvendor.example/", ResponseNamespace="http://helpvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteTopicRatings(string liveHelpKey, int[] ratingIDs) {
            // Each entry of ratingIDs is serialized as its own int element. A null array is
            // omitted from the message.
            this.Invoke("DeleteTopicRatings", new object[] {
                        liveHelpKey,
                        ratingIDs});
        }
        
        public void DeleteTopicRatingsAsync(string liveHelpKey, int[] ratingIDs) {
            this.DeleteTopicRatingsAsync(liveHelpKey, ratingIDs, null);
        }
        
        /// <summary>
        /// Values are captured into the argument array when the call starts. Later changes to the
        /// ratingIDs contents may still show up if serialization has not yet happened, because the
        /// array itself is passed, not a copy of it.
        /// </summary>
        public void DeleteTopicRatingsAsync(string liveHelpKey, int[] ratingIDs, object userState) {
            if ((this.DeleteTopicRatingsOperationCompleted == null)) {
                this.DeleteTopicRatingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteTopicRatingsOperationCompleted);
            }
            this.InvokeAsync("DeleteTopicRatings", new object[] {
                        liveHelpKey,
                        ratingIDs}, this.DeleteTopicRatingsOperationCompleted, userState);
        }
        
        private void OnDeleteTopicRatingsOperationCompleted(object arg) {
            if ((this.DeleteTopicRatingsCompleted != null)) {
                var invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteTopicRatingsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Targets the context-sensitive help call counts, keyed by the cshIDs strings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://helpvendor.example/ResetCshCallCounts", RequestNamespace="http://helpvendor.example/", ResponseNamespace="http://helpvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ResetCshCallCounts(string liveHelpKey, string[] cshIDs) {
            this.Invoke("ResetCshCallCounts", new object[] {
                        liveHelpKey,
                        cshIDs});
        }
        
        public void ResetCshCallCountsAsync(string liveHelpKey, string[] cshIDs) {
            this.ResetCshCallCountsAsync(liveHelpKey, cshIDs, null);
        }
        
        /// <summary>
        /// The completion arrives through ResetCshCallCountsCompleted with no result value.
        /// </summary>
        public void ResetCshCallCountsAsync(string liveHelpKey, string[] cshIDs, object userState) {
            if ((this.ResetCshCallCountsOperationCompleted == null)) {
                this.ResetCshCallCountsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetCshCallCountsOperationCompleted);
            }
            this.InvokeAsync("ResetCshCallCounts", new object[] {
                        liveHelpKey,
                        cshIDs}, this.ResetCshCallCountsOperationCompleted, userState);
        }
        
        private void OnResetCshCallCountsOperationCompleted(object arg) {
            if ((this.ResetCshCallCountsCompleted != null)) {
                var invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ResetCshCallCountsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// searchQueries and searchResults are serialized as two independent arrays. This proxy
        /// neither pairs their entries nor compares their lengths.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://helpvendor.example/ResetSearchCounts", RequestNamespace="http://helpvendor.example/", ResponseNamespace="http://helpvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ResetSearchCounts(string liveHelpKey, string[] searchQueries, int[] searchResults) {
            // The order key, queries, results must match the parameter order above, or the two
            // arrays reach the wrong elements.
            this.Invoke("ResetSearchCounts", new object[] {
                        liveHelpKey,
                        searchQueries,
                        searchResults});
        }
        
        public void ResetSearchCountsAsync(string liveHelpKey, string[] searchQueries, int[] searchResults) {
            this.ResetSearchCountsAsync(liveHelpKey, searchQueries, searchResults, null);
        }
        
        public void ResetSearchCountsAsync(string liveHelpKey, string[] searchQueries, int[] searchResults, object userState) {
            if ((this.ResetSearchCountsOperationCompleted == null)) {
                this.ResetSearchCountsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetSearchCountsOperationCompleted);
            }
            this.InvokeAsync("ResetSearchCounts", new object[] {
                        liveHelpKey,
                        searchQueries,
                        searchResults}, this.ResetSearchCountsOperationCompleted, userState);
        }
        
        private void OnResetSearchCountsOperationCompleted(object arg) {
            if ((this.ResetSearchCountsCompleted != null)) {
                var invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ResetSearchCountsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Six positional arguments, three of them strings. Reordering pid, userGuid, language or
        /// query in the arrays below still compiles but sends values under the wrong names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://helpvendor.example/LogSearch", RequestNamespace="http://helpvendor.example/", ResponseNamespace="http://helpvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LogSearch(string pid, string userGuid, byte searchType, int resultCount, string language, string query) {
            // searchType is limited to 0 to 255 by its byte type. resultCount is a signed int, so
            // the proxy also sends negative values unchanged.
            this.Invoke("LogSearch", new object[] {
                        pid,
                        userGuid,
                        searchType,
                        resultCount,
                        language,
                        query});
        }
        
        public void LogSearchAsync(string pid, string userGuid, byte searchType, int resultCount, string language, string query) {
            this.LogSearchAsync(pid, userGuid, searchType, resultCount, language, query, null);
        }
        
        /// <summary>
        /// Same argument order as the synchronous LogSearch; the two arrays must be kept in step.
        /// </summary>
        public void LogSearchAsync(string pid, string userGuid, byte searchType, int resultCount, string language, string query, object userState) {
            if ((this.LogSearchOperationCompleted == null)) {
                this.LogSearchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogSearchOperationCompleted);
            }
            this.InvokeAsync("LogSearch", new object[] {
                        pid,
                        userGuid,
                        searchType,
                        resultCount,
                        language,
                        query}, this.LogSearchOperationCompleted, userState);
        }
        
        private void OnLogSearchOperationCompleted(object arg) {
            if ((this.LogSearchCompleted != null)) {
                var invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogSearchCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only operation in this group that both writes data and returns a value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://helpvendor.example/AddComment", RequestNamespace="http://helpvendor.example/", ResponseNamespace="http://helpvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddComment(string tid, string userGuid, string username, string subject, string comment, string parentCommentID) {
            object[] results = this.Invoke("AddComment", new object[] {
                        tid,
                        userGuid,
                        username,
                        subject,
                        comment,
                        parentCommentID});
            // The return value is the first entry of results. Since string is a reference type, a
            // missing or nil value comes back as null instead of throwing.
            return ((string)(results[0]));
        }
        
        public void AddCommentAsync(string tid, string userGuid, string username, string subject, string comment, string parentCommentID) {
            this.AddCommentAsync(tid, userGuid, username, subject, comment, parentCommentID, null);
        }
        
        public void AddCommentAsync(string tid, string userGuid, string username, string subject, string comment, string parentCommentID, object userState) {
            if ((this.AddCommentOperationCompleted == null)) {
                this.AddCommentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddCommentOperationCompleted);
            }
            // parentCommentID is passed as a string like the rest; the proxy puts no constraint on
            // it.
            this.InvokeAsync("AddComment", new object[] {
                        tid,
                        userGuid,
                        username,
                        subject,
                        comment,
                        parentCommentID}, this.AddCommentOperationCompleted, userState);
        }
        
        private void OnAddCommentOperationCompleted(object arg) {
            if ((this.AddCommentCompleted != null)) {
                var invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded here, unlike the void operations, so
                // AddCommentCompletedEventArgs can expose the returned string. Reading it when
                // Error is set or the call was cancelled is handled by that args type.
                this.AddCommentCompleted(this, new AddCommentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// action is a byte, so 0 to 255 is the full range that can be sent. One action is applied
        /// to every entry in commentIDs by a single call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://helpvendor.example/SetCommentStatus", RequestNamespace="http://helpvendor.example/", ResponseNamespace="http://helpvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetCommentStatus(string liveHelpKey, string[] commentIDs, byte action) {
            // commentIDs is a string array, whereas DeleteTopicRatings takes int IDs; the two ID
            // kinds are not interchangeable in this proxy.
            this.Invoke("SetCommentStatus", new object[] {
                        liveHelpKey,
                        commentIDs,
                        action});
        }
        
        public void SetCommentStatusAsync(string liveHelpKey, string[] commentIDs, byte action) {
            this.SetCommentStatusAsync(liveHelpKey, commentIDs, action, null);
        }
        
        public void SetCommentStatusAsync(string liveHelpKey, string[] commentIDs, byte action, object userState) {
            if ((this.SetCommentStatusOperationCompleted == null)) {
                this.SetCommentStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCommentStatusOperationCompleted);
            }
            this.InvokeAsync("SetCommentStatus", new object[] {
                        liveHelpKey,
                        commentIDs,
                        action}, this.SetCommentStatusOperationCompleted, userState);
        }
        
        private void OnSetCommentStatusOperationCompleted(object arg) {
            if ((this.SetCommentStatusCompleted != null)) {
                var invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetCommentStatusCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://helpvendor.example/GetRegisteredUsers", RequestNamespace="http://helpvendor.example/", ResponseNamespace="http://helpvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetRegisteredUsers(string liveHelpKey) {
            object[] results = this.Invoke("GetRegisteredUsers", new object[] {
                        liveHelpKey});
            // A cast to XmlNode accepts null, so an empty response yields null instead of an
            // exception.
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void GetRegisteredUsersAsync(string liveHelpKey) {
            this.GetRegisteredUsersAsync(liveHelpKey, null);
        }
        
        public void GetRegisteredUsersAsync(string liveHelpKey, object userState) {
            if ((this.GetRegisteredUsersOperationCompleted == null)) {
                this.GetRegisteredUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRegisteredUsersOperationCompleted);
            }
            this.InvokeAsync("GetRegisteredUsers", new object[] {
                        liveHelpKey}, this.GetRegisteredUsersOperationCompleted, userState);
        }
        
        private void OnGetRegisteredUsersOperationCompleted(object arg) {
            if ((this.GetRegisteredUsersCompleted != null)) {
                var invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRegisteredUsersCompleted(this, new GetRegisteredUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// IsNullable=true means a null fromDateTime or toDateTime is sent as an element marked
        /// xsi:nil instead of being left out, so the service receives an explicit empty bound.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://helpvendor.example/GetRegisteredUsers3", RequestNamespace="http://helpvendor.example/", ResponseNamespace="http://helpvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetRegisteredUsers3(string liveHelpKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> fromDateTime, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> toDateTime) {
            // XmlSerializer writes a DateTime according to its Kind. A Utc value is sent with a Z
            // suffix, a Local value with the machine's offset, and an Unspecified value with no
            // zone.
            object[] results = this.Invoke("GetRegisteredUsers3", new object[] {
                        liveHelpKey,
                        fromDateTime,
                        toDateTime});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with a null userState. Passing null for both dates is allowed by
        /// the types.
        /// </summary>
        public void GetRegisteredUsers3Async(string liveHelpKey, System.Nullable<System.DateTime> fromDateTime, System.Nullable<System.DateTime> toDateTime) {
            this.GetRegisteredUsers3Async(liveHelpKey, fromDateTime, toDateTime, null);
        }
        
        public void GetRegisteredUsers3Async(string liveHelpKey, System.Nullable<System.DateTime> fromDateTime, System.Nullable<System.DateTime> toDateTime, object userState) {
            if ((this.GetRegisteredUsers3OperationCompleted == null)) {
                this.GetRegisteredUsers3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRegisteredUsers3OperationCompleted);
            }
            this.InvokeAsync("GetRegisteredUsers3", new object[] {
                        liveHelpKey,
                        fromDateTime,
                        toDateTime}, this.GetRegisteredUsers3OperationCompleted, userState);
        }
        
        private void OnGetRegisteredUsers3OperationCompleted(object arg) {
            if ((this.GetRegisteredUsers3Completed != null)) {
                var invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // GetRegisteredUsers3CompletedEventArgs receives the raw Results array and is
                // expected to cast its first entry to XmlNode.
                this.GetRegisteredUsers3Completed(this, new GetRegisteredUsers3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a yes or no answer for the pid and userGuid pair.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://helpvendor.example/CheckValidUser", RequestNamespace="http://helpvendor.example/", ResponseNamespace="http://helpvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckValidUser(string pid, string userGuid) {
            object[] results = this.Invoke("CheckValidUser", new object[] {
                        pid,
                        userGuid});
            // Unboxing to bool needs a bool in results[0]. A null there would throw
            // NullReferenceException at this cast.
            return ((bool)(results[0]));
        }
        
        public void CheckValidUserAsync(string pid, string userGuid) {
            this.CheckValidUserAsync(pid, userGuid, null);
        }
        
        public void CheckValidUserAsync(string pid, string userGuid, object userState) {
            if ((this.CheckValidUserOperationCompleted == null)) {
                this.CheckValidUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckValidUserOperationCompleted);
            }
            this.InvokeAsync("CheckValidUser", new object[] {
                        pid,
                        userGuid}, this.CheckValidUserOperationCompleted, userState);
        }
        
        private void OnCheckValidUserOperationCompleted(object arg) {
            if ((this.CheckValidUserCompleted != null)) {
                var invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The bool result travels inside Results and is read out by
                // CheckValidUserCompletedEventArgs.
                this.CheckValidUserCompleted(this, new CheckValidUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the key. GetTopics2 below adds an optional date range.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://helpvendor.example/GetTopics", RequestNamespace="http://helpvendor.example/", ResponseNamespace="http://helpvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetTopics(string liveHelpKey) {
            object[] results = this.Invoke("GetTopics", new object[] {
                        liveHelpKey});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void GetTopicsAsync(string liveHelpKey) {
            this.GetTopicsAsync(liveHelpKey, null);
        }
        
        public void GetTopicsAsync(string liveHelpKey, object userState) {
            if ((this.GetTopicsOperationCompleted == null)) {
                this.GetTopicsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTopicsOperationCompleted);
            }
            this.InvokeAsync("GetTopics", new object[] {
                        liveHelpKey}, this.GetTopicsOperationCompleted, userState);
        }
        
        private void OnGetTopicsOperationCompleted(object arg) {
            if ((this.GetTopicsCompleted != null)) {
                var invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTopicsCompleted(this, new GetTopicsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Date-bounded form of GetTopics. Null bounds go out as nil elements, as described for
        /// GetRegisteredUsers3.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://helpvendor.example/GetTopics2", RequestNamespace="http://helpvendor.example/", ResponseNamespace="http://helpvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetTopics2(string liveHelpKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> fromDateTime, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> toDateTime) {
            object[] results = this.Invoke("GetTopics2", new object[] {
                        liveHelpKey,
                        fromDateTime,
                        toDateTime});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void GetTopics2Async(string liveHelpKey, System.Nullable<System.DateTime> fromDateTime, System.Nullable<System.DateTime> toDateTime) {
            this.GetTopics2Async(liveHelpKey, fromDateTime, toDateTime, null);
        }
        
        public void GetTopics2Async(string liveHelpKey, System.Nullable<System.DateTime> fromDateTime, System.Nullable<System.DateTime> toDateTime, object userState) {
            if ((this.GetTopics2OperationCompleted == null)) {
                this.GetTopics2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTopics2OperationCompleted);
            }
            // fromDateTime and toDateTime share a type, so swapping them here compiles and sends
            // the range reversed.
            this.InvokeAsync("GetTopics2", new object[] {
                        liveHelpKey,
                        fromDateTime,
                        toDateTime}, this.GetTopics2OperationCompleted, userState);
        }
        
        private void OnGetTopics2OperationCompleted(object arg) {
            if ((this.getTopics2Completed != null)) {
                var invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded so that GetTopics2CompletedEventArgs can expose the
                // returned XmlNode.
                this.getTopics2Completed(this, new GetTopics2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Call counts with no date filter. GetCshCalls3 adds the range parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://helpvendor.example/GetCshCalls", RequestNamespace="http://helpvendor.example/", ResponseNamespace="http://helpvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetCshCalls(string liveHelpKey) {
            object[] results = this.Invoke("GetCshCalls", new object[] {
                        liveHelpKey});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void GetCshCallsAsync(string liveHelpKey) {
            this.GetCshCallsAsync(liveHelpKey, null);
        }
        
        public void GetCshCallsAsync(string liveHelpKey, object userState) {
            if ((this.GetCshCallsOperationCompleted == null)) {
                this.GetCshCallsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCshCallsOperationCompleted);
            }
            this.InvokeAsync("GetCshCalls", new object[] {
                        liveHelpKey}, this.GetCshCallsOperationCompleted, userState);
        }
        
        private void OnGetCshCallsOperationCompleted(object arg) {
            if ((this.getCshCallsCompleted != null)) {
                var invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCshCallsCompleted(this, new GetCshCallsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The from and to bounds are passed through as given. The proxy does not check that from
        /// precedes to.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://helpvendor.example/GetCshCalls3", RequestNamespace="http://helpvendor.example/", ResponseNamespace="http://helpvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetCshCalls3(string liveHelpKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> fromDateTime, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> toDateTime) {
            object[] results = this.Invoke("GetCshCalls3", new object[] {
                        liveHelpKey,
                        fromDateTime,
                        toDateTime});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void GetCshCalls3Async(string liveHelpKey, System.Nullable<System.DateTime> fromDateTime, System.Nullable<System.DateTime> toDateTime) {
            this.GetCshCalls3Async(liveHelpKey, fromDateTime, toDateTime, null);
        }
        
        public void GetCshCalls3Async(string liveHelpKey, System.Nullable<System.DateTime> fromDateTime, System.Nullable<System.DateTime> toDateTime, object userState) {
            if ((this.GetCshCalls3OperationCompleted == null)) {
                this.GetCshCalls3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCshCalls3OperationCompleted);
            }
            this.InvokeAsync("GetCshCalls3", new object[] {
                        liveHelpKey,
                        fromDateTime,
                        toDateTime}, this.GetCshCalls3OperationCompleted, userState);
        }
        
        private void OnGetCshCalls3OperationCompleted(object arg) {
            if ((this.getCshCalls3Completed != null)) {
                var invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCshCalls3Completed(this, new GetCshCalls3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The statistics operations share one shape: a key plus an optional date range, returning
        /// an XmlNode.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://helpvendor.example/GetBrowserStatistics", RequestNamespace="http://helpvendor.example/", ResponseNamespace="http://helpvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetBrowserStatistics(string liveHelpKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> fromDateTime, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> toDateTime) {
            // As with every method here, the string must match this method's name for the base
            // class to find its metadata.
            object[] results = this.Invoke("GetBrowserStatistics", new object[] {
                        liveHelpKey,
                        fromDateTime,
                        toDateTime});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void GetBrowserStatisticsAsync(string liveHelpKey, System.Nullable<System.DateTime> fromDateTime, System.Nullable<System.DateTime> toDateTime) {
            this.GetBrowserStatisticsAsync(liveHelpKey, fromDateTime, toDateTime, null);
        }
        
        public void GetBrowserStatisticsAsync(string liveHelpKey, System.Nullable<System.DateTime> fromDateTime, System.Nullable<System.DateTime> toDateTime, object userState) {
            if ((this.GetBrowserStatisticsOperationCompleted == null)) {
                this.GetBrowserStatisticsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBrowserStatisticsOperationCompleted);
            }
            this.InvokeAsync("GetBrowserStatistics", new object[] {
                        liveHelpKey,
                        fromDateTime,
                        toDateTime}, this.GetBrowserStatisticsOperationCompleted, userState);
        }
        
        private void OnGetBrowserStatisticsOperationCompleted(object arg) {
            if ((this.getBrowserStatisticsCompleted != null)) {
                var invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getBrowserStatisticsCompleted(this, new GetBrowserStatisticsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as GetBrowserStatistics, with its own SOAPAction and result event.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://helpvendor.example/GetOSStatistics", RequestNamespace="http://helpvendor.example/", ResponseNamespace="http://helpvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetOSStatistics(string liveHelpKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> fromDateTime, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> toDateTime) {
            object[] results = this.Invoke("GetOSStatistics", new object[] {
                        liveHelpKey,
                        fromDateTime,
                        toDateTime});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        public void GetOSStatisticsAsync(string liveHelpKey, System.Nullable<System.DateTime> fromDateTime, System.Nullable<System.DateTime> toDateTime) {
            this.GetOSStatisticsAsync(liveHelpKey, fromDateTime, toDateTime, null);
        }
        
        /// <summary>
        /// The completion comes back through a different event field than GetBrowserStatistics
        /// uses, so handlers for one never receive the other's results.
        /// </summary>
        public void GetOSStatisticsAsync(string liveHelpKey, System.Nullable<System.DateTime> fromDateTime, System.Nullable<System.DateTime> toDateTime, object userState) {
            if ((this.GetOSStatisticsOperationCompleted == null)) {
                this.GetOSStatisticsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOSStatisticsOperationCompleted);
            }
            this.InvokeAsync("GetOSStatistics", new object[] {
                        liveHelpKey,
                        fromDateTime,
                        toDateTime}, this.GetOSStatisticsOperationCompleted, userState);
        }
        
        private void OnGetOSStatisticsOperationCompleted(object arg) {
            if ((this.getOSStatisticsCompleted != null)) {
                var invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getOSStatisticsCompleted(this, new GetOSStatisticsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
