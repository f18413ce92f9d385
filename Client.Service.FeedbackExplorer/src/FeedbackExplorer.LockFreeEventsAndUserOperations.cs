/*
 * Wraps SOAP web-service operations as client calls on a SoapHttpClientProtocol subclass and keeps
 * subscriber lists for their completion events. Each event's add and remove accessors pass that
 * event's private delegate field by ref to two generic helpers, which update it with a
 * compare-and-swap retry loop instead of a lock. StartActivateUser through CheckUserStatus each
 * come in three forms: a blocking call that hands its arguments to Invoke and casts the first
 * reply value, an Async overload that only adds a null user state, and an Async form that lazily
 * builds one SendOrPostCallback per operation and passes it to InvokeAsync. When a reply arrives,
 * that callback repackages the InvokeCompletedEventArgs into the operation's typed arguments and
 * raises its Completed event. LogTopic has no reply value, and only its blocking form and
 * null-state overload appear here.
 */
#pragma warning disable 1591

namespace Client.Service.FeedbackExplorer.Service.FeedbackExplorer {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class FeedbackExplorer : System.Web.Services.Protocols.SoapHttpClientProtocol {
        // The handlers of the events below.
        private GetPulseStreamIDCompletedEventHandler getPulseStreamIDCompleted;
        /// <summary>
        /// Each field starts null, holds a combined multicast delegate once handlers are added, and
        /// goes back to null when Delegate.Remove takes out its last handler; the accessors below
        /// change them only through CombineEventHandler and RemoveEventHandler.
        /// </summary>
        private GetTopicPathByStreamIDCompletedEventHandler getTopicPathByStreamIDCompleted;
        private GetTopicPathByPageIDCompletedEventHandler getTopicPathByPageIDCompleted;
        private ClearDataCompletedEventHandler clearDataCompleted;
        private PerformTestCompletedEventHandler performTestCompleted;
        private SendTestEmailCompletedEventHandler sendTestEmailCompleted;
        private PingCompletedEventHandler pingCompleted;
        private ResetBrowserStatisticsCompletedEventHandler resetBrowserStatisticsCompleted;
        private ResetOperatingSystemStatisticsCompletedEventHandler resetOperatingSystemStatisticsCompleted;
        private UpdateCommentCompletedEventHandler updateCommentCompleted;
        private GenerateLiveHelpKeyCompletedEventHandler generateLiveHelpKeyCompleted;
        private GetCommunitiesCompletedEventHandler getCommunitiesCompleted;
        private AddCommunityCompletedEventHandler addCommunityCompleted;
        private DeleteCommunityCompletedEventHandler deleteCommunityCompleted;
        private DeleteCommunitiesCompletedEventHandler deleteCommunitiesCompleted;
        private RenameCommunityCompletedEventHandler renameCommunityCompleted;
        private GetCommunityTopicsCompletedEventHandler getCommunityTopicsCompleted;
        private SyncCommunityCompletedEventHandler syncCommunityCompleted;
        private GetPulseSearchResultsCompletedEventHandler getPulseSearchResultsCompleted;
        private IsKeyExpiredCompletedEventHandler isKeyExpiredCompleted;
        private IsInTrialCompletedEventHandler isInTrialCompleted;

        
        /// <summary>
        /// Custom accessors route subscription through the compare-and-swap helpers, so concurrent
        /// add and remove calls from several threads cannot overwrite one another; a handler added
        /// here ends up in getPulseStreamIDCompleted, so whatever raises this event has to read
        /// that field.
        /// </summary>
        public event GetPulseStreamIDCompletedEventHandler GetPulseStreamIDCompleted {
            add { CombineEventHandler(ref this.getPulseStreamIDCompleted, value); }
            remove { RemoveEventHandler(ref this.getPulseStreamIDCompleted, value); }
        }
        
        public event GetTopicPathByStreamIDCompletedEventHandler GetTopicPathByStreamIDCompleted {
            add { CombineEventHandler(ref this.getTopicPathByStreamIDCompleted, value); }
            remove { RemoveEventHandler(ref this.getTopicPathByStreamIDCompleted, value); }
        }
        
        public event GetTopicPathByPageIDCompletedEventHandler GetTopicPathByPageIDCompleted {
            add { CombineEventHandler(ref this.getTopicPathByPageIDCompleted, value); }
            remove { RemoveEventHandler(ref this.getTopicPathByPageIDCompleted, value); }
        }
        
        public event ClearDataCompletedEventHandler ClearDataCompleted {
            add { CombineEventHandler(ref this.clearDataCompleted, value); }
            remove { RemoveEventHandler(ref this.clearDataCompleted, value); }
        }
        
        public event PerformTestCompletedEventHandler PerformTestCompleted {
            add { CombineEventHandler(ref this.performTestCompleted, value); }
            remove { RemoveEventHandler(ref this.performTestCompleted, value); }
        }
        
        public event SendTestEmailCompletedEventHandler SendTestEmailCompleted {
            add { CombineEventHandler(ref this.sendTestEmailCompleted, value); }
            remove { RemoveEventHandler(ref this.sendTestEmailCompleted, value); }
        }
        
        public event PingCompletedEventHandler PingCompleted {
            add { CombineEventHandler(ref this.pingCompleted, value); }
            remove { RemoveEventHandler(ref this.pingCompleted, value); }
        }
        
        public event ResetBrowserStatisticsCompletedEventHandler ResetBrowserStatisticsCompleted {
            add { CombineEventHandler(ref this.resetBrowserStatisticsCompleted, value); }
            remove { RemoveEventHandler(ref this.resetBrowserStatisticsCompleted, value); }
        }
        
        /// <summary>
        /// As in every pair here, add and remove must name the same field; if they pointed at
        /// different fields, a handler could be added but never detached.
        /// </summary>
        public event ResetOperatingSystemStatisticsCompletedEventHandler ResetOperatingSystemStatisticsCompleted {
            add { CombineEventHandler(ref this.resetOperatingSystemStatisticsCompleted, value); }
            remove { RemoveEventHandler(ref this.resetOperatingSystemStatisticsCompleted, value); }
        }
        
        public event UpdateCommentCompletedEventHandler UpdateCommentCompleted {
            add { CombineEventHandler(ref this.updateCommentCompleted, value); }
            remove { RemoveEventHandler(ref this.updateCommentCompleted, value); }
        }
        
        public event GenerateLiveHelpKeyCompletedEventHandler GenerateLiveHelpKeyCompleted {
            add { CombineEventHandler(ref this.generateLiveHelpKeyCompleted, value); }
            remove { RemoveEventHandler(ref this.generateLiveHelpKeyCompleted, value); }
        }
        
        public event GetCommunitiesCompletedEventHandler GetCommunitiesCompleted {
            add { CombineEventHandler(ref this.getCommunitiesCompleted, value); }
            remove { RemoveEventHandler(ref this.getCommunitiesCompleted, value); }
        }
        
        public event AddCommunityCompletedEventHandler AddCommunityCompleted {
            add { CombineEventHandler(ref this.addCommunityCompleted, value); }
            remove { RemoveEventHandler(ref this.addCommunityCompleted, value); }
        }
        
        public event DeleteCommunityCompletedEventHandler DeleteCommunityCompleted {
            add { CombineEventHandler(ref this.deleteCommunityCompleted, value); }
            remove { RemoveEventHandler(ref this.deleteCommunityCompleted, value); }
        }
        
        public event DeleteCommunitiesCompletedEventHandler DeleteCommunitiesCompleted {
            add { CombineEventHandler(ref this.deleteCommunitiesCompleted, value); }
            remove { RemoveEventHandler(ref this.deleteCommunitiesCompleted, value); }
        }
        
        public event RenameCommunityCompletedEventHandler RenameCommunityCompleted {
            add { CombineEventHandler(ref this.renameCommunityCompleted, value); }
            remove { RemoveEventHandler(ref this.renameCommunityCompleted, value); }
        }
        
        public event GetCommunityTopicsCompletedEventHandler GetCommunityTopicsCompleted {
            add { CombineEventHandler(ref this.getCommunityTopicsCompleted, value); }
            remove { RemoveEventHandler(ref this.getCommunityTopicsCompleted, value); }
        }
        
        public event SyncCommunityCompletedEventHandler SyncCommunityCompleted {
            add { CombineEventHandler(ref this.syncCommunityCompleted, value); }
            remove { RemoveEventHandler(ref this.syncCommunityCompleted, value); }
        }
        
        public event GetPulseSearchResultsCompletedEventHandler GetPulseSearchResultsCompleted {
            add { CombineEventHandler(ref this.getPulseSearchResultsCompleted, value); }
            remove { RemoveEventHandler(ref this.getPulseSearchResultsCompleted, value); }
        }
        
        public event IsKeyExpiredCompletedEventHandler IsKeyExpiredCompleted {
            add { CombineEventHandler(ref this.isKeyExpiredCompleted, value); }
            remove { RemoveEventHandler(ref this.isKeyExpiredCompleted, value); }
        }
        
        /// <summary>
        /// The event type and the field type must match, because the helpers infer T from the field
        /// and cast value to it without any check of their own.
        /// </summary>
        public event IsInTrialCompletedEventHandler IsInTrialCompleted {
            add { CombineEventHandler(ref this.isInTrialCompleted, value); }
            remove { RemoveEventHandler(ref this.isInTrialCompleted, value); }
        }
        
        /// <summary>
        /// Builds a new combined delegate from a snapshot and publishes it only if the field still
        /// holds that snapshot; otherwise it retries against the value another thread just stored,
        /// so no added handler is lost.
        /// </summary>
        private static void CombineEventHandler<T>(ref T field, T value) where T : class {
            // A single read of the shared field; later iterations take the fresh value from
            // CompareExchange rather than reading the field again.
            T current = field;
            T previous;
            do {
                previous = current;
                // T is constrained only to class, so the code casts through object to reach
                // Delegate.Combine; a T that is not a delegate type would throw
                // InvalidCastException here. Combine returns value when previous is null and
                // previous when value is null, so the first subscription and a null handler need
                // no special case.
                T combined = (T)(object)System.Delegate.Combine((System.Delegate)(object)previous, (System.Delegate)(object)value);
                // CompareExchange stores combined only when the field still equals previous, and
                // it always returns what it found. For example, thread A reads null while thread B
                // stores h1; A's exchange returns h1, which differs from null, so A loops and
                // combines h1 with h2. Because T is a generic class type, the != test is a
                // reference comparison, not the value equality that delegates define, which is the
                // identity test the swap needs.
                current = System.Threading.Interlocked.CompareExchange<T>(ref field, combined, previous);
            } while (current != previous);
        }
        
        /// <summary>
        /// Mirrors CombineEventHandler. Delegate.Remove deletes the last occurrence of value's
        /// invocation list, so a handler added twice and removed once is still called one time.
        /// </summary>
        private static void RemoveEventHandler<T>(ref T field, T value) where T : class {
            T current = field;
            T previous;
            do {
                previous = current;
                // If value is not subscribed, Remove returns previous unchanged, the exchange
                // stores the same reference, and the loop exits after one pass; removing the only
                // handler yields null, which marks the event as having no subscribers.
                T remaining = (T)(object)System.Delegate.Remove((System.Delegate)(object)previous, (System.Delegate)(object)value);
                current = System.Threading.Interlocked.CompareExchange<T>(ref field, remaining, previous);
            } while (current != previous);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vendor.example/StartActivateUser", RequestNamespace="http://vendor.example/", ResponseNamespace="http://vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string StartActivateUser(string username, string emailAddress, string firstName, string lastName, string country, string zip, string gender, string uiLanguageOrder) {
            // Invoke locates the SOAP method description by this name on the client type and
            // serializes the array in order, so the names and the order of the elements must match
            // the declared parameters. A SOAP fault in the reply is thrown as a SoapException
            // instead of being returned.
            object[] results = this.Invoke("StartActivateUser", new object[] {
                        username,
                        emailAddress,
                        firstName,
                        lastName,
                        country,
                        zip,
                        gender,
                        uiLanguageOrder});
            // results[0] is the deserialized return element; if the service sends no value, the
            // cast yields null rather than failing.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void StartActivateUserAsync(string username, string emailAddress, string firstName, string lastName, string country, string zip, string gender, string uiLanguageOrder) {
            // A null userState leaves the call untagged, so a completion handler cannot tell this
            // call apart from other untagged calls of the same operation.
            this.StartActivateUserAsync(username, emailAddress, firstName, lastName, country, zip, gender, uiLanguageOrder, null);
        }
        
        /// <remarks/>
        public void StartActivateUserAsync(string username, string emailAddress, string firstName, string lastName, string country, string zip, string gender, string uiLanguageOrder, object userState) {
            // The callback delegate is created on the first asynchronous call and reused for every
            // later one; all calls of this operation share it and are told apart only by their
            // userState.
            if ((this.StartActivateUserOperationCompleted == null)) {
                this.StartActivateUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStartActivateUserOperationCompleted);
            }
            // InvokeAsync returns at once; on completion it posts the callback through the
            // synchronization context captured when the call began, so a UI caller gets its event
            // on the UI thread.
            this.InvokeAsync("StartActivateUser", new object[] {
                        username,
                        emailAddress,
                        firstName,
                        lastName,
                        country,
                        zip,
                        gender,
                        uiLanguageOrder}, this.StartActivateUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the generic InvokeCompletedEventArgs into the typed args for this operation. When
        /// no handler is attached to StartActivateUserCompleted, the result, including any Error, is dropped silently. A
        /// failed async call with no subscriber goes unnoticed.
        /// </summary>
        private void OnStartActivateUserOperationCompleted(object arg) {
            if ((this.StartActivateUserCompleted != null)) {
                // arg is the InvokeCompletedEventArgs that InvokeAsync hands to the posted
                // callback; the cast happens only after the null check, so without a subscriber
                // the reply is never inspected.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry Results, Error, Cancelled and UserState as they came, so a
                // failed call still reaches the handler, with Error set. An exception thrown by a
                // handler propagates onto the thread running this callback.
                this.StartActivateUserCompleted(this, new StartActivateUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vendor.example/StartActivateUser2", RequestNamespace="http://vendor.example/", ResponseNamespace="http://vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string StartActivateUser2(string xml) {
            // The whole request travels as one xml string argument, so the serializer escapes any
            // markup in it as text instead of embedding it as child elements.
            object[] results = this.Invoke("StartActivateUser2", new object[] {
                        xml});
            // Same single-value reply shape as StartActivateUser: element zero cast to string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void StartActivateUser2Async(string xml) {
            this.StartActivateUser2Async(xml, null);
        }
        
        /// <remarks/>
        public void StartActivateUser2Async(string xml, object userState) {
            if ((this.StartActivateUser2OperationCompleted == null)) {
                this.StartActivateUser2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnStartActivateUser2OperationCompleted);
            }
            // Shares the lazily created callback from above; the operation name passed here must
            // match the one in the blocking form, or the reply cannot be matched to this method's
            // description.
            this.InvokeAsync("StartActivateUser2", new object[] {
                        xml}, this.StartActivateUser2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised through StartActivateUser2Completed. With no subscriber, the outcome is discarded.
        /// </summary>
        private void OnStartActivateUser2OperationCompleted(object arg) {
            if ((this.StartActivateUser2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StartActivateUser2Completed(this, new StartActivateUser2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vendor.example/UpdateUserProfile", RequestNamespace="http://vendor.example/", ResponseNamespace="http://vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateUserProfile(string guid, string xml) {
            // The argument order guid then xml must follow the parameter order, because Invoke
            // maps array positions onto the method's parameters.
            object[] results = this.Invoke("UpdateUserProfile", new object[] {
                        guid,
                        xml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateUserProfileAsync(string guid, string xml) {
            this.UpdateUserProfileAsync(guid, xml, null);
        }
        
        /// <remarks/>
        public void UpdateUserProfileAsync(string guid, string xml, object userState) {
            if ((this.UpdateUserProfileOperationCompleted == null)) {
                this.UpdateUserProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateUserProfileOperationCompleted);
            }
            // Passes the same two arguments in the same order as the blocking call, plus the
            // shared callback and the caller's userState.
            this.InvokeAsync("UpdateUserProfile", new object[] {
                        guid,
                        xml}, this.UpdateUserProfileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for UpdateUserProfile is raised through UpdateUserProfileCompleted. Nothing happens when it has no handler.
        /// </summary>
        private void OnUpdateUserProfileOperationCompleted(object arg) {
            if ((this.UpdateUserProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateUserProfileCompleted(this, new UpdateUserProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vendor.example/GetUserProfile", RequestNamespace="http://vendor.example/", ResponseNamespace="http://vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetUserProfile(string guid) {
            // The reply element is returned as an XmlNode rather than as a string, so the caller
            // receives the profile as a parsed XML fragment.
            object[] results = this.Invoke("GetUserProfile", new object[] {
                        guid});
            // A missing reply value leaves the cast result null; callers should check before
            // navigating the node.
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserProfileAsync(string guid) {
            this.GetUserProfileAsync(guid, null);
        }
        
        /// <remarks/>
        public void GetUserProfileAsync(string guid, object userState) {
            if ((this.GetUserProfileOperationCompleted == null)) {
                this.GetUserProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserProfileOperationCompleted);
            }
            // The completion callback receives the XmlNode inside its Results array, which the
            // typed args constructed in the completion method wrap.
            this.InvokeAsync("GetUserProfile", new object[] {
                        guid}, this.GetUserProfileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for GetUserProfile is raised through GetUserProfileCompleted, only when a handler is attached.
        /// </summary>
        private void OnGetUserProfileOperationCompleted(object arg) {
            if ((this.GetUserProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserProfileCompleted(this, new GetUserProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vendor.example/CheckUserStatus", RequestNamespace="http://vendor.example/", ResponseNamespace="http://vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CheckUserStatus(string guid) {
            // Like GetUserProfile, the only argument is the guid; the status comes back as a plain
            // string in results[0].
            object[] results = this.Invoke("CheckUserStatus", new object[] {
                        guid});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CheckUserStatusAsync(string guid) {
            this.CheckUserStatusAsync(guid, null);
        }
        
        /// <remarks/>
        public void CheckUserStatusAsync(string guid, object userState) {
            if ((this.CheckUserStatusOperationCompleted == null)) {
                this.CheckUserStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckUserStatusOperationCompleted);
            }
            // Calls made concurrently with distinct userState values each get their own
            // completion, carrying back the state they were started with.
            this.InvokeAsync("CheckUserStatus", new object[] {
                        guid}, this.CheckUserStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for CheckUserStatus is raised through CheckUserStatusCompleted, only when a handler is attached.
        /// </summary>
        private void OnCheckUserStatusOperationCompleted(object arg) {
            if ((this.CheckUserStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckUserStatusCompleted(this, new CheckUserStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vendor.example/LogTopic", RequestNamespace="http://vendor.example/", ResponseNamespace="http://vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LogTopic(string tid, byte eventType) {
            // The returned array is discarded because the method has no reply value, but the call
            // still blocks until the service answers, and a fault is still thrown. eventType is a
            // byte, so only values from 0 to 255 can be sent.
            this.Invoke("LogTopic", new object[] {
                        tid,
                        eventType});
        }
        
        /// <remarks/>
        public void LogTopicAsync(string tid, byte eventType) {
            // Passes a null userState, as the other short Async overloads do.
            this.LogTopicAsync(tid, eventType, null);
        }
    }
}

#pragma warning restore 1591
