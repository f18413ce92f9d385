/*
 * Starts one FeedbackServer process for the test class on a loopback port and drives the SOAP
 * client through its web methods, each as a blocking call and as its event-based Async pair. The
 * fixture picks the port, launches the server under mono, collects what the server writes to
 * standard output, and waits until the server says it is listening. Tests read that output to
 * check what the server recorded for calls that return nothing. Completed turns each Async call
 * into a blocking one by waiting on the matching Completed event. The tests cover registration,
 * logging, comments, ratings and settings, and check that calls carrying a live-help key, or
 * asking for a key to be made, end in a SoapException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Reflection;
using System.Web.Services.Protocols;
using Client.Service.FeedbackExplorer.Service.FeedbackExplorer;
using Xunit;

namespace Tests {
  /// <summary>
  /// Runs stubs/FeedbackServer on a free local port, with a server password and no anonymous use.
  /// </summary>
  public class FeedbackServerFixture : IDisposable {
    readonly Process mServer;
    /// <summary>
    /// Lines the server has written so far. They are appended on the output-reading thread, so
    /// every access locks the list itself, both here in the OutputDataReceived handler and in
    /// Output.
    /// </summary>
    readonly List<string> mOutput = new List<string>();
    /// <summary>
    /// The full endpoint address. It is handed to the server on its command line and to each test's
    /// client, so tests can compare it with the address the server reports for itself.
    /// </summary>
    public readonly string Url;

    public FeedbackServerFixture() {
      TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
      probe.Start();
      Url = "http://localhost:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/FeedbackExplorer.asmx";
      probe.Stop();
      // The server runs from the test output folder and gets the endpoint, the password that
      // ValidateServerPassword later accepts, and anonymous use turned off. Standard output must
      // be redirected, with shell execution off, for BeginOutputReadLine to work.
      mServer = Process.Start(new ProcessStartInfo("mono", "FeedbackServer.exe " + Url + " password=secret anonymous=false") {
        WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory, UseShellExecute = false, RedirectStandardOutput = true
      });
      // The handler runs on a thread-pool thread, hence the lock around the shared list.
      mServer.OutputDataReceived += (s, e) => { lock (mOutput) mOutput.Add(e.Data); };
      mServer.BeginOutputReadLine();
      // Polls every 50 ms for the announcement line and gives up after 200 tries, about 10
      // seconds. The constructor returns without error either way.
      for (int i = 0; i < 200 && !Output.Contains("listening on " + Url); i++)
        Thread.Sleep(50);
    }

    /// <summary>
    /// A snapshot of all lines so far joined with newlines, so one Contains check can search the
    /// whole log. It is built under the lock, so a line arriving meanwhile cannot change the list
    /// mid-copy.
    /// </summary>
    public string Output {
      get { lock (mOutput) return string.Join("\n", mOutput); }
    }

    public void Dispose() {
      // xUnit calls Dispose once after all tests in the class have run. Kill ends the server
      // without a graceful shutdown.
      mServer.Kill();
    }
  }

  /// <summary>
  /// xUnit builds a fresh instance, and so a fresh client, for each test. The fixture and its
  /// server are shared by all tests in the class, so data stored on the server stays there from one
  /// test to the next.
  /// </summary>
  public class FeedbackExplorerTests : IClassFixture<FeedbackServerFixture> {
    readonly FeedbackServerFixture mServer;
    readonly FeedbackExplorer mClient;

    public FeedbackExplorerTests(FeedbackServerFixture server) {
      mServer = server;
      mClient = new FeedbackExplorer { Url = server.Url };
    }

    /// <summary>
    /// Starts an Async call and waits for its Completed event.
    /// </summary>
    internal static T Completed<T>(Action<Action<T>> start) where T : AsyncCompletedEventArgs {
      // The start delegate must subscribe the callback to the Completed event before it starts the
      // Async call, as every use here does, so the event cannot fire before anyone listens. args
      // is written on the completion thread and read only after Wait returns. A wait of more than
      // 20 seconds fails the test instead of hanging it.
      T args = null;
      ManualResetEventSlim done = new ManualResetEventSlim();
      start(e => { args = e; done.Set(); });
      Assert.True(done.Wait(20000));
      return args;
    }

    /// <summary>
    /// Registers a user with fixed profile fields and returns the id that StartActivateUser gives
    /// back. The email address is built from the name, and the profile test reads it back as
    /// EmailAddress.
    /// </summary>
    string Register(string name) {
      return mClient.StartActivateUser(name, name + "@example.org", "First", "Last", "NO", "0150", "f", "en");
    }

    [Fact]
    public void UsersRegisterAndKeepTheirProfile() {
      string ann = Register("ann");
      // A registered id reports Active. A fresh random Guid, which the server has never seen,
      // reports Unknown.
      Assert.Equal("Active", mClient.CheckUserStatus(ann));
      Assert.Equal("Unknown", mClient.CheckUserStatus(Guid.NewGuid().ToString()));
      Assert.True(mClient.CheckValidUser("p", ann));
      Assert.Equal("ann@example.org", mClient.GetUserProfile(ann)["EmailAddress"].InnerText);
      // UpdateUserProfile takes a partial User document, so only Country changes. The call returns
      // the id of the user it updated.
      Assert.Equal(ann, mClient.UpdateUserProfile(ann, "<User><Country>SE</Country></User>"));
      Assert.Equal("SE", mClient.GetUserProfile(ann)["Country"].InnerText);

      string bob = Completed<StartActivateUserCompletedEventArgs>(done => { mClient.StartActivateUserCompleted += (s, e) => done(e); mClient.StartActivateUserAsync("bob", "b@example.org", "B", "L", "NO", "1", "m", "en"); }).Result;
      // StartActivateUser2 registers a user from a User XML document instead of from separate
      // fields, and its Username comes back in the profile.
      string cid = Completed<StartActivateUser2CompletedEventArgs>(done => { mClient.StartActivateUser2Completed += (s, e) => done(e); mClient.StartActivateUser2Async("<User><Username>cid</Username></User>"); }).Result;
      Assert.Equal("cid", mClient.GetUserProfile(cid)["Username"].InnerText);
      Assert.Equal("Active", Completed<CheckUserStatusCompletedEventArgs>(done => { mClient.CheckUserStatusCompleted += (s, e) => done(e); mClient.CheckUserStatusAsync(bob); }).Result);
      Assert.Equal(bob, Completed<UpdateUserProfileCompletedEventArgs>(done => { mClient.UpdateUserProfileCompleted += (s, e) => done(e); mClient.UpdateUserProfileAsync(bob, "<User><Zip>2</Zip></User>"); }).Result);
      Assert.Equal("2", Completed<GetUserProfileCompletedEventArgs>(done => { mClient.GetUserProfileCompleted += (s, e) => done(e); mClient.GetUserProfileAsync(bob); }).Result["Zip"].InnerText);
      // An id that was never registered fails CheckValidUser.
      Assert.False(Completed<CheckValidUserCompletedEventArgs>(done => { mClient.CheckValidUserCompleted += (s, e) => done(e); mClient.CheckValidUserAsync("p", "nobody"); }).Result);
    }

    [Fact]
    public void LoggedTopicsAndSearchesAreRecorded() {
      // Logging calls return nothing, so the test checks the server's printed "recorded" lines
      // instead.
      mClient.LogTopic("topic-a", 1);
      mClient.LogTopic2("topic-b", "csh-7", 2);
      mClient.LogSearch("p", "user-1", 3, 12, "en", "find me");
      // For web methods that return nothing, the Completed event carries a plain
      // AsyncCompletedEventArgs, so success means Error is null.
      Assert.Null(Completed<AsyncCompletedEventArgs>(done => { mClient.LogTopicCompleted += (s, e) => done(e); mClient.LogTopicAsync("topic-c", 4); }).Error);
      Assert.Null(Completed<AsyncCompletedEventArgs>(done => { mClient.LogTopic2Completed += (s, e) => done(e); mClient.LogTopic2Async("topic-d", "csh-8", 5); }).Error);
      Assert.Null(Completed<AsyncCompletedEventArgs>(done => { mClient.LogSearchCompleted += (s, e) => done(e); mClient.LogSearchAsync("p", "user-2", 1, 0, "de", "nothing"); }).Error);
      // Output lines reach the fixture on a separate reading thread, so a short pause gives the
      // last ones time to arrive before Output is read.
      Thread.Sleep(200);
      Assert.Contains("recorded LogTopic tid=topic-a eventType=1", mServer.Output);
      Assert.Contains("recorded LogTopic2 tid=topic-b cshID=csh-7 eventType=2", mServer.Output);
      // The server prints each field as name=value in parameter order, and this line fixes that
      // format.
      Assert.Contains("recorded LogSearch pid=p userGuid=user-1 searchType=3 resultCount=12 language=en query=find me", mServer.Output);
      Assert.Contains("recorded LogTopic tid=topic-c eventType=4", mServer.Output);
      Assert.Contains("recorded LogTopic2 tid=topic-d cshID=csh-8 eventType=5", mServer.Output);
      Assert.Contains("query=nothing", mServer.Output);
    }

    [Fact]
    public void AddedCommentsAreListedForTheirTopic() {
      string ann = Register("ann");
      // A null parent makes a top-level comment. The reply passes the first comment's id as its
      // parent.
      string first = mClient.AddComment("topic-c", ann, "ann", "Typo", "second line", null);
      string reply = Completed<AddCommentCompletedEventArgs>(done => { mClient.AddCommentCompleted += (s, e) => done(e); mClient.AddCommentAsync("topic-c", ann, "ann", "Re: Typo", "fixed", first); }).Result;
      System.Xml.XmlNode comments = mClient.GetTopicComments("topic-c", ann, "ann");
      // descendant-or-self lets the query match whether the returned node is the Comments element
      // itself or an element that wraps it.
      Assert.Equal(2, comments.SelectNodes("descendant-or-self::Comment").Count);
      // The reply's Comment element carries its parent's id in the ParentCommentID attribute.
      Assert.Equal(first, comments.SelectSingleNode("descendant-or-self::Comments/Comment[@CommentID='" + reply + "']/@ParentCommentID").Value);
      Assert.Equal("second line", Completed<GetTopicCommentsCompletedEventArgs>(done => { mClient.GetTopicCommentsCompleted += (s, e) => done(e); mClient.GetTopicCommentsAsync("topic-c", ann, "ann"); }).Result.SelectSingleNode("descendant-or-self::Comments/Comment[@Subject='Typo']").InnerText);
      // With anonymous use turned off in the fixture, a comment with an empty user id ends in a
      // SoapException.
      Assert.ThrowsAny<SoapException>(() => mClient.AddComment("topic-c", "", "anonymous", "s", "c", null));
    }

    [Fact]
    public void RatingsAverageAndListByDate() {
      mClient.SubmitRating("topic-r", 4, "good");
      Assert.Null(Completed<AsyncCompletedEventArgs>(done => { mClient.SubmitRatingCompleted += (s, e) => done(e); mClient.SubmitRatingAsync("topic-r", 2, "poor"); }).Error);
      // Ratings of 4 and 2 on the same topic give Average 3 and Count 2.
      Assert.Equal("3", mClient.GetAverageRating("topic-r").SelectSingleNode("descendant-or-self::Rating/@Average").Value);
      Assert.Equal("2", Completed<GetAverageRatingCompletedEventArgs>(done => { mClient.GetAverageRatingCompleted += (s, e) => done(e); mClient.GetAverageRatingAsync("topic-r"); }).Result.SelectSingleNode("descendant-or-self::Rating/@Count").Value);
      Assert.Equal(2, mClient.GetTopicRatings("topic-r").SelectNodes("descendant-or-self::Rating").Count);
      Assert.Equal("good", Completed<GetTopicRatingsCompletedEventArgs>(done => { mClient.GetTopicRatingsCompleted += (s, e) => done(e); mClient.GetTopicRatingsAsync("topic-r"); }).Result.SelectSingleNode("descendant-or-self::Ratings/Rating[@Value='4']").InnerText);
      // GetTopicRatings3 takes an optional lower and upper time. A lower bound of one hour ago
      // with no upper bound finds both ratings. An upper bound of one hour ago alone finds none,
      // because both ratings were just made.
      Assert.Equal(2, mClient.GetTopicRatings3("topic-r", DateTime.Now.AddHours(-1), null).SelectNodes("descendant-or-self::Rating").Count);
      Assert.Equal(0, Completed<GetTopicRatings3CompletedEventArgs>(done => { mClient.GetTopicRatings3Completed += (s, e) => done(e); mClient.GetTopicRatings3Async("topic-r", null, DateTime.Now.AddHours(-1)); }).Result.SelectNodes("descendant-or-self::Rating").Count);
    }

    [Fact]
    public void SettingsNeedNoKey() {
      // The Pulse configuration reports the server's own endpoint, which equals the fixture Url.
      Assert.Equal(mServer.Url, mClient.GetPulseConfiguration().SelectSingleNode("descendant-or-self::PulseConfiguration/@Server").Value);
      Assert.False(mClient.GetAnonymousEnabled("p"));
      Assert.True(mClient.GetServerPasswordEnabled());
      // Only the password passed on the server's command line validates.
      Assert.True(mClient.ValidateServerPassword("secret"));
      Assert.False(mClient.ValidateServerPassword("guess"));
      // The check only needs a Synonyms element to be present in the result.
      Assert.NotNull(mClient.GetSynonymsFile("p", DateTime.Now).SelectSingleNode("descendant-or-self::Synonyms"));
      Assert.NotNull(Completed<GetPulseConfigurationCompletedEventArgs>(done => { mClient.GetPulseConfigurationCompleted += (s, e) => done(e); mClient.GetPulseConfigurationAsync(); }).Result);
      Assert.False(Completed<GetAnonymousEnabledCompletedEventArgs>(done => { mClient.GetAnonymousEnabledCompleted += (s, e) => done(e); mClient.GetAnonymousEnabledAsync("p"); }).Result);
      Assert.True(Completed<GetServerPasswordEnabledCompletedEventArgs>(done => { mClient.GetServerPasswordEnabledCompleted += (s, e) => done(e); mClient.GetServerPasswordEnabledAsync(); }).Result);
      Assert.True(Completed<ValidateServerPasswordCompletedEventArgs>(done => { mClient.ValidateServerPasswordCompleted += (s, e) => done(e); mClient.ValidateServerPasswordAsync("secret"); }).Result);
      Assert.NotNull(Completed<GetSynonymsFileCompletedEventArgs>(done => { mClient.GetSynonymsFileCompleted += (s, e) => done(e); mClient.GetSynonymsFileAsync("p", DateTime.Now); }).Result);
    }

    [Fact]
    public void CallsCarryingALiveHelpKeyAreRefused() {
      // Only this refusal's message is checked for the word liveHelpKey. The other key-taking
      // calls are only checked to throw.
      Assert.Contains("liveHelpKey is refused", Assert.ThrowsAny<SoapException>(() => mClient.GetRegisteredUsers("key")).Message);
      Assert.ThrowsAny<SoapException>(() => mClient.ResetTopicViews("key", new[] { "a" }));
      Assert.ThrowsAny<SoapException>(() => mClient.SetCommentStatus("key", new[] { "c" }, 1));
      Assert.ThrowsAny<SoapException>(() => mClient.GetComments("key", CommentStatus.Pending, null, null));
      Assert.ThrowsAny<SoapException>(() => mClient.GetTarget("key"));
      Assert.ThrowsAny<SoapException>(() => mClient.ConfigureTarget("key", new System.Xml.XmlDocument().CreateElement("Target")));
      GetTopics2CompletedEventArgs topics = Completed<GetTopics2CompletedEventArgs>(done => { mClient.GetTopics2Completed += (s, e) => done(e); mClient.GetTopics2Async("key", null, null); });
      // For an Async call that fails, the exception is in Error, and reading Result rethrows it
      // wrapped in a TargetInvocationException, as AsyncCompletedEventArgs does.
      Assert.IsType<SoapException>(topics.Error);
      Assert.Throws<TargetInvocationException>(() => topics.Result);
      // The call ends in a SoapException even with a null Target element.
      Assert.IsType<SoapException>(Completed<AsyncCompletedEventArgs>(done => { mClient.ConfigureTargetCompleted += (s, e) => done(e); mClient.ConfigureTargetAsync("key", null); }).Error);
    }

    [Fact]
    public void ServiceStateAnswersWithoutAKey() {
      Assert.Equal("1.0 (stand-in)", mClient.GetVersion());
      Assert.Equal(mServer.Url, mClient.GetPulseServer());
      // The server reports Pulse activation as false.
      Assert.False(mClient.GetPulseServerActivated());
      // Ping returns nothing, so the check is only that it does not throw.
      mClient.Ping();
      Assert.Equal("1.0 (stand-in)", Completed<GetVersionCompletedEventArgs>(done => { mClient.GetVersionCompleted += (s, e) => done(e); mClient.GetVersionAsync(); }).Result);
      Assert.Equal(mServer.Url, Completed<GetPulseServerCompletedEventArgs>(done => { mClient.GetPulseServerCompleted += (s, e) => done(e); mClient.GetPulseServerAsync(); }).Result);
      Assert.False(Completed<GetPulseServerActivatedCompletedEventArgs>(done => { mClient.GetPulseServerActivatedCompleted += (s, e) => done(e); mClient.GetPulseServerActivatedAsync(); }).Result);
      Assert.Null(Completed<AsyncCompletedEventArgs>(done => { mClient.PingCompleted += (s, e) => done(e); mClient.PingAsync(); }).Error);
    }

    [Fact]
    public void LicenceQuestionsAnswerAsARefusingLicenceServer() {
      // The key "key" is reported as expired and as not in trial, both as plain and as Async
      // calls.
      Assert.True(mClient.IsKeyExpired("key"));
      Assert.False(mClient.IsInTrial("key"));
      Assert.True(Completed<IsKeyExpiredCompletedEventArgs>(done => { mClient.IsKeyExpiredCompleted += (s, e) => done(e); mClient.IsKeyExpiredAsync("key"); }).Result);
      Assert.False(Completed<IsInTrialCompletedEventArgs>(done => { mClient.IsInTrialCompleted += (s, e) => done(e); mClient.IsInTrialAsync("key"); }).Result);
    }

    /// <summary>
    /// No key is made, and every key is refused, plain and Async alike.
    /// </summary>
    [Fact]
    public void KeyCallsAndKeyGenerationAreRefused() {
      // One detached element serves as the XML argument for both SetSynonymsFile and
      // SyncCommunity, in the plain and the Async lists.
      System.Xml.XmlElement doc = new System.Xml.XmlDocument().CreateElement("Doc");
      // Each entry is a blocking call that must end in a SoapException. GenerateLiveHelpKey is
      // refused too, though it takes no key.
      Action[] plain = {
        () => mClient.GenerateLiveHelpKey(), () => mClient.SetSynonymsFile("key", doc), () => mClient.ClearData("key"), () => mClient.PerformTest("key"),
        () => mClient.SendTestEmail("key", "a@example.org"), () => mClient.GetPulseStreamID("key", "t"), () => mClient.GetTopicPathByStreamID("key", "s"),
        () => mClient.GetTopicPathByPageID("key", "p"), () => mClient.GetPulseSearchResults("key", "q"), () => mClient.ResetBrowserStatistics("key"),
        () => mClient.ResetOperatingSystemStatistics("key"), () => mClient.UpdateComment("key", "c", "s", "t"), () => mClient.GetCommunities("key"),
        () => mClient.AddCommunity("key", "n"), () => mClient.DeleteCommunity("key", "c"), () => mClient.DeleteCommunities("key", new[] { "c" }),
        () => mClient.RenameCommunity("key", "c", "n"), () => mClient.GetCommunityTopics("key", "c"), () => mClient.SyncCommunity("key", "c", doc)
      };
      foreach (Action call in plain)
        Assert.ThrowsAny<SoapException>(call);

      // Each entry takes the shared completion callback, subscribes it to its own Completed event,
      // and returns the action that starts the call. Keeping the two steps apart makes the
      // subscription happen before the start.
      List<Func<Action<AsyncCompletedEventArgs>, Action>> async = new List<Func<Action<AsyncCompletedEventArgs>, Action>> {
        done => { mClient.GenerateLiveHelpKeyCompleted += (s, e) => done(e); return () => mClient.GenerateLiveHelpKeyAsync(); },
        done => { mClient.SetSynonymsFileCompleted += (s, e) => done(e); return () => mClient.SetSynonymsFileAsync("key", doc); },
        done => { mClient.ClearDataCompleted += (s, e) => done(e); return () => mClient.ClearDataAsync("key"); },
        done => { mClient.PerformTestCompleted += (s, e) => done(e); return () => mClient.PerformTestAsync("key"); },
        done => { mClient.SendTestEmailCompleted += (s, e) => done(e); return () => mClient.SendTestEmailAsync("key", "a@example.org"); },
        done => { mClient.GetPulseStreamIDCompleted += (s, e) => done(e); return () => mClient.GetPulseStreamIDAsync("key", "t"); },
        done => { mClient.GetTopicPathByStreamIDCompleted += (s, e) => done(e); return () => mClient.GetTopicPathByStreamIDAsync("key", "s"); },
        done => { mClient.GetTopicPathByPageIDCompleted += (s, e) => done(e); return () => mClient.GetTopicPathByPageIDAsync("key", "p"); },
        done => { mClient.GetPulseSearchResultsCompleted += (s, e) => done(e); return () => mClient.GetPulseSearchResultsAsync("key", "q"); },
        done => { mClient.ResetBrowserStatisticsCompleted += (s, e) => done(e); return () => mClient.ResetBrowserStatisticsAsync("key"); },
        done => { mClient.ResetOperatingSystemStatisticsCompleted += (s, e) => done(e); return () => mClient.ResetOperatingSystemStatisticsAsync("key"); },
        done => { mClient.UpdateCommentCompleted += (s, e) => done(e); return () => mClient.UpdateCommentAsync("key", "c", "s", "t"); },
        done => { mClient.GetCommunitiesCompleted += (s, e) => done(e); return () => mClient.GetCommunitiesAsync("key"); },
        done => { mClient.AddCommunityCompleted += (s, e) => done(e); return () => mClient.AddCommunityAsync("key", "n"); },
        done => { mClient.DeleteCommunityCompleted += (s, e) => done(e); return () => mClient.DeleteCommunityAsync("key", "c"); },
        done => { mClient.DeleteCommunitiesCompleted += (s, e) => done(e); return () => mClient.DeleteCommunitiesAsync("key", new[] { "c" }); },
        done => { mClient.RenameCommunityCompleted += (s, e) => done(e); return () => mClient.RenameCommunityAsync("key", "c", "n"); },
        done => { mClient.GetCommunityTopicsCompleted += (s, e) => done(e); return () => mClient.GetCommunityTopicsAsync("key", "c"); },
        done => { mClient.SyncCommunityCompleted += (s, e) => done(e); return () => mClient.SyncCommunityAsync("key", "c", doc); }
      };
      // Every typed Completed args class derives from AsyncCompletedEventArgs, so one callback
      // type serves all entries. IsAssignableFrom also accepts subclasses of SoapException in
      // Error.
      foreach (Func<Action<AsyncCompletedEventArgs>, Action> start in async)
        Assert.IsAssignableFrom<SoapException>(Completed<AsyncCompletedEventArgs>(done => start(done)()).Error);
    }
  }
}
