/*
 * Gives the SOAP client class one public completion event per asynchronous service operation, each
 * backed by its own private delegate field. The add and remove accessors only combine handlers
 * into that field or take them out of it, using delegate += and -=. Subscribers register callbacks
 * here, and whatever raises an event reads the matching field. Each field starts null and goes
 * back to null once its last handler is removed, so invoking one needs a null check first.
 */
namespace Client.Service.FeedbackExplorer.Service.FeedbackExplorer {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;


    public partial class FeedbackExplorer : System.Web.Services.Protocols.SoapHttpClientProtocol {
        // The handlers of the events below.
        private GetTopics2CompletedEventHandler getTopics2Completed;
        /// <summary>
        /// Each event has its own field, so a handler added for one operation is never invoked for
        /// another. This holds even where two names differ only by a suffix such as 3, as with
        /// GetCshCalls and GetCshCalls3.
        /// </summary>
        private GetCshCallsCompletedEventHandler getCshCallsCompleted;
        private GetCshCalls3CompletedEventHandler getCshCalls3Completed;
        private GetBrowserStatisticsCompletedEventHandler getBrowserStatisticsCompleted;
        private GetOSStatisticsCompletedEventHandler getOSStatisticsCompleted;
        private GetSearchQueriesCompletedEventHandler getSearchQueriesCompleted;
        private GetSearchQueries3CompletedEventHandler getSearchQueries3Completed;
        /// <summary>
        /// GetSearchQueries, GetSearchQueries3, GetSearchQueriesWithSpecifiedResults and
        /// GetSearchQueriesWithSpecifiedResults3 keep four separate handler lists. A caller who
        /// wants every search-query completion must add to all four events.
        /// </summary>
        private GetSearchQueriesWithSpecifiedResultsCompletedEventHandler getSearchQueriesWithSpecifiedResultsCompleted;
        private GetSearchQueriesWithSpecifiedResults3CompletedEventHandler getSearchQueriesWithSpecifiedResults3Completed;
        private GetAverageRatingCompletedEventHandler getAverageRatingCompleted;
        private SubmitRatingCompletedEventHandler submitRatingCompleted;
        private GetTopicRatingsCompletedEventHandler getTopicRatingsCompleted;
        /// <summary>
        /// GetTopicRatings and GetTopicRatings3 likewise have separate fields, so a handler on one
        /// hears nothing from the other.
        /// </summary>
        private GetTopicRatings3CompletedEventHandler getTopicRatings3Completed;
        private GetAllTopicCommentsCompletedEventHandler getAllTopicCommentsCompleted;
        private GetTopicCommentsCompletedEventHandler getTopicCommentsCompleted;
        private GetPendingCommentsCompletedEventHandler getPendingCommentsCompleted;
        private GetCommentsCompletedEventHandler getCommentsCompleted;
        private GetTargetCompletedEventHandler getTargetCompleted;
        private GetPulseConfigurationCompletedEventHandler getPulseConfigurationCompleted;
        private GetAnonymousEnabledCompletedEventHandler getAnonymousEnabledCompleted;
        private GetServerPasswordEnabledCompletedEventHandler getServerPasswordEnabledCompleted;
        private ValidateServerPasswordCompletedEventHandler validateServerPasswordCompleted;
        private ConfigureTargetCompletedEventHandler configureTargetCompleted;
        private GetSynonymsFileCompletedEventHandler getSynonymsFileCompleted;
        private SetSynonymsFileCompletedEventHandler setSynonymsFileCompleted;
        private GetVersionCompletedEventHandler getVersionCompleted;
        private GetPulseServerCompletedEventHandler getPulseServerCompleted;
        private GetPulseServerActivatedCompletedEventHandler getPulseServerActivatedCompleted;

        /// <summary>
        /// The add accessor uses +=, which is Delegate.Combine. Adding to a null field stores the
        /// handler itself. Adding the same handler twice keeps both copies, so with two adds it
        /// runs twice each time the event is raised.
        /// </summary>
        public event GetTopics2CompletedEventHandler GetTopics2Completed {
            add { getTopics2Completed += value; }
            // The remove accessor uses -=, which drops only the last matching occurrence. For
            // example, after two adds and one remove, the handler still runs once. Removing a
            // handler that was never added, or removing from a null field, leaves the field
            // unchanged and does not throw.
            remove { getTopics2Completed -= value; }
        }

        /// <summary>
        /// The backing field is private, so outside code can only add and remove through these
        /// accessors. It cannot invoke the list or overwrite it by assignment.
        /// </summary>
        public event GetCshCallsCompletedEventHandler GetCshCallsCompleted {
            add { getCshCallsCompleted += value; }
            remove { getCshCallsCompleted -= value; }
        }

        public event GetCshCalls3CompletedEventHandler GetCshCalls3Completed {
            add { getCshCalls3Completed += value; }
            remove { getCshCalls3Completed -= value; }
        }

        public event GetBrowserStatisticsCompletedEventHandler GetBrowserStatisticsCompleted {
            add { getBrowserStatisticsCompleted += value; }
            remove { getBrowserStatisticsCompleted -= value; }
        }

        public event GetOSStatisticsCompletedEventHandler GetOSStatisticsCompleted {
            add { getOSStatisticsCompleted += value; }
            remove { getOSStatisticsCompleted -= value; }
        }

        public event GetSearchQueriesCompletedEventHandler GetSearchQueriesCompleted {
            add { getSearchQueriesCompleted += value; }
            remove { getSearchQueriesCompleted -= value; }
        }

        public event GetSearchQueries3CompletedEventHandler GetSearchQueries3Completed {
            add { getSearchQueries3Completed += value; }
            remove { getSearchQueries3Completed -= value; }
        }

        public event GetSearchQueriesWithSpecifiedResultsCompletedEventHandler GetSearchQueriesWithSpecifiedResultsCompleted {
            add { getSearchQueriesWithSpecifiedResultsCompleted += value; }
            remove { getSearchQueriesWithSpecifiedResultsCompleted -= value; }
        }

        public event GetSearchQueriesWithSpecifiedResults3CompletedEventHandler GetSearchQueriesWithSpecifiedResults3Completed {
            add { getSearchQueriesWithSpecifiedResults3Completed += value; }
            remove { getSearchQueriesWithSpecifiedResults3Completed -= value; }
        }

        public event GetAverageRatingCompletedEventHandler GetAverageRatingCompleted {
            add { getAverageRatingCompleted += value; }
            remove { getAverageRatingCompleted -= value; }
        }

        /// <summary>
        /// The same combine and remove rules apply to SubmitRatingCompleted. Removing its only
        /// handler sets submitRatingCompleted back to null, not to an empty list.
        /// </summary>
        public event SubmitRatingCompletedEventHandler SubmitRatingCompleted {
            add { submitRatingCompleted += value; }
            remove { submitRatingCompleted -= value; }
        }

        public event GetTopicRatingsCompletedEventHandler GetTopicRatingsCompleted {
            add { getTopicRatingsCompleted += value; }
            remove { getTopicRatingsCompleted -= value; }
        }

        public event GetTopicRatings3CompletedEventHandler GetTopicRatings3Completed {
            add { getTopicRatings3Completed += value; }
            remove { getTopicRatings3Completed -= value; }
        }

        public event GetAllTopicCommentsCompletedEventHandler GetAllTopicCommentsCompleted {
            add { getAllTopicCommentsCompleted += value; }
            remove { getAllTopicCommentsCompleted -= value; }
        }

        public event GetTopicCommentsCompletedEventHandler GetTopicCommentsCompleted {
            add { getTopicCommentsCompleted += value; }
            remove { getTopicCommentsCompleted -= value; }
        }

        public event GetPendingCommentsCompletedEventHandler GetPendingCommentsCompleted {
            add { getPendingCommentsCompleted += value; }
            remove { getPendingCommentsCompleted -= value; }
        }

        /// <summary>
        /// GetCommentsCompleted, GetTopicCommentsCompleted, GetAllTopicCommentsCompleted and
        /// GetPendingCommentsCompleted are four independent events. Which one fires is decided by
        /// whichever field the raising code reads.
        /// </summary>
        public event GetCommentsCompletedEventHandler GetCommentsCompleted {
            add { getCommentsCompleted += value; }
            remove { getCommentsCompleted -= value; }
        }

        public event GetTargetCompletedEventHandler GetTargetCompleted {
            add { getTargetCompleted += value; }
            remove { getTargetCompleted -= value; }
        }

        public event GetPulseConfigurationCompletedEventHandler GetPulseConfigurationCompleted {
            add { getPulseConfigurationCompleted += value; }
            remove { getPulseConfigurationCompleted -= value; }
        }

        public event GetAnonymousEnabledCompletedEventHandler GetAnonymousEnabledCompleted {
            add { getAnonymousEnabledCompleted += value; }
            remove { getAnonymousEnabledCompleted -= value; }
        }

        public event GetServerPasswordEnabledCompletedEventHandler GetServerPasswordEnabledCompleted {
            add { getServerPasswordEnabledCompleted += value; }
            remove { getServerPasswordEnabledCompleted -= value; }
        }

        /// <summary>
        /// These accessors run on the caller's thread and take no lock. They only change which
        /// delegates the field holds and neither start nor cancel any service call.
        /// </summary>
        public event ValidateServerPasswordCompletedEventHandler ValidateServerPasswordCompleted {
            add { validateServerPasswordCompleted += value; }
            remove { validateServerPasswordCompleted -= value; }
        }

        public event ConfigureTargetCompletedEventHandler ConfigureTargetCompleted {
            add { configureTargetCompleted += value; }
            remove { configureTargetCompleted -= value; }
        }

        public event GetSynonymsFileCompletedEventHandler GetSynonymsFileCompleted {
            add { getSynonymsFileCompleted += value; }
            remove { getSynonymsFileCompleted -= value; }
        }

        public event SetSynonymsFileCompletedEventHandler SetSynonymsFileCompleted {
            add { setSynonymsFileCompleted += value; }
            remove { setSynonymsFileCompleted -= value; }
        }

        /// <summary>
        /// Delegate lists are immutable, so each += or -= builds a new list and stores it in the
        /// field. A copy of the field read before the change still holds the old handlers, so a
        /// raiser that copies the field first invokes a stable list.
        /// </summary>
        public event GetVersionCompletedEventHandler GetVersionCompleted {
            add { getVersionCompleted += value; }
            remove { getVersionCompleted -= value; }
        }

        public event GetPulseServerCompletedEventHandler GetPulseServerCompleted {
            add { getPulseServerCompleted += value; }
            remove { getPulseServerCompleted -= value; }
        }

        /// <summary>
        /// The delegate type in each declaration fixes the handler signature. A method can be added
        /// here only if it matches GetPulseServerActivatedCompletedEventHandler, which the compiler
        /// checks.
        /// </summary>
        public event GetPulseServerActivatedCompletedEventHandler GetPulseServerActivatedCompleted {
            add { getPulseServerActivatedCompleted += value; }
            remove { getPulseServerActivatedCompleted -= value; }
        }
    }
}
