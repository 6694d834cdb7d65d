/*
 * Drives the demonstrator form through FormDriver.Run: each test connects, fills text boxes by
 * control name with Type, presses buttons with Do or Click, and checks the output text that Do
 * returns, the Feedback text, or the Notification text awaited with WaitFor. Later steps often
 * reuse ids produced earlier in the same test, so the order of steps is part of each test. Results
 * are matched as full lines ending in "\r\n" where the test must show that nothing else follows.
 * The theories check that refused calls report the failed result and leave the listed data as it
 * was.
 */
using System;
using Bosch.Dcn.Ecpc.Client.Api.Interfaces;
using Xunit;

namespace DcnApiDemonstrator.Tests
{
    /// <summary>
    /// The configuration side: meetings and sessions, delegate registration and cards, meeting
    /// groups, the web streaming licence, the voting configuration and the notebooker
    /// seats.
    /// </summary>
    public class ConfigurationTests
    {
        /// <summary>
        /// Concatenating an enum calls its ToString, which gives the member name, so Ok reads
        /// "Error_Text.OK" and Failed reads "Error_Text.API_ERROR_FAILED", matching the result text
        /// the form writes after each call name.
        /// </summary>
        private static readonly string Ok = "Error_Text." + API_ERROR.OK;
        private static readonly string Failed = "Error_Text." + API_ERROR.API_ERROR_FAILED;

        [Fact]
        public void CopiedMeetingAndSessionAreListedWithTheirNewTitles()
        {
            FormDriver.Run(driver =>
            {
                driver.Connect();
                driver.Type("textBoxMeetingIdForSession", "1");
                // The trailing "\r\n" makes the match cover the whole result, so a longer code
                // that merely starts with OK would not pass.
                Assert.Contains("CopyMeeting," + Ok + "\r\n", driver.Do("btnCopyMeeting"));
                // The copy gets id 3, the next after meetings 1 and 2 that the listing at the end
                // of this test shows.
                Assert.Contains("Copy Successfull. New Meeting Id is: 3", driver.Feedback);
                // Rename the copy, not meeting 1, so the listing can show the original title and
                // the new one side by side.
                driver.Type("textBoxMeetingIdForSession", "3");
                driver.Type("txtNewMeetingTitle", "Council copy");
                Assert.Contains("UpdateMeetingTitle," + Ok, driver.Do("btnRenameMeetingTitle"));

                driver.Type("textBoxForSessionId", "5");
                // The session copy takes id 6, after sessions 4 and 5, and stays in the same
                // meeting as session 5, as the session listing shows.
                Assert.Contains("Copy Successfull. New Session Id is: 6", driver.Do("btnCopySession"));
                driver.Type("txtNewSessionTitle", "Budget review");
                driver.Type("textBoxForSessionId", "6");
                Assert.Contains("UpdateSessionTitle," + Ok, driver.Do("btnRenameSessionTitle"));

                // The copy keeps the group in parentheses of meeting 1 and only its title changes.
                Assert.Contains("meetingIds,1,2,3, meetings, Council meeting (Monthly council),Committee meeting (Finance committee),Council copy (Monthly council)\r\n", driver.Do("btnRetrieveMeetings"));
                // The meeting id box still holds 3, so the sessions listed are those of the copied
                // meeting, with session 6 under its new title.
                Assert.Contains("sessionIds,4,5,6, sessions, Opening (meeting 3),Budget (meeting 3),Budget review (meeting 3)\r\n", driver.Do("btnRetrieveMeetingSessions"));
                // The events are awaited rather than asserted at once; the second argument names
                // them in the failure message.
                driver.WaitFor(() => driver.Notification.Contains("OnMeetingStore,1, Meetings Added") && driver.Notification.Contains("onMeetingUpdate, Meeting updated")
                    && driver.Notification.Contains("onSessionUpdate, session updated"), "the meeting store, meeting update and session update events");
            });
        }

        [Fact]
        public void RegistrationsSeatsRequestsAndCardsFollowTheCalls()
        {
            FormDriver.Run(driver =>
            {
                driver.Connect();
                // The delegate id box and the session id box give the delegate and the seat;
                // compared with the initial listing checked in
                // RegistrationKeepsOneDelegatePerSeat, delegate 3 moves from seat 3 to seat 5 here
                // and delegate 2 from seat 2 to seat 6.
                driver.Type("textBoxMeetingIdForRetrieveDelegates", "1");
                driver.Type("txtDelegateAPIDelegateId", "3");
                driver.Type("txtDelegateSessionId", "5");
                Assert.Contains("RemoveRequestToSpeak," + Ok, driver.Do("btnDelegateAPIRemoveReq"));
                driver.Type("txtDelegateAPIDelegateId", "2");
                driver.Type("txtDelegateSessionId", "6");
                Assert.Contains("AddRequestToSpeak," + Ok, driver.Do("btnDelegateAPIAddRequest"));

                // Delegates stay in id order while their seats show the two moves made above.
                Assert.Contains("delegateIds,1,2,3,4, participationInfo, Seat 1 VoteWeight 1,Seat 6 VoteWeight 1,Seat 5 VoteWeight 1,Seat 7 VoteWeight 1\r\n", driver.Do("btnRetrieveDelegates"));
                // Seats 2 and 3, left by the moved delegates, now report delegate 0.
                Assert.Contains("RetrieveSeatAssignmentForArea,Seat 1 Delegate 1,Seat 2 Delegate 0,Seat 3 Delegate 0,Seat 4 Delegate 0,Seat 5 Delegate 3,Seat 6 Delegate 2\r\n", driver.Do("btnRetrieveSeatAssignmentForArea"));

                // The same box now gives the session whose requests are removed, which is why
                // session 1 appears in the deletion event awaited below.
                driver.Type("txtDelegateSessionId", "1");
                Assert.Contains("RemoveAllRequestToSpeak," + Ok, driver.Do("btnDelegateAPIRemoveAllreq"));
                driver.Type("txtProduceCard", "2");
                Assert.Contains("ProduceCard," + Ok, driver.Do("btnProduceCard"));
                // The first produced card has code 1005 and carries the delegate it was produced
                // for.
                Assert.Contains(" Card Code {1005} and Delegate Id { 2}", driver.Do("btnReadCard"));
                driver.WaitFor(() => driver.Notification.Contains("onRequestDeletion session id  ,1") && driver.Notification.Contains("OnDelegateUpdate,2, Delegate Updated"), "the request deletion and delegate update events");
            });
        }

        [Fact]
        public void AddedMeetingGroupIsRenamedAndListed()
        {
            FormDriver.Run(driver =>
            {
                driver.Connect();
                // The new group takes id 3, after the two existing groups.
                Assert.Contains("AddMeetingGroup, New meeting Group id =3", driver.Do("btnAddMeetingGroup"));
                driver.Type("txtMeetingGroupById", "3");
                driver.Type("txtNewMeetingGroupTitle", "Press");
                driver.Type("txtbxNewMeetigngrpDesc", "Journalists");
                Assert.Contains("UpdateMeetingGroup," + Ok, driver.Do("btnRenameMeetingGroup"));

                Assert.Contains("meetingGroupIds,1,2,3, Meeting groups, Members (Voting members),Guests (Invited speakers),Press (Journalists)\r\n", driver.Do("btnRetrieveMeetingGroup"));
                // Ids are read as a comma list, and the result keeps the order they were typed in,
                // 3 before 1.
                driver.Type("txtMeetingGroupById", "3,1");
                Assert.Contains("meetingGroupIds,3,1, Meeting groups, Press (Journalists),Members (Voting members)\r\n", driver.Do("btnRetrieveMeetingGroupById"));
                driver.WaitFor(() => driver.Notification.Contains("onMeetingGroupStore ,3") && driver.Notification.Contains("OnMeetingGroupStore, Meeting Group stored.")
                    && driver.Notification.Contains("onMeetingGroupUpdate ,3"), "the meeting group store and update events");
            });
        }

        [Fact]
        public void WebStreamingLicenceIsReportedUnlicensed()
        {
            FormDriver.Run(driver =>
            {
                driver.Connect();
                string output = driver.Do("btnRetrieveWebStreamingLicense");

                // The success line and the licence line are separate lines of the same output.
                Assert.Contains("RetrieveWebStreamingLicense," + Ok, output);
                Assert.Contains("RetrieveWebStreamingLicense,WEB_STREAMING_LICENSE: NOT_LICENSED\r\n", output);
            });
        }

        [Fact]
        public void VotingConfigurationListsCopiesAndDeletes()
        {
            FormDriver.Run(driver =>
            {
                driver.Connect();
                Assert.Contains("voteTemplateIds,1,2, Vote Templates, Simple majority (YesNo),With abstention (YesNoAbstain)\r\n", driver.Do("btnRetrieveVoteTemplates"));
                // As with groups, templates are returned in the typed order, not by id.
                driver.Type("textBoxVoteTemplateIds", "2,1");
                Assert.Contains("voteTemplateIds,2,1, Vote Templates, With abstention (YesNoAbstain),Simple majority (YesNo)\r\n", driver.Do("btnRetrieveVoteTemplatesById"));

                driver.Type("txtOldVotingId", "1");
                // The copy of vote 1 gets id 4, after votes 1 to 3, and lands in the same session
                // script as vote 1.
                Assert.Contains("Copy Successfull. New Voting Id is: 4", driver.Do("btnCopyVoting"));
                driver.Type("textBoxVoteIds", "2");
                Assert.Contains("DeleteVotes," + Ok, driver.Do("btnDeleteVotes"));

                driver.Type("textBoxSnId", "1");
                // Session 1 now lists vote 1 and its copy 4 with the same text; vote 2, deleted
                // just above, is gone.
                Assert.Contains("voteIds,1,4, Vote Info, 1 Agenda: Approve the agenda (template 1),1 Agenda: Approve the agenda (template 1)\r\n", driver.Do("btnRetrieveVotingScript"));
                driver.Type("textBoxVoteId", "3,4");
                Assert.Contains("voteIds,3,4, Vote Info, 3 Budget: Adopt the budget (template 1),1 Agenda: Approve the agenda (template 1)\r\n", driver.Do("btnRetrieveVotesById"));
                driver.Type("textBoxVoteId", "2");
                // Asking for the deleted vote 2 alone reports the failed result.
                Assert.Contains("RetrieveVotesById," + Failed, driver.Do("btnRetrieveVotesById"));
                driver.WaitFor(() => driver.Notification.Contains(" OnVotingStore, Vote Stored") && driver.Notification.Contains(" OnVoteDeletion, Vote Deleted"), "the vote store and deletion events");
            });
        }

        [Fact]
        public void NotebookerModeIsSetAndClearedPerSeat()
        {
            FormDriver.Run(driver =>
            {
                driver.Connect();
                driver.Type("txtStationSeatId", "5");
                // Mode 2 shows as Manual and mode 1 as Automatic in the notebooker list below.
                driver.Type("txtStationMicModeType", "2");
                Assert.Contains("UpdateNotebook," + Ok, driver.Do("BtnUpdateNotebook"));
                driver.Type("txtStationSeatId", "6");
                driver.Type("txtStationMicModeType", "1");
                // Click is used where the output is not checked.
                driver.Click("BtnUpdateNotebook");
                Assert.Contains("RetrieveNotebookersList,Seat 5 Manual,Seat 6 Automatic\r\n", driver.Do("btnRetrieveNotebookersList"));

                driver.Type("txtStationSeatId", "5");
                // Mode 0 takes seat 5 off the list instead of setting a mode.
                driver.Type("txtStationMicModeType", "0");
                Assert.Contains("UpdateNotebook," + Ok, driver.Do("BtnUpdateNotebook"));
                Assert.Contains("RetrieveNotebookersList,Seat 6 Automatic\r\n", driver.Do("btnRetrieveNotebookersList"));
                driver.WaitFor(() => driver.Notification.Contains("onSeatUpdate, seat updated , Seat id =6"), "the seat update event");
            });
        }

        /// <summary>
        /// Each call given an id the system does not know writes the error result and no data.
        /// </summary>
        [Theory]
        [InlineData("textBoxMeetingIdForSession=9", "btnRetrieveMeetingSessions", "RetrieveMeetingSessions")]
        [InlineData("textBoxMeetingIdForSession=9", "btnCopyMeeting", "CopyMeeting")]
        [InlineData("textBoxMeetingIdForSession=9;txtNewMeetingTitle=X", "btnRenameMeetingTitle", "UpdateMeetingTitle")]
        [InlineData("textBoxForSessionId=9", "btnCopySession", "CopySession")]
        [InlineData("textBoxForSessionId=9;txtNewSessionTitle=X", "btnRenameSessionTitle", "UpdateSessionTitle")]
        [InlineData("textBoxMeetingIdForRetrieveDelegates=9", "btnRetrieveDelegates", "RetrieveRegisteredDelegatesForMeeting")]
        [InlineData("textBoxMeetingIdForRetrieveDelegates=9", "btnRetrieveSeatAssignmentForArea", "RetrieveSeatAssignmentForArea")]
        [InlineData("txtDelegateSessionId=9", "btnDelegateAPIRemoveAllreq", "RemoveAllRequestToSpeak")]
        [InlineData("txtProduceCard=9", "btnProduceCard", "ProduceCard")]
        [InlineData("txtMeetingGroupById=1,9", "btnRetrieveMeetingGroupById", "RetrieveMeetingGroupById")]
        [InlineData("txtMeetingGroupById=9;txtNewMeetingGroupTitle=X", "btnRenameMeetingGroup", "UpdateMeetingGroup")]
        [InlineData("textBoxVoteTemplateIds=1,9", "btnRetrieveVoteTemplatesById", "RetrieveVoteTemplatesById")]
        [InlineData("textBoxSnId=9", "btnRetrieveVotingScript", "RetrieveVotingScript")]
        [InlineData("txtOldVotingId=9", "btnCopyVoting", "CopyVotingById")]
        [InlineData("txtStationSeatId=9;txtStationMicModeType=1", "BtnUpdateNotebook", "UpdateNotebook")]
        [InlineData("txtStationSeatId=5;txtStationMicModeType=7", "BtnUpdateNotebook", "UpdateNotebook")]
        public void UnknownIdGivesTheErrorResult(string boxes, string button, string call)
        {
            FormDriver.Run(driver =>
            {
                driver.Connect();
                // Each entry of boxes is "box=value", split on ';' and then '=', so
                // "txtStationSeatId=9;txtStationMicModeType=1" types 9 into the seat box and 1
                // into the mode box.
                foreach (string box in boxes.Split(';'))
                {
                    driver.Type(box.Split('=')[0], box.Split('=')[1]);
                }

                string output = driver.Do(button);

                // The leading comma anchors the call name to the start of its field, so a call
                // name that merely ends the same way does not match.
                Assert.EndsWith("," + call + "," + Failed + "\r\n", output);
                // One non-empty line means the failure line is all the call wrote, with no data.
                Assert.Single(output.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries));
            });
        }

        /// <summary>
        /// A registration is refused for a seat another delegate of the meeting holds, an unknown
        /// seat or delegate, and (as an update) for a delegate not registered; a delegate keeps
        /// his own seat. A refused call changes nothing.
        /// </summary>
        [Theory]
        [InlineData("btnDelegateAPIRemoveReq", "5", "1", false)]
        [InlineData("btnDelegateAPIRemoveReq", "5", "99", false)]
        [InlineData("btnDelegateAPIRemoveReq", "9", "5", false)]
        [InlineData("btnDelegateAPIAddRequest", "5", "5", false)]
        [InlineData("btnDelegateAPIAddRequest", "1", "1", true)]
        public void RegistrationKeepsOneDelegatePerSeat(string button, string delegateId, string seat, bool accepted)
        {
            FormDriver.Run(driver =>
            {
                driver.Connect();
                driver.Type("textBoxMeetingIdForRetrieveDelegates", "1");
                driver.Type("txtDelegateAPIDelegateId", delegateId);
                driver.Type("txtDelegateSessionId", seat);

                Assert.EndsWith(accepted ? Ok + "\r\n" : Failed + "\r\n", driver.Do(button));
                // In every case the listing equals the starting registrations, so an accepted call
                // for a delegate's own seat and a refused one both leave seats unchanged.
                Assert.Contains("delegateIds,1,2,3,4, participationInfo, Seat 1 VoteWeight 1,Seat 2 VoteWeight 1,Seat 3 VoteWeight 1,Seat 7 VoteWeight 1\r\n", driver.Do("btnRetrieveDelegates"));
            });
        }

        [Fact]
        public void CopiedMeetingKeepsTheRegistrationsAndVotingScripts()
        {
            FormDriver.Run(driver =>
            {
                driver.Connect();
                // Copying meeting 2 first makes it meeting 3, so the copy of meeting 1 becomes
                // meeting 4.
                driver.Type("textBoxMeetingIdForSession", "2");
                driver.Click("btnCopyMeeting");
                driver.Type("textBoxMeetingIdForSession", "1");
                driver.Click("btnCopyMeeting");

                driver.Type("textBoxMeetingIdForRetrieveDelegates", "4");
                // Meeting 4 has the same delegates and seats as meeting 1.
                Assert.Contains("delegateIds,1,2,3,4, participationInfo, Seat 1 VoteWeight 1,Seat 2 VoteWeight 1,Seat 3 VoteWeight 1,Seat 7 VoteWeight 1\r\n", driver.Do("btnRetrieveDelegates"));
                driver.Type("textBoxMeetingIdForSession", "4");
                Assert.Contains("sessionIds,5,6, sessions, Opening (meeting 4),Budget (meeting 4)\r\n", driver.Do("btnRetrieveMeetingSessions"));
                driver.Type("textBoxSnId", "5");
                // The copied script takes new vote ids 4 and 5, after votes 1 to 3.
                Assert.Contains("voteIds,4,5, Vote Info, 1 Agenda: Approve the agenda (template 1),2 Minutes: Approve the minutes (template 2)\r\n", driver.Do("btnRetrieveVotingScript"));
            });
        }

        /// <summary>
        /// The card reader reads the card produced last; its code follows the highest card in use.
        /// </summary>
        [Fact]
        public void ReadCardGivesTheLastProducedCard()
        {
            FormDriver.Run(driver =>
            {
                driver.Connect();
                // Before any card is produced there is nothing to read, so the call fails.
                Assert.EndsWith("ReadCard," + Failed + "\r\n", driver.Do("btnReadCard"));
                driver.Type("txtProduceCard", "2");
                driver.Click("btnProduceCard");
                driver.Type("txtProduceCard", "5");
                driver.Click("btnProduceCard");

                // The second card gets code 1006, one past the 1005 of the first, and the reader
                // returns that card's delegate 5.
                Assert.Contains(" Card Code {1006} and Delegate Id { 5}", driver.Do("btnReadCard"));
            });
        }

        /// <summary>
        /// Removing all requests of the running session empties its request list; another session
        /// leaves it alone.
        /// </summary>
        [Fact]
        public void RemoveAllRequestsEmptiesTheListOfTheRunningSessionOnly()
        {
            FormDriver.Run(driver =>
            {
                driver.Connect();
                // The meeting and session 1 must be running before a request to speak can be
                // appended for delegate 2.
                driver.Type("textBoxMeetingId", "1");
                driver.Click("btnStartMeeting");
                driver.Type("textboxSessionId", "1");
                driver.Click("btnStartSessionById");
                driver.Type("textBoxDelegateId", "2");
                driver.Click("btnAppendRequestToSpeak");

                driver.Type("txtDelegateSessionId", "2");
                Assert.EndsWith("RemoveAllRequestToSpeak," + Ok + "\r\n", driver.Do("btnDelegateAPIRemoveAllreq"));
                // Session 2 is not running, so the call succeeds yet delegate 2's request on seat
                // 2 stays.
                Assert.EndsWith("RetrieveRequestToSpeakList,Delegate 2 Seat 2\r\n\r\n", driver.Do("btnRetrieveRequestToSpeakList"));
                driver.Type("txtDelegateSessionId", "1");
                driver.Click("btnDelegateAPIRemoveAllreq");
                // After session 1 is cleared the list call writes only its OK line.
                Assert.EndsWith("RetrieveRequestToSpeakList," + Ok + "\r\n", driver.Do("btnRetrieveRequestToSpeakList"));
            });
        }

        /// <summary>
        /// Deleting votes is all or nothing: an unknown id or the running voting refuses the whole
        /// call; the same id twice deletes it once.
        /// </summary>
        [Theory]
        [InlineData("1,9", false, "voteIds,1,2,")]
        [InlineData("2,2", true, "voteIds,1,")]
        [InlineData("3,1", false, "voteIds,1,2,")]
        public void DeleteVotesIsAllOrNothing(string ids, bool accepted, string script)
        {
            FormDriver.Run(driver =>
            {
                driver.Connect();
                driver.Type("textBoxMeetingId", "1");
                driver.Click("btnStartMeeting");
                driver.Type("textboxSessionId", "2");
                driver.Click("btnStartSessionById");
                driver.Type("textBoxVotingId", "3");
                // The running voting is started before the deletion so the "3,1" case can be
                // refused.
                driver.Click("btnStartVotingById");

                driver.Type("textBoxVoteIds", ids);
                Assert.EndsWith(accepted ? Ok + "\r\n" : Failed + "\r\n", driver.Do("btnDeleteVotes"));
                driver.Type("textBoxSnId", "1");
                // The script of session 1 shows whether any vote was deleted by the call.
                Assert.Contains(script, driver.Do("btnRetrieveVotingScript"));
            });
        }
    }
}
