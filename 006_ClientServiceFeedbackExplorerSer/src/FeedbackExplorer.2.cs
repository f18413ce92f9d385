namespace Client.Service.FeedbackExplorer.Service.FeedbackExplorer {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;


    public partial class FeedbackExplorer : System.Web.Services.Protocols.SoapHttpClientProtocol {
        // The handlers of the events below.
        private GetTopics2CompletedEventHandler x;
        private GetCshCallsCompletedEventHandler y;
        private GetCshCalls3CompletedEventHandler z;
        private GetBrowserStatisticsCompletedEventHandler aa;
        private GetOSStatisticsCompletedEventHandler ab;
        private GetSearchQueriesCompletedEventHandler ac;
        private GetSearchQueries3CompletedEventHandler ad;
        private GetSearchQueriesWithSpecifiedResultsCompletedEventHandler ae;
        private GetSearchQueriesWithSpecifiedResults3CompletedEventHandler af;
        private GetAverageRatingCompletedEventHandler ag;
        private SubmitRatingCompletedEventHandler ah;
        private GetTopicRatingsCompletedEventHandler ai;
        private GetTopicRatings3CompletedEventHandler aj;
        private GetAllTopicCommentsCompletedEventHandler ak;
        private GetTopicCommentsCompletedEventHandler al;
        private GetPendingCommentsCompletedEventHandler am;
        private GetCommentsCompletedEventHandler an;
        private GetTargetCompletedEventHandler ao;
        private GetPulseConfigurationCompletedEventHandler ap;
        private GetAnonymousEnabledCompletedEventHandler aq;
        private GetServerPasswordEnabledCompletedEventHandler ar;
        private ValidateServerPasswordCompletedEventHandler at;
        private ConfigureTargetCompletedEventHandler au;
        private GetSynonymsFileCompletedEventHandler av;
        private SetSynonymsFileCompletedEventHandler aw;
        private GetVersionCompletedEventHandler ax;
        private GetPulseServerCompletedEventHandler ay;
        private GetPulseServerActivatedCompletedEventHandler az;

        /// <summary>
        /// Each completion event below forwards add and remove to a member of its own, and no two
        /// events share one. Keep that pairing one to one, or handlers of one event would also be
        /// notified of another call's answers. These events are raised when the service answers an
        /// asynchronous request.
        /// </summary>
        public event GetTopics2CompletedEventHandler GetTopics2Completed {
            add { x += value; }
            remove { x -= value; }
        }

        public event GetCshCallsCompletedEventHandler GetCshCallsCompleted {
            add { y += value; }
            remove { y -= value; }
        }

        /// <summary>
        /// The plain and "3" forms of the help-call, search-query and topic-rating requests each
        /// have their own event. A handler on one form is not notified when the other form
        /// completes.
        /// </summary>
        public event GetCshCalls3CompletedEventHandler GetCshCalls3Completed {
            add { z += value; }
            remove { z -= value; }
        }

        public event GetBrowserStatisticsCompletedEventHandler GetBrowserStatisticsCompleted {
            add { aa += value; }
            remove { aa -= value; }
        }

        public event GetOSStatisticsCompletedEventHandler GetOSStatisticsCompleted {
            add { ab += value; }
            remove { ab -= value; }
        }

        public event GetSearchQueriesCompletedEventHandler GetSearchQueriesCompleted {
            add { ac += value; }
            remove { ac -= value; }
        }

        public event GetSearchQueries3CompletedEventHandler GetSearchQueries3Completed {
            add { ad += value; }
            remove { ad -= value; }
        }

        public event GetSearchQueriesWithSpecifiedResultsCompletedEventHandler GetSearchQueriesWithSpecifiedResultsCompleted {
            add { ae += value; }
            remove { ae -= value; }
        }

        /// <summary>
        /// The same rule applies to the specified-results search queries: the plain and "3" events
        /// are independent of each other.
        /// </summary>
        public event GetSearchQueriesWithSpecifiedResults3CompletedEventHandler GetSearchQueriesWithSpecifiedResults3Completed {
            add { af += value; }
            remove { af -= value; }
        }

        public event GetAverageRatingCompletedEventHandler GetAverageRatingCompleted {
            add { ag += value; }
            remove { ag -= value; }
        }

        public event SubmitRatingCompletedEventHandler SubmitRatingCompleted {
            add { ah += value; }
            remove { ah -= value; }
        }

        public event GetTopicRatingsCompletedEventHandler GetTopicRatingsCompleted {
            add { ai += value; }
            remove { ai -= value; }
        }

        public event GetTopicRatings3CompletedEventHandler GetTopicRatings3Completed {
            add { aj += value; }
            remove { aj -= value; }
        }

        public event GetAllTopicCommentsCompletedEventHandler GetAllTopicCommentsCompleted {
            add { ak += value; }
            remove { ak -= value; }
        }

        public event GetTopicCommentsCompletedEventHandler GetTopicCommentsCompleted {
            add { al += value; }
            remove { al -= value; }
        }

        public event GetPendingCommentsCompletedEventHandler GetPendingCommentsCompleted {
            add { am += value; }
            remove { am -= value; }
        }

        public event GetCommentsCompletedEventHandler GetCommentsCompleted {
            add { an += value; }
            remove { an -= value; }
        }

        public event GetTargetCompletedEventHandler GetTargetCompleted {
            add { ao += value; }
            remove { ao -= value; }
        }

        public event GetPulseConfigurationCompletedEventHandler GetPulseConfigurationCompleted {
            add { ap += value; }
            remove { ap -= value; }
        }

        public event GetAnonymousEnabledCompletedEventHandler GetAnonymousEnabledCompleted {
            add { aq += value; }
            remove { aq -= value; }
        }

        public event GetServerPasswordEnabledCompletedEventHandler GetServerPasswordEnabledCompleted {
            add { ar += value; }
            remove { ar -= value; }
        }

        /// <summary>
        /// Password validation reports through this event, not through
        /// GetServerPasswordEnabledCompleted.
        /// </summary>
        public event ValidateServerPasswordCompletedEventHandler ValidateServerPasswordCompleted {
            add { at += value; }
            remove { at -= value; }
        }

        public event ConfigureTargetCompletedEventHandler ConfigureTargetCompleted {
            add { au += value; }
            remove { au -= value; }
        }

        public event GetSynonymsFileCompletedEventHandler GetSynonymsFileCompleted {
            add { av += value; }
            remove { av -= value; }
        }

        /// <summary>
        /// Reading and writing the synonyms file complete through separate events. Subscribe to
        /// both if both outcomes matter.
        /// </summary>
        public event SetSynonymsFileCompletedEventHandler SetSynonymsFileCompleted {
            add { aw += value; }
            remove { aw -= value; }
        }

        public event GetVersionCompletedEventHandler GetVersionCompleted {
            add { ax += value; }
            remove { ax -= value; }
        }

        public event GetPulseServerCompletedEventHandler GetPulseServerCompleted {
            add { ay += value; }
            remove { ay -= value; }
        }

        public event GetPulseServerActivatedCompletedEventHandler GetPulseServerActivatedCompleted {
            add { az += value; }
            remove { az -= value; }
        }
    }
}
