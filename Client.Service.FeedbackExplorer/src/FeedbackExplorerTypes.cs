/*
 * Defines the completion types for the asynchronous calls of a feedback web-service client. Each
 * call gets a handler delegate. A call that returns a value also gets an event-args class whose
 * Result reads that value. All of those classes derive from CompletedEventArgs<T>, which keeps the
 * results array of the finished call and casts its first element to T, but only after checking for
 * an error or a cancellation. Calls that return nothing use AsyncCompletedEventArgs directly, so
 * their handlers read only Error, Cancelled and UserState. Every constructor here is internal, so
 * only code in the same assembly builds these arguments.
 */
namespace Client.Service.FeedbackExplorer.Service.FeedbackExplorer {
    using System;
    using System.ComponentModel;
    
    
    /// <summary>
    /// The state of a comment, as GetComments filters by it.
    /// </summary>
    public enum CommentStatus {
        /// <summary>
        /// Has the underlying value 0, so it is also the value of any CommentStatus field that was
        /// never set.
        /// </summary>
        Pending,
        /// <summary>
        /// Underlying value 1. The members use default numbering, so inserting a member before
        /// another shifts the numbers of every member after it.
        /// </summary>
        Approved,
        Rejected,
    }
    
    /// <summary>
    /// The arguments of a completed call that returns a value: Result is the first of the
    /// service's results, and throws the call's error if it had one.
    /// </summary>
    public abstract class CompletedEventArgs<T> : AsyncCompletedEventArgs {
        /// <summary>
        /// The values the finished call returned, in the order the call produced them. Only the
        /// element at index 0 is ever read.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Protected, so each call's own subclass must create it. The exception, cancelled and
        /// userState arguments go unchanged to AsyncCompletedEventArgs.
        /// </summary>
        protected CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The array is stored as given and is not read until Result is accessed.
            this.results = results;
        }
        
        /// <summary>
        /// Reading it on a failed or cancelled call throws instead of returning a value. A handler
        /// that must not throw checks Error and Cancelled first.
        /// </summary>
        public T Result {
            get {
                // If Error is set, this throws a TargetInvocationException that wraps Error. If
                // the call was cancelled, it throws an InvalidOperationException. Both checks
                // happen before results is touched.
                this.RaiseExceptionIfNecessary();
                // Throws if results is null or empty. For a bool T, a null element fails on
                // unboxing. For string or XmlNode, a null element just gives null.
                return ((T)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Completion handler for StartActivateUser. e.Result is the call's string, which may be null.
    /// </summary>
    public delegate void StartActivateUserCompletedEventHandler(object sender, StartActivateUserCompletedEventArgs e);
    
    /// <summary>
    /// Adds nothing to the base class except fixing T to string for this call.
    /// </summary>
    public class StartActivateUserCompletedEventArgs : CompletedEventArgs<string> {
        internal StartActivateUserCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// Completion handler for StartActivateUser2. It is kept apart from StartActivateUser so that
    /// each call has its own event type.
    /// </summary>
    public delegate void StartActivateUser2CompletedEventHandler(object sender, StartActivateUser2CompletedEventArgs e);
    
    public class StartActivateUser2CompletedEventArgs : CompletedEventArgs<string> {
        internal StartActivateUser2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// Completion handler for UpdateUserProfile. It returns a string, unlike GetUserProfile, which
    /// returns XML.
    /// </summary>
    public delegate void UpdateUserProfileCompletedEventHandler(object sender, UpdateUserProfileCompletedEventArgs e);
    
    public class UpdateUserProfileCompletedEventArgs : CompletedEventArgs<string> {
        internal UpdateUserProfileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// Completion handler for GetUserProfile. The result is an XmlNode, which handlers navigate
    /// themselves.
    /// </summary>
    public delegate void GetUserProfileCompletedEventHandler(object sender, GetUserProfileCompletedEventArgs e);
    
    public class GetUserProfileCompletedEventArgs : CompletedEventArgs<System.Xml.XmlNode> {
        internal GetUserProfileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// Completion handler for CheckUserStatus. It carries the status as a string, not as an enum.
    /// </summary>
    public delegate void CheckUserStatusCompletedEventHandler(object sender, CheckUserStatusCompletedEventArgs e);
    
    public class CheckUserStatusCompletedEventArgs : CompletedEventArgs<string> {
        internal CheckUserStatusCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// The calls from here to LogSearch return nothing. Their handlers take AsyncCompletedEventArgs
    /// and must check Error themselves, because no Result will throw for them.
    /// </summary>
    public delegate void LogTopicCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void LogTopic2CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void ResetTopicViewsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void ResetTopicRatingsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void DeleteTopicRatingsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Completion handler for ResetCshCallCounts, which returns no value.
    /// </summary>
    public delegate void ResetCshCallCountsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void ResetSearchCountsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Completion handler for LogSearch, which returns no value.
    /// </summary>
    public delegate void LogSearchCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Completion handler for AddComment. Its Result is the single string the service sends back.
    /// </summary>
    public delegate void AddCommentCompletedEventHandler(object sender, AddCommentCompletedEventArgs e);
    
    public class AddCommentCompletedEventArgs : CompletedEventArgs<string> {
        internal AddCommentCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// Completion handler for SetCommentStatus. A failure shows only in e.Error, because there is
    /// no result to read.
    /// </summary>
    public delegate void SetCommentStatusCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Completion handler for GetRegisteredUsers. It returns XML, as GetRegisteredUsers3 does, but
    /// with a separate args type.
    /// </summary>
    public delegate void GetRegisteredUsersCompletedEventHandler(object sender, GetRegisteredUsersCompletedEventArgs e);
    
    public class GetRegisteredUsersCompletedEventArgs : CompletedEventArgs<System.Xml.XmlNode> {
        internal GetRegisteredUsersCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// Completion handler for GetRegisteredUsers3, which returns an XmlNode.
    /// </summary>
    public delegate void GetRegisteredUsers3CompletedEventHandler(object sender, GetRegisteredUsers3CompletedEventArgs e);
    
    public class GetRegisteredUsers3CompletedEventArgs : CompletedEventArgs<System.Xml.XmlNode> {
        internal GetRegisteredUsers3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// Completion handler for CheckValidUser. Its Result unboxes to bool, so a null first result
    /// throws rather than reading as false.
    /// </summary>
    public delegate void CheckValidUserCompletedEventHandler(object sender, CheckValidUserCompletedEventArgs e);
    
    public class CheckValidUserCompletedEventArgs : CompletedEventArgs<bool> {
        internal CheckValidUserCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// Completion handler for GetTopics, which returns an XmlNode.
    /// </summary>
    public delegate void GetTopicsCompletedEventHandler(object sender, GetTopicsCompletedEventArgs e);
    
    public class GetTopicsCompletedEventArgs : CompletedEventArgs<System.Xml.XmlNode> {
        internal GetTopicsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// Completion handler for GetTopics2, a separate call that also returns an XmlNode.
    /// </summary>
    public delegate void GetTopics2CompletedEventHandler(object sender, GetTopics2CompletedEventArgs e);
    
    public class GetTopics2CompletedEventArgs : CompletedEventArgs<System.Xml.XmlNode> {
        internal GetTopics2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// Completion handler for GetCshCalls. Reading its Result follows the same error and
    /// cancellation checks as every other call.
    /// </summary>
    public delegate void GetCshCallsCompletedEventHandler(object sender, GetCshCallsCompletedEventArgs e);
    
    public class GetCshCallsCompletedEventArgs : CompletedEventArgs<System.Xml.XmlNode> {
        internal GetCshCallsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// Completion handler for GetCshCalls3, which returns an XmlNode.
    /// </summary>
    public delegate void GetCshCalls3CompletedEventHandler(object sender, GetCshCalls3CompletedEventArgs e);
    
    public class GetCshCalls3CompletedEventArgs : CompletedEventArgs<System.Xml.XmlNode> {
        internal GetCshCalls3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// Completion handler for GetBrowserStatistics. The statistics arrive as XML and are not parsed
    /// here.
    /// </summary>
    public delegate void GetBrowserStatisticsCompletedEventHandler(object sender, GetBrowserStatisticsCompletedEventArgs e);
    
    public class GetBrowserStatisticsCompletedEventArgs : CompletedEventArgs<System.Xml.XmlNode> {
        internal GetBrowserStatisticsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// Completion handler for GetOSStatistics, which returns an XmlNode.
    /// </summary>
    public delegate void GetOSStatisticsCompletedEventHandler(object sender, GetOSStatisticsCompletedEventArgs e);
    
    public class GetOSStatisticsCompletedEventArgs : CompletedEventArgs<System.Xml.XmlNode> {
        internal GetOSStatisticsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// Completion handler for GetSearchQueries, which returns an XmlNode.
    /// </summary>
    public delegate void GetSearchQueriesCompletedEventHandler(object sender, GetSearchQueriesCompletedEventArgs e);
    
    public class GetSearchQueriesCompletedEventArgs : CompletedEventArgs<System.Xml.XmlNode> {
        internal GetSearchQueriesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// Completion handler for GetSearchQueries3, which returns an XmlNode.
    /// </summary>
    public delegate void GetSearchQueries3CompletedEventHandler(object sender, GetSearchQueries3CompletedEventArgs e);
    
    public class GetSearchQueries3CompletedEventArgs : CompletedEventArgs<System.Xml.XmlNode> {
        internal GetSearchQueries3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// Completion handler for GetSearchQueriesWithSpecifiedResults, which returns an XmlNode.
    /// </summary>
    public delegate void GetSearchQueriesWithSpecifiedResultsCompletedEventHandler(object sender, GetSearchQueriesWithSpecifiedResultsCompletedEventArgs e);
    
    public class GetSearchQueriesWithSpecifiedResultsCompletedEventArgs : CompletedEventArgs<System.Xml.XmlNode> {
        internal GetSearchQueriesWithSpecifiedResultsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// Completion handler for GetSearchQueriesWithSpecifiedResults3, which returns an XmlNode.
    /// </summary>
    public delegate void GetSearchQueriesWithSpecifiedResults3CompletedEventHandler(object sender, GetSearchQueriesWithSpecifiedResults3CompletedEventArgs e);
    
    public class GetSearchQueriesWithSpecifiedResults3CompletedEventArgs : CompletedEventArgs<System.Xml.XmlNode> {
        internal GetSearchQueriesWithSpecifiedResults3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// Completion handler for GetAverageRating. The rating comes back as XML, not as a number.
    /// </summary>
    public delegate void GetAverageRatingCompletedEventHandler(object sender, GetAverageRatingCompletedEventArgs e);
    
    public class GetAverageRatingCompletedEventArgs : CompletedEventArgs<System.Xml.XmlNode> {
        internal GetAverageRatingCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// Completion handler for SubmitRating, which returns no value.
    /// </summary>
    public delegate void SubmitRatingCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Completion handler for GetTopicRatings, which returns an XmlNode.
    /// </summary>
    public delegate void GetTopicRatingsCompletedEventHandler(object sender, GetTopicRatingsCompletedEventArgs e);
    
    public class GetTopicRatingsCompletedEventArgs : CompletedEventArgs<System.Xml.XmlNode> {
        internal GetTopicRatingsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// Completion handler for GetTopicRatings3, which returns an XmlNode.
    /// </summary>
    public delegate void GetTopicRatings3CompletedEventHandler(object sender, GetTopicRatings3CompletedEventArgs e);
    
    public class GetTopicRatings3CompletedEventArgs : CompletedEventArgs<System.Xml.XmlNode> {
        internal GetTopicRatings3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// Completion handler for GetAllTopicComments, which returns an XmlNode.
    /// </summary>
    public delegate void GetAllTopicCommentsCompletedEventHandler(object sender, GetAllTopicCommentsCompletedEventArgs e);
    
    public class GetAllTopicCommentsCompletedEventArgs : CompletedEventArgs<System.Xml.XmlNode> {
        internal GetAllTopicCommentsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// Completion handler for GetTopicComments, which returns an XmlNode.
    /// </summary>
    public delegate void GetTopicCommentsCompletedEventHandler(object sender, GetTopicCommentsCompletedEventArgs e);
    
    public class GetTopicCommentsCompletedEventArgs : CompletedEventArgs<System.Xml.XmlNode> {
        internal GetTopicCommentsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// Completion handler for GetPendingComments, which returns an XmlNode.
    /// </summary>
    public delegate void GetPendingCommentsCompletedEventHandler(object sender, GetPendingCommentsCompletedEventArgs e);
    
    public class GetPendingCommentsCompletedEventArgs : CompletedEventArgs<System.Xml.XmlNode> {
        internal GetPendingCommentsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// Completion handler for GetComments, the call that CommentStatus describes. Its Result is an
    /// XmlNode.
    /// </summary>
    public delegate void GetCommentsCompletedEventHandler(object sender, GetCommentsCompletedEventArgs e);
    
    public class GetCommentsCompletedEventArgs : CompletedEventArgs<System.Xml.XmlNode> {
        internal GetCommentsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// Completion handler for GetTarget, which returns an XmlNode.
    /// </summary>
    public delegate void GetTargetCompletedEventHandler(object sender, GetTargetCompletedEventArgs e);
    
    public class GetTargetCompletedEventArgs : CompletedEventArgs<System.Xml.XmlNode> {
        internal GetTargetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// Completion handler for GetPulseConfiguration, which returns an XmlNode.
    /// </summary>
    public delegate void GetPulseConfigurationCompletedEventHandler(object sender, GetPulseConfigurationCompletedEventArgs e);
    
    public class GetPulseConfigurationCompletedEventArgs : CompletedEventArgs<System.Xml.XmlNode> {
        internal GetPulseConfigurationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// Completion handler for GetAnonymousEnabled. Its bool Result throws on a null first result,
    /// like every bool result here.
    /// </summary>
    public delegate void GetAnonymousEnabledCompletedEventHandler(object sender, GetAnonymousEnabledCompletedEventArgs e);
    
    public class GetAnonymousEnabledCompletedEventArgs : CompletedEventArgs<bool> {
        internal GetAnonymousEnabledCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// Completion handler for GetServerPasswordEnabled, which returns a bool.
    /// </summary>
    public delegate void GetServerPasswordEnabledCompletedEventHandler(object sender, GetServerPasswordEnabledCompletedEventArgs e);
    
    public class GetServerPasswordEnabledCompletedEventArgs : CompletedEventArgs<bool> {
        internal GetServerPasswordEnabledCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// Completion handler for ValidateServerPassword. A failed call throws from Result instead of
    /// reading as false.
    /// </summary>
    public delegate void ValidateServerPasswordCompletedEventHandler(object sender, ValidateServerPasswordCompletedEventArgs e);
    
    public class ValidateServerPasswordCompletedEventArgs : CompletedEventArgs<bool> {
        internal ValidateServerPasswordCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// Completion handler for ConfigureTarget, which returns no value.
    /// </summary>
    public delegate void ConfigureTargetCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Completion handler for GetSynonymsFile. The file arrives as an XmlNode. SetSynonymsFile,
    /// just below, returns nothing.
    /// </summary>
    public delegate void GetSynonymsFileCompletedEventHandler(object sender, GetSynonymsFileCompletedEventArgs e);
    
    public class GetSynonymsFileCompletedEventArgs : CompletedEventArgs<System.Xml.XmlNode> {
        internal GetSynonymsFileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void SetSynonymsFileCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Completion handler for GetVersion. The version is a plain string and is not parsed here.
    /// </summary>
    public delegate void GetVersionCompletedEventHandler(object sender, GetVersionCompletedEventArgs e);
    
    public class GetVersionCompletedEventArgs : CompletedEventArgs<string> {
        internal GetVersionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// Completion handler for GetPulseServer, which returns a string.
    /// </summary>
    public delegate void GetPulseServerCompletedEventHandler(object sender, GetPulseServerCompletedEventArgs e);
    
    public class GetPulseServerCompletedEventArgs : CompletedEventArgs<string> {
        internal GetPulseServerCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// Completion handler for GetPulseServerActivated, which returns a bool.
    /// </summary>
    public delegate void GetPulseServerActivatedCompletedEventHandler(object sender, GetPulseServerActivatedCompletedEventArgs e);
    
    public class GetPulseServerActivatedCompletedEventArgs : CompletedEventArgs<bool> {
        internal GetPulseServerActivatedCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// Completion handler for GetPulseStreamID, which returns the ID as a string.
    /// </summary>
    public delegate void GetPulseStreamIDCompletedEventHandler(object sender, GetPulseStreamIDCompletedEventArgs e);
    
    public class GetPulseStreamIDCompletedEventArgs : CompletedEventArgs<string> {
        internal GetPulseStreamIDCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// Completion handler for GetTopicPathByStreamID, which returns a string path.
    /// </summary>
    public delegate void GetTopicPathByStreamIDCompletedEventHandler(object sender, GetTopicPathByStreamIDCompletedEventArgs e);
    
    public class GetTopicPathByStreamIDCompletedEventArgs : CompletedEventArgs<string> {
        internal GetTopicPathByStreamIDCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// Completion handler for GetTopicPathByPageID, which returns a string path.
    /// </summary>
    public delegate void GetTopicPathByPageIDCompletedEventHandler(object sender, GetTopicPathByPageIDCompletedEventArgs e);
    
    public class GetTopicPathByPageIDCompletedEventArgs : CompletedEventArgs<string> {
        internal GetTopicPathByPageIDCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// The calls from here to UpdateComment return nothing, so their handlers use
    /// AsyncCompletedEventArgs directly.
    /// </summary>
    public delegate void ClearDataCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Completion handler for PerformTest, which returns a string. It sits between calls that
    /// return nothing.
    /// </summary>
    public delegate void PerformTestCompletedEventHandler(object sender, PerformTestCompletedEventArgs e);
    
    public class PerformTestCompletedEventArgs : CompletedEventArgs<string> {
        internal PerformTestCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void SendTestEmailCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void PingCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void ResetBrowserStatisticsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void ResetOperatingSystemStatisticsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void UpdateCommentCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Completion handler for GenerateLiveHelpKey, which returns a string.
    /// </summary>
    public delegate void GenerateLiveHelpKeyCompletedEventHandler(object sender, GenerateLiveHelpKeyCompletedEventArgs e);
    
    public class GenerateLiveHelpKeyCompletedEventArgs : CompletedEventArgs<string> {
        internal GenerateLiveHelpKeyCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// Completion handler for GetCommunities, which returns an XmlNode.
    /// </summary>
    public delegate void GetCommunitiesCompletedEventHandler(object sender, GetCommunitiesCompletedEventArgs e);
    
    public class GetCommunitiesCompletedEventArgs : CompletedEventArgs<System.Xml.XmlNode> {
        internal GetCommunitiesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// Completion handler for AddCommunity, which returns a string.
    /// </summary>
    public delegate void AddCommunityCompletedEventHandler(object sender, AddCommunityCompletedEventArgs e);
    
    public class AddCommunityCompletedEventArgs : CompletedEventArgs<string> {
        internal AddCommunityCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// DeleteCommunity, DeleteCommunities and RenameCommunity return nothing, so only Error and
    /// Cancelled show how they ended.
    /// </summary>
    public delegate void DeleteCommunityCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void DeleteCommunitiesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    public delegate void RenameCommunityCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Completion handler for GetCommunityTopics, which returns an XmlNode.
    /// </summary>
    public delegate void GetCommunityTopicsCompletedEventHandler(object sender, GetCommunityTopicsCompletedEventArgs e);
    
    public class GetCommunityTopicsCompletedEventArgs : CompletedEventArgs<System.Xml.XmlNode> {
        internal GetCommunityTopicsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void SyncCommunityCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Completion handler for GetPulseSearchResults, which returns an XmlNode.
    /// </summary>
    public delegate void GetPulseSearchResultsCompletedEventHandler(object sender, GetPulseSearchResultsCompletedEventArgs e);
    
    public class GetPulseSearchResultsCompletedEventArgs : CompletedEventArgs<System.Xml.XmlNode> {
        internal GetPulseSearchResultsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// Completion handler for IsKeyExpired, which returns a bool.
    /// </summary>
    public delegate void IsKeyExpiredCompletedEventHandler(object sender, IsKeyExpiredCompletedEventArgs e);
    
    public class IsKeyExpiredCompletedEventArgs : CompletedEventArgs<bool> {
        internal IsKeyExpiredCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    /// <summary>
    /// Completion handler for IsInTrial. It returns a bool that unboxes on read, so a missing
    /// result throws.
    /// </summary>
    public delegate void IsInTrialCompletedEventHandler(object sender, IsInTrialCompletedEventArgs e);
    
    public class IsInTrialCompletedEventArgs : CompletedEventArgs<bool> {
        internal IsInTrialCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
}
