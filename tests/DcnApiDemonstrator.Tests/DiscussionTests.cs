/*
 * Covers discussion control by pressing the main form's discussion buttons and checking the API
 * result text and the lists the form reports back. Steps.Start brings the form to a level, where 0
 * is connected and 1 also has meeting 1 running. Steps.Set and Steps.Enter take
 * semicolon-separated "box=value" entries, and Enter also takes button names to click in order.
 * Steps.Press fills the delegate id, and optionally the seat id, before clicking.
 * Steps.Participants returns a list as comma-separated "delegate/seat" pairs, empty when the list
 * is empty. Every test begins from the conference system's reset data file, so the expected lists
 * depend on that seating.
 */
using Bosch.Dcn.Ecpc.Client.Api.Interfaces;
using Xunit;

namespace DcnApiDemonstrator.Tests
{
    /// <summary>
    /// Discussion control and discussion lists, with the discussion rules and their error
    /// paths. Meeting 1 seats delegates 1, 2, 3 and 4 at seats 1, 2, 3 and 7; seat 5 is free.
    /// </summary>
    public class DiscussionTests
    {
        /// <summary>
        /// Results are compared as enum names because Steps.Result takes them from the feedback
        /// text.
        /// </summary>
        private static readonly string Ok = API_ERROR.OK.ToString();
        private static readonly string Failed = API_ERROR.API_ERROR_FAILED.ToString();

        /// <summary>
        /// The request list shows its order after each append, insert, replace and remove.
        /// </summary>
        [Fact]
        public void RequestsToSpeakAreAppendedInsertedBeforeReplacedInPlaceAndRemoved()
        {
            FormDriver.Run(driver =>
            {
                Steps.Start(driver, 1);
                Assert.Equal(Ok, Steps.Press(driver, "btnAppendRequestToSpeak", "2"));
                Assert.Equal(Ok, Steps.Press(driver, "btnAppendRequestToSpeak", "3"));
                Assert.Equal("2/2,3/3", Steps.Participants(driver, "btnRetrieveRequestToSpeakList"));

                // The insert puts the new delegate 4 before the old delegate 3, which gives
                // "2/2,4/7,3/3".
                Steps.Enter(driver, "textBoxNewDelegateId=4;textBoxOldDelegateId=3");
                Assert.Equal(Ok, Steps.Result(driver.Do("btnInsertRequestToSpeak")));
                Assert.Equal("2/2,4/7,3/3", Steps.Participants(driver, "btnRetrieveRequestToSpeakList"));
                // The replacement names seats, not delegates. Seat 7 is swapped for the free seat
                // 5 at the same position, and the free seat reports delegate 0, so the entry
                // becomes "0/5".
                Steps.Enter(driver, "textBoxRequestingSeatId=7;textBoxWithSeatId=5");
                Assert.Equal(Ok, Steps.Result(driver.Do("btnReplaceRequestToSpeak")));
                Assert.Equal("2/2,0/5,3/3", Steps.Participants(driver, "btnRetrieveRequestToSpeakList"));

                Assert.Equal(Ok, Steps.Press(driver, "btnRemoveRequestToSpeak", "2"));
                Assert.Equal("0/5,3/3", Steps.Participants(driver, "btnRetrieveRequestToSpeakList"));
                Assert.Equal(Ok, Steps.Result(driver.Do("btnRemoveAllRequests")));
                Assert.Equal(string.Empty, Steps.Participants(driver, "btnRetrieveRequestToSpeakList"));
                // The notification arrives asynchronously, so WaitFor keeps pumping messages for
                // up to five seconds.
                driver.WaitFor(() => driver.Notification.Contains("OnRequestListUpdated,Request List Updated"), "the request list change");
            });
        }

        [Fact]
        public void ShiftGivesTheFirstRequestTheFloor_SpeakNowStopCancelAndCancelAll()
        {
            FormDriver.Run(driver =>
            {
                Steps.Start(driver, 1);
                Steps.Press(driver, "btnAppendRequestToSpeak", "2");
                Steps.Press(driver, "btnAppendRequestToSpeak", "3");
                // No one is speaking yet, so the shift gives the floor to the first request,
                // delegate 2, and delegate 3 stays in the request list.
                Assert.Equal(Ok, Steps.Press(driver, "btnShift", "3"));
                Assert.Equal("2/2", Steps.Participants(driver, "btnRetrieveSpeakerList"));
                // The status covers eight seats, and only seat 2, delegate 2's seat, is on.
                Assert.EndsWith("RetrieveMicrophoneStatus,Seat 1 off,Seat 2 on,Seat 3 off,Seat 4 off,Seat 5 off,Seat 6 off,Seat 7 off,Seat 8 off\r\n\r\n",
                    driver.Do("btnRetrieveMicrophoneStatus"));

                // Speaking now moves delegate 3 out of the request list and into the speakers,
                // which is why the request list is empty at 322.
                Assert.Equal(Ok, Steps.Press(driver, "btnStartSpeaking", "3"));
                Assert.Equal("2/2,3/3", Steps.Participants(driver, "btnRetrieveSpeakerList"));
                Assert.Equal(string.Empty, Steps.Participants(driver, "btnRetrieveRequestToSpeakList"));
                Assert.Equal(Ok, Steps.Press(driver, "btnStopSpeaking", "2"));
                // The empty delegate id makes the cancel name the participant by seat 3 instead.
                Assert.Equal(Ok, Steps.Press(driver, "btnCancelSpeaking", "", "3"));
                Assert.Equal(string.Empty, Steps.Participants(driver, "btnRetrieveSpeakerList"));

                Steps.Press(driver, "btnStartSpeaking", "1");
                Steps.Press(driver, "btnAppendRequestToSpeak", "4");
                // Cancel all clears both the speaker list and the request list in one call.
                Assert.Equal(Ok, Steps.Result(driver.Do("btnCancelAll")));
                Assert.Equal(string.Empty, Steps.Participants(driver, "btnRetrieveSpeakerList"));
                Assert.Equal(string.Empty, Steps.Participants(driver, "btnRetrieveRequestToSpeakList"));
            });
        }

        [Fact]
        public void ListsShowGroupTimersNotebookersRequestsToRespondRespondersAndMicrophones()
        {
            FormDriver.Run(driver =>
            {
                Steps.Start(driver, 1);
                // The timers are in milliseconds: 600000 ms is ten minutes for group 1, and 300000
                // ms is five minutes for group 2.
                Assert.EndsWith("RetrieveGroupTimers,Group 1 TimeLeft 600000 ms,Group 2 TimeLeft 300000 ms\r\n\r\n", driver.Do("btnRetrieveGroupTimers"));
                // Notebook mode type 2 on seat 6 is reported back as "Manual".
                Steps.Enter(driver, "txtStationSeatId=6;txtStationMicModeType=2;BtnUpdateNotebook");
                Assert.EndsWith("RetrieveNotebookersList,Seat 6 Manual\r\n\r\n", driver.Do("btnRetrieveNotebookersList"));

                // In mode 4, appends go to the request-to-respond list instead of the
                // request-to-speak list.
                Steps.Set(driver, "txtBoxMicroControlMode=4");
                Steps.Press(driver, "btnAppendRequestToSpeak", "3");
                Steps.Press(driver, "btnAppendRequestToSpeak", "4");
                Assert.Equal("3/3,4/7", Steps.Participants(driver, "btnRetrieveRequestToRespondList"));
                // Starting delegate 4 makes it a responder: it appears in the respond list, not
                // the speaker list, and only delegate 3 is still waiting.
                Assert.Equal(Ok, Steps.Press(driver, "btnStartSpeaking", "4"));

                Assert.Equal("4/7", Steps.Participants(driver, "btnRetrieveRespondList"));
                Assert.Equal("3/3", Steps.Participants(driver, "btnRetrieveRequestToRespondList"));
                Assert.Equal(string.Empty, Steps.Participants(driver, "btnRetrieveSpeakerList"));
                Assert.EndsWith("Seat 6 off,Seat 7 on,Seat 8 off\r\n\r\n", driver.Do("btnRetrieveMicrophoneStatus"));
                // The notification texts must match the form's output character for character.
                foreach (string line in new[] { "OnNotebookerListUpdated,", "OnResposneRequestListUpdated,Comment Request", "OnRespondListUpdated,Comment speaker" })
                {
                    driver.WaitFor(() => driver.Notification.Contains(line), line);
                }
            });
        }

        [Fact]
        public void InResponseModeShiftMakesTheFirstRequestToRespondAResponder_WhoCannotAskAgain()
        {
            FormDriver.Run(driver =>
            {
                Steps.Start(driver, 1);
                Steps.Set(driver, "txtBoxMicroControlMode=4");
                Steps.Press(driver, "btnAppendRequestToSpeak", "1");
                Steps.Press(driver, "btnAppendRequestToSpeak", "2");
                Steps.Press(driver, "btnAppendRequestToSpeak", "3");
                // Removing delegate 2's request to respond leaves 1 and 3 in the list, so the
                // shift at 373 makes delegate 1 the responder.
                Assert.Equal(Ok, Steps.Press(driver, "btnRemoveRequestToRespond", "2"));
                Assert.Equal(Ok, Steps.Press(driver, "btnShift", "3"));
                // A delegate who is already a responder cannot place a new request.
                Assert.Equal(Failed, Steps.Press(driver, "btnAppendRequestToSpeak", "1"));

                Assert.Equal("1/1", Steps.Participants(driver, "btnRetrieveRespondList"));
                Assert.Equal("3/3", Steps.Participants(driver, "btnRetrieveRequestToRespondList"));
                Assert.Equal(string.Empty, Steps.Participants(driver, "btnRetrieveSpeakerList"));
            });
        }

        /// <summary>
        /// Two microphones are open; a third speaker is refused, or in override mode (2) takes the
        /// place of the longest speaker.
        /// </summary>
        [Theory]
        [InlineData("3", API_ERROR.API_ERROR_FAILED, "1/1,2/2")]
        [InlineData("2", API_ERROR.API_SUCCESS, "2/2,3/3")]
        public void SpeakNowKeepsToTheOpenMicrophones(string mode, API_ERROR third, string speakers)
        {
            FormDriver.Run(driver =>
            {
                Steps.Start(driver, 1);
                // Mode 3 refuses the third speaker. Mode 2 stops the longest speaker, delegate 1,
                // so delegate 3 can take the place.
                Steps.Set(driver, "txtBoxMicroControlMode=" + mode);
                Steps.Press(driver, "btnStartSpeaking", "1");
                Steps.Press(driver, "btnStartSpeaking", "2");

                Assert.Equal(third.ToString(), Steps.Press(driver, "btnStartSpeaking", "3"));
                Assert.Equal(speakers, Steps.Participants(driver, "btnRetrieveSpeakerList"));
            });
        }

        /// <summary>
        /// The maximum of requests to speak, or in response mode (4) of requests to respond, is
        /// two; the other maximum stays higher.
        /// </summary>
        [Theory]
        [InlineData("3", "txtBoxMaxRequestsCount", "btnAppendRequestToSpeak", "btnRetrieveRequestToSpeakList")]
        [InlineData("3", "txtBoxMaxRequestsCount", "btnInsertRequestToSpeak", "btnRetrieveRequestToSpeakList")]
        [InlineData("4", "textBoxMaxRespRequest", "btnAppendRequestToSpeak", "btnRetrieveRequestToRespondList")]
        public void NoRequestIsAddedBeyondTheMaximum(string mode, string maximum, string button, string list)
        {
            FormDriver.Run(driver =>
            {
                Steps.Start(driver, 1);
                // Both settings are applied in one Set call, with the entries separated by ";".
                Steps.Set(driver, "txtBoxMicroControlMode=" + mode + ";" + maximum + "=2");
                Steps.Press(driver, "btnAppendRequestToSpeak", "1");
                Steps.Press(driver, "btnAppendRequestToSpeak", "2");
                // The insert fields are filled for every case, so the insert row tries to put
                // delegate 3 before delegate 2. The append rows ignore these fields.
                Steps.Enter(driver, "textBoxNewDelegateId=3;textBoxOldDelegateId=2");

                // Each case fails and leaves the list as "1/1,2/2".
                Assert.Equal(Failed, Steps.Press(driver, button, "3"));
                Assert.Equal("1/1,2/2", Steps.Participants(driver, list));
            });
        }

        /// <summary>
        /// Delegates 1 and 2 speak, 3 requests; the shift names a participant, who stops first.
        /// </summary>
        [Theory]
        [InlineData(false, "3", "2/2,3/3")]
        [InlineData(false, "2", "1/1,3/3")]
        [InlineData(true, "3", "3/3")]
        public void ShiftStopsTheNamedSpeakerOrTheLongestOrWithMicrophonesOffAfterShiftAll(bool off, string named, string speakers)
        {
            FormDriver.Run(driver =>
            {
                Steps.Start(driver, 1);
                // bool.ToString gives "True" or "False" as the checkbox entry.
                Steps.Set(driver, "chkBoxSwitchMicrosOffAfterShift=" + off);
                Steps.Press(driver, "btnStartSpeaking", "1");
                Steps.Press(driver, "btnStartSpeaking", "2");
                Steps.Press(driver, "btnAppendRequestToSpeak", "3");

                // Naming delegate 3, who is not speaking, stops the longest speaker, delegate 1.
                // Naming delegate 2 stops delegate 2. With microphones switched off after shift,
                // both speakers stop and only delegate 3 remains.
                Assert.Equal(Ok, Steps.Press(driver, "btnShift", named));
                Assert.Equal(speakers, Steps.Participants(driver, "btnRetrieveSpeakerList"));
            });
        }

        /// <summary>
        /// Delegate 1 speaks and 2 requests when the chairman's priority key of seat 3 goes on.
        /// </summary>
        [Theory]
        [InlineData(true, "", "")]
        [InlineData(false, "1/1", "2/2")]
        public void ChairmanPriorityCancelsAllSpeakersAndRequestsOnlyWhenSetTo(bool cancelAll, string speakers, string requests)
        {
            FormDriver.Run(driver =>
            {
                Steps.Start(driver, 1);
                Steps.Set(driver, "chkBoxCancelAllOnChairmanPriority=" + cancelAll);
                Steps.Press(driver, "btnStartSpeaking", "1");
                Steps.Press(driver, "btnAppendRequestToSpeak", "2");
                // This turns priority on for seat 3 through checkBox1 and txtbxSeatid.
                Steps.Enter(driver, "checkBox1=True;txtbxSeatid=3");

                Assert.Equal(Ok, Steps.Result(driver.Do("btnSetExternalPrio")));
                Assert.Equal(speakers, Steps.Participants(driver, "btnRetrieveSpeakerList"));
                Assert.Equal(requests, Steps.Participants(driver, "btnRetrieveRequestToSpeakList"));
            });
        }

        /// <summary>
        /// Delegate 4 sits at seat 7; delegate 5 is not registered for meeting 1; there is no seat 9.
        /// </summary>
        [Theory]
        [InlineData("4", "", API_ERROR.API_SUCCESS, "4/7")]
        [InlineData("", "7", API_ERROR.API_SUCCESS, "4/7")]
        [InlineData("4", "3", API_ERROR.API_ERROR_FAILED, "")]
        [InlineData("5", "", API_ERROR.API_ERROR_FAILED, "")]
        [InlineData("", "9", API_ERROR.API_ERROR_FAILED, "")]
        public void AParticipantIsNamedByDelegateIdOrBySeatId(string delegateId, string seatId, API_ERROR expected, string speakers)
        {
            FormDriver.Run(driver =>
            {
                Steps.Start(driver, 1);

                // Delegate 4 with seat 3 fails because delegate 4 sits at seat 7. Delegate 5 fails
                // because it is not in meeting 1, and seat 9 fails because it does not exist. In
                // each failing case no one speaks.
                Assert.Equal(expected.ToString(), Steps.Press(driver, "btnStartSpeaking", delegateId, seatId));
                Assert.Equal(speakers, Steps.Participants(driver, "btnRetrieveSpeakerList"));
            });
        }

        /// <summary>
        /// Level 0 is connected, 1 has meeting 1 running; after the steps the button names
        /// delegate 2. The inserts name a request that is not there or one already there; the
        /// replacement names a speaker.
        /// </summary>
        [Theory]
        [InlineData(0, "", "btnStartSpeaking", API_ERROR.API_NOT_ALLOWED)]
        [InlineData(0, "", "btnRetrieveSpeakerList", API_ERROR.API_NOT_ALLOWED)]
        [InlineData(0, "", "btnCancelAll", API_ERROR.API_NOT_ALLOWED)]
        [InlineData(1, "textBoxDelegateId=2;btnStartSpeaking", "btnStartSpeaking", API_ERROR.API_ERROR_FAILED)]
        [InlineData(1, "textBoxDelegateId=2;btnStartSpeaking", "btnAppendRequestToSpeak", API_ERROR.API_ERROR_FAILED)]
        [InlineData(1, "textBoxDelegateId=2;btnAppendRequestToSpeak", "btnAppendRequestToSpeak", API_ERROR.API_ERROR_FAILED)]
        [InlineData(1, "textBoxDelegateId=2;btnAppendRequestToSpeak", "btnStopSpeaking", API_ERROR.API_ERROR_FAILED)]
        [InlineData(1, "", "btnShift", API_ERROR.API_ERROR_FAILED)]
        [InlineData(1, "", "btnRemoveRequestToSpeak", API_ERROR.API_ERROR_FAILED)]
        [InlineData(1, "", "btnRemoveRequestToRespond", API_ERROR.API_ERROR_FAILED)]
        [InlineData(1, "", "btnCancelSpeaking", API_ERROR.API_ERROR_FAILED)]
        [InlineData(1, "textBoxDelegateId=1;btnAppendRequestToSpeak;textBoxNewDelegateId=3;textBoxOldDelegateId=2", "btnInsertRequestToSpeak", API_ERROR.API_ERROR_FAILED)]
        [InlineData(1, "textBoxDelegateId=1;btnAppendRequestToSpeak;textBoxNewDelegateId=1;textBoxOldDelegateId=1", "btnInsertRequestToSpeak", API_ERROR.API_ERROR_FAILED)]
        [InlineData(1, "textBoxDelegateId=1;btnAppendRequestToSpeak;textBoxDelegateId=3;btnStartSpeaking;textBoxRequestingDelegateId=1;textBoxWithDelegateId=3",
            "btnReplaceRequestToSpeak", API_ERROR.API_ERROR_FAILED)]
        public void ADiscussionCallTheSystemCannotActOnGivesAnErrorResult(int level, string steps, string button, API_ERROR expected)
        {
            FormDriver.Run(driver =>
            {
                Steps.Start(driver, level);
                // textBoxDelegateId=2 is entered last, so it overrides any delegate id the steps
                // set, and the button always acts on delegate 2.
                Steps.Enter(driver, steps + ";textBoxDelegateId=2");

                // Only the result of this final click is checked. Whatever the earlier steps
                // returned is ignored.
                Assert.Equal(expected.ToString(), Steps.Result(driver.Do(button)));
            });
        }
    }
}
