/*
 * Exercises the control side of the demonstrator by typing into its boxes and clicking its buttons
 * through FormDriver, then reading the text the form writes to its feedback and notification
 * boxes. Steps holds the shared moves: Start brings the system to a level (connected, meeting
 * running, session running), Enter replays a semicolon-separated script of fills and clicks, and
 * Result pulls the API_ERROR name out of a call's feedback. A call's direct result is asserted at
 * once, while events are awaited with WaitFor. The error theory pairs a level and a script with
 * one button whose result must be a given error.
 */
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Bosch.Dcn.Ecpc.Client.Api.Interfaces;
using Xunit;

namespace DcnApiDemonstrator.Tests
{
    /// <summary>
    /// Notifications, meeting control, discussion settings, voting control and system control, with
    /// their error paths.
    /// </summary>
    public class ControlTests
    {
        /// <summary>
        /// Result returns the enum name as text, so OK is kept as a string for comparison.
        /// </summary>
        private static readonly string Ok = API_ERROR.OK.ToString();

        [Fact]
        public void EachEventShowsInTheNotificationBox_ClearEmptiesIt()
        {
            FormDriver.Run(driver =>
            {
                // Level 2: meeting 1 and session 1 are running before the script starts speaking,
                // volume and voting actions.
                Steps.Start(driver, 2);
                Steps.Enter(driver, "textBoxDelegateId=2;btnStartSpeaking;txtMasterVolume=7;btnSetMasterVolume;textBoxVotingId=1;btnStartVotingById");
                foreach (string line in new[]
                {
                    " OnMeetingStart, Meeting With Id,1, started", "OnSessionStart, Session With Id,1, started",
                    "OnSpeakerListUpdated,Speaker List Updated", "OnMicOn,Microphone is on.", "onMasterVolumeChange,7",
                    " OnVotingStart, Voting With Id,, started", "OnParticipantTimeLeftUpdated, ParticipantId: 2, TimeLeft :119",
                    "OnGroupSpeechTimeUpdated,GroupId: 1 RemainingTime :599000", "OnGroupSpeechTimeUpdated,GroupId: 2 RemainingTime :300000",
                    " OnVotingTimer, Voting Time Left  59"
                })
                {
                    // Each text must match the notification exactly as the form writes it,
                    // including leading spaces, casing and the empty id in the voting start line,
                    // so these strings cannot be normalized.
                    driver.WaitFor(() => driver.Notification.Contains(line), line);
                }

                Steps.Enter(driver, "textBoxMeetingId=1;btnStopMeeting");
                // Stopping the meeting must also switch off the microphone opened above.
                driver.WaitFor(() => driver.Notification.Contains("OnMicOff") && driver.Notification.Contains("OnMeetingStop, Meeting Stopped"), "the meeting stop");
                driver.Click("btnClearNotification");

                Assert.Equal(string.Empty, driver.Notification);
            });
        }

        [Fact]
        public void StartsAMeetingAndSession_ShowsTheActiveIdsAndDelegates_ACardSeatsADelegate()
        {
            FormDriver.Run(driver =>
            {
                // Starts meeting 2 instead of the default meeting 1, and leaves the session to
                // this test.
                Steps.Start(driver, 1, "2");
                Steps.Enter(driver, "textboxSessionId=3");
                Assert.Equal(Ok, Steps.Result(driver.Do("btnStartSessionById")));
                driver.WaitFor(() => driver.Notification.Contains("OnSessionStart, Session With Id,3, started"), "the session start");

                Assert.EndsWith("RetrieveActiveMeetingById,MeetingId:2\r\n", driver.Do("btnRetrieveActiveMeetingById"));
                Assert.EndsWith("RetrieveActiveSessionById,SessionId:3\r\n", driver.Do("btnRetrieveActiveSessionById"));
                // Meeting 2 has delegates 4 and 5; inserting card 1001 on unit 1 below must add
                // delegate 1 to the front of that list.
                Assert.EndsWith("RetrieveDelegatesForActiveMeeting,4,5\r\n\r\n", driver.Do("btnRetrieveDelegatesForActiveMeeting"));
                Steps.Enter(driver, "txtUnitId=1;txtCardCode=1001");
                Assert.Equal(Ok, Steps.Result(driver.Do("btnInsertCard")));
                Assert.EndsWith("RetrieveDelegatesForActiveMeeting,1,4,5\r\n\r\n", driver.Do("btnRetrieveDelegatesForActiveMeeting"));

                Assert.Equal(Ok, Steps.Result(driver.Do("btnStopSessionById")));
                Assert.Equal(Ok, Steps.Result(driver.Do("btnStopMeeting")));
                driver.WaitFor(() => driver.Notification.Contains("OnSessionStop, Session Stopped"), "the session stop");
                driver.WaitFor(() => driver.Notification.Contains("OnMeetingStop, Meeting Stopped"), "the meeting stop");
                // With no meeting running, retrieving the active meeting fails.
                Assert.Equal(API_ERROR.API_ERROR_FAILED.ToString(), Steps.Result(driver.Do("btnRetrieveActiveMeetingById")));
            });
        }

        [Fact]
        public void SettingsAreSetFromTheForm_AndRefreshedOnRetrieveEventTabAndSessionStart()
        {
            FormDriver.Run(driver =>
            {
                Steps.Start(driver, 1);
                // Default settings in Settings' order: active micros 2, max requests 10, max
                // response requests 5, priority tone 1, micro control mode 3.
                Assert.Equal("2,10,5,1,3", Steps.Settings(driver));
                Assert.Equal(new[] { false, true, true, false, false, false }, Steps.Checks(driver));

                Steps.Enter(driver, "txtBoxActiveMicrosCount=3;txtBoxMaxRequestsCount=4;textBoxMaxRespRequest=6;txtBoxPriorityTone=2;txtBoxMicroControlMode=04");
                Steps.Enter(driver, "chkBoxSwitchMicrosOffAfterShift=True;chkBoxParticipantCanCancelRequest=False;chkBoxParticipantCanSwitchMicroOff=False");
                Steps.Enter(driver, "chkBoxAutomaticMicroOff=True;chkBoxAmbientMicroControl=True;chkBoxCancelAllOnChairmanPriority=True");
                Assert.Equal(Ok, Steps.Result(driver.Do("btnSetDiscussionSettings")));
                driver.WaitFor(() => driver.Notification.Contains("OnDiscussionSettingsUpdate,DiscussionSettings were updated"), "the settings change");
                // "04" typed for the control mode reads back as "4", which shows the form rewrote
                // its boxes from the updated values.
                Assert.Equal("3,4,6,2,4", Steps.Settings(driver));

                // Local edits that are not sent must be overwritten by the retrieve: the 9 goes
                // back to 3, and the unchecked ambient box returns to checked.
                Steps.Enter(driver, "txtBoxActiveMicrosCount=9;chkBoxAmbientMicroControl=False");
                Assert.Equal(Ok, Steps.Result(driver.Do("btnRetrieveDiscussionSettings")));
                Assert.Equal("3,4,6,2,4", Steps.Settings(driver));
                Assert.Equal(new[] { true, false, false, true, true, true }, Steps.Checks(driver));

                // Opening the control API tab and its second page must also reload the settings,
                // replacing the 9 typed before the switch.
                driver.Get<TabControl>("tabAPI").SelectedTab = driver.Get<TabPage>("tabPageControlAPI");
                driver.Pump(100);
                Steps.Enter(driver, "txtBoxActiveMicrosCount=9");
                driver.Get<TabControl>("tabControlAPI").SelectedIndex = 1;
                driver.Pump(100);
                Assert.Equal("3,4,6,2,4", Steps.Settings(driver));

                // A session start is the third trigger that reloads the settings over the typed 9.
                Steps.Enter(driver, "txtBoxActiveMicrosCount=9;textboxSessionId=1;btnStartSessionById");
                driver.WaitFor(() => driver.Notification.Contains("OnSessionStart"), "the session start");
                Assert.Equal("3,4,6,2,4", Steps.Settings(driver));
            });
        }

        [Fact]
        public void VotingsAreSelectedStartedHeldResumedSummonedAndStopped_AdhocVotingJoinsTheScript()
        {
            FormDriver.Run(driver =>
            {
                Steps.Start(driver, 2);
                // Session 1 holds votings 1 and 2.
                Assert.EndsWith("RetrieveVotingsForActiveSession,Voting Ids,1,2\r\n\r\n", driver.Do("btnRetrieveVotingsForActiveSession"));
                Steps.Enter(driver, "textBoxVotingId=2");
                Assert.Equal(Ok, Steps.Result(driver.Do("btnSelectVote")));
                Assert.EndsWith("RetrieveActiveVotingId,VotingId:2\r\n", driver.Do("btnRetrieveActiveVoting"));

                Steps.Enter(driver, "textBoxVotingId=1");
                // Start, summon, hold and resume are issued in this order on voting 1, and each
                // must succeed in that state.
                foreach (string button in new[] { "btnStartVotingById", "btnSummon", "btnHoldVote", "btnResumeVote" })
                {
                    Assert.Equal(Ok, Steps.Result(driver.Do(button)));
                }

                Assert.EndsWith("RetrieveActiveVotingId,VotingId:1\r\n", driver.Do("btnRetrieveActiveVoting"));
                Assert.Equal(Ok, Steps.Result(driver.Do("btnStopVoting")));
                foreach (string line in new[] { "OnVotingSelect", "OnVotingHold", "OnVotingContinue", "OnVotingStop", "OnVotingAccepted" })
                {
                    driver.WaitFor(() => driver.Notification.Contains(line), line);
                }

                // Voting 1 must end accepted, never rejected.
                Assert.DoesNotContain("OnVotingRejected", driver.Notification);

                Steps.Enter(driver, "textBoxAdhocVotingNumber=9;textBoxAdhocVotingName=Motion;textBoxAdhocVotingSubject=Adjourn");
                Assert.Equal(Ok, Steps.Result(driver.Do("btnStartAdhocVoting")));
                // The ad hoc voting joins the session's list with id 4 and becomes the active
                // voting.
                Assert.EndsWith("RetrieveVotingsForActiveSession,Voting Ids,1,2,4\r\n\r\n", driver.Do("btnRetrieveVotingsForActiveSession"));
                Assert.EndsWith("RetrieveActiveVotingId,VotingId:4\r\n", driver.Do("btnRetrieveActiveVoting"));
            });
        }

        /// <summary>
        /// A voting is accepted only when the weighted yes votes outnumber the no votes; voting 3
        /// (of session 2) has one of each.
        /// </summary>
        [Fact]
        public void AVotingWithAsManyYesAsNoVotesIsRejected()
        {
            FormDriver.Run(driver =>
            {
                Steps.Start(driver, 1);
                Steps.Enter(driver, "textboxSessionId=2;btnStartSessionById;textBoxVotingId=3;btnStartVotingById;btnStopVoting");
                driver.WaitFor(() => driver.Notification.Contains("OnVotingRejected"), "the rejection");
                // Gives a late OnVotingAccepted time to arrive, so its absence is a real result.
                driver.Pump(200);

                Assert.DoesNotContain("OnVotingAccepted", driver.Notification);
            });
        }

        [Fact]
        public void MasterVolumeAndMuteAreSetAndReadBack_ChairmanPrioritiesAreCounted()
        {
            FormDriver.Run(driver =>
            {
                Steps.Start(driver, 1);
                Steps.Enter(driver, "txtMasterVolume=7");
                Assert.Equal(Ok, Steps.Result(driver.Do("btnSetMasterVolume")));
                // The box is cleared first so the next assertion proves GetMasterVolume writes 7
                // back into it.
                Steps.Enter(driver, "txtMasterVolume=");
                Assert.EndsWith("GetMasterVolume, Master Volume,7\r\n", driver.Do("btnGetMasterVolume"));
                Assert.Equal("7", driver.Get<TextBox>("txtMasterVolume").Text);

                // Mute is set and then unchecked locally, so reading it back must check the box
                // again.
                Steps.Enter(driver, "chkMasterMute=True;btnSetMasterMute;chkMasterMute=False");
                Assert.EndsWith("GetMasterMute, Master Mute,True\r\n", driver.Do("btnGetMasterMute"));
                Assert.True(driver.Get<CheckBox>("chkMasterMute").Checked);

                Steps.Enter(driver, "checkBox1=True;txtbxSeatid=2");
                Assert.Equal(Ok, Steps.Result(driver.Do("btnSetExternalPrio")));
                // A second priority is set by participant 3 with the seat box empty; the count
                // must show one of each kind.
                Steps.Enter(driver, "txtbxSeatid=;txtbxParticipantId=3;btnSetExternalPrio");
                Assert.EndsWith(" Key Prios = 1 Virtual key Prio = 1\r\n", driver.Do("btnNrOfActivePrios"));
                // The event texts differ from the count text ("Virtual Key Prios" against "Virtual
                // key Prio", "onMaterMuteChange"), and each must match as written.
                foreach (string line in new[] { "onMasterVolumeChange,7", "onMaterMuteChange,True", "OnChairmanPriorityListUpdated, Key Prios = 1 Virtual Key Prios = 1" })
                {
                    driver.WaitFor(() => driver.Notification.Contains(line), line);
                }
            });
        }

        /// <summary>
        /// Level 0 is connected, 1 has meeting 1 running, 2 also its session 1; the steps then
        /// prepare the state the last button's call is refused in.
        /// </summary>
        [Theory]
        [InlineData(0, "textBoxMeetingId=9", "btnStartMeeting", API_ERROR.API_ERROR_FAILED)]
        [InlineData(1, "textBoxMeetingId=2", "btnStartMeeting", API_ERROR.API_ERROR_FAILED)]
        [InlineData(1, "textBoxMeetingId=2", "btnStopMeeting", API_ERROR.API_ERROR_FAILED)]
        [InlineData(0, "textboxSessionId=1", "btnStartSessionById", API_ERROR.API_NOT_ALLOWED)]
        [InlineData(1, "textboxSessionId=3", "btnStartSessionById", API_ERROR.API_ERROR_FAILED)]
        [InlineData(2, "textboxSessionId=2", "btnStopSessionById", API_ERROR.API_ERROR_FAILED)]
        [InlineData(1, "", "btnRetrieveActiveSessionById", API_ERROR.API_ERROR_FAILED)]
        [InlineData(0, "", "btnRetrieveDelegatesForActiveMeeting", API_ERROR.API_ERROR_FAILED)]
        [InlineData(0, "txtUnitId=5;txtCardCode=1001", "btnInsertCard", API_ERROR.API_NOT_ALLOWED)]
        [InlineData(1, "txtUnitId=2;txtCardCode=1001", "btnInsertCard", API_ERROR.API_ERROR_FAILED)]
        [InlineData(1, "txtBoxMicroControlMode=7", "btnSetDiscussionSettings", API_ERROR.API_ERROR_FAILED)]
        [InlineData(0, "", "btnRetrieveVotingsForActiveSession", API_ERROR.API_NOT_ALLOWED)]
        [InlineData(1, "textBoxVotingId=1", "btnStartVotingById", API_ERROR.API_NOT_ALLOWED)]
        [InlineData(2, "textBoxVotingId=3", "btnStartVotingById", API_ERROR.API_ERROR_FAILED)]
        [InlineData(2, "textBoxVotingId=1;btnStartVotingById;textBoxVotingId=2", "btnSelectVote", API_ERROR.API_ERROR_FAILED)]
        [InlineData(2, "textBoxVotingId=1;btnStartVotingById", "btnStartAdhocVoting", API_ERROR.API_ERROR_FAILED)]
        [InlineData(2, "textBoxVotingId=1;btnStartVotingById", "btnResumeVote", API_ERROR.API_ERROR_FAILED)]
        [InlineData(2, "textBoxVotingId=1;btnSelectVote", "btnStopVoting", API_ERROR.API_ERROR_FAILED)]
        [InlineData(2, "textBoxVotingId=1;btnStartVotingById;btnHoldVote", "btnSummon", API_ERROR.API_ERROR_FAILED)]
        [InlineData(2, "", "btnRetrieveActiveVoting", API_ERROR.API_ERROR_FAILED)]
        [InlineData(0, "txtMasterVolume=101", "btnSetMasterVolume", API_ERROR.API_ERROR_FAILED)]
        [InlineData(0, "checkBox1=True;txtbxSeatid=2", "btnSetExternalPrio", API_ERROR.API_NOT_ALLOWED)]
        [InlineData(1, "txtbxSeatid=2", "btnSetExternalPrio", API_ERROR.API_ERROR_FAILED)]
        public void ACallTheSystemCannotActOnGivesAnErrorResult(int level, string steps, string button, API_ERROR expected)
        {
            // Example row (2, "textBoxVotingId=1;btnStartVotingById;textBoxVotingId=2",
            // "btnSelectVote", API_ERROR_FAILED): with session 1 running and voting 1 started,
            // selecting voting 2 must fail.
            FormDriver.Run(driver =>
            {
                Steps.Start(driver, level);
                Steps.Enter(driver, steps);

                Assert.Equal(expected.ToString(), Steps.Result(driver.Do(button)));
            });
        }
    }

    /// <summary>
    /// What the control tests do through the form, as an operator would.
    /// </summary>
    internal static class Steps
    {
        /// <summary>
        /// Connects; from level 1 starts the meeting, from level 2 also session 1, and waits until
        /// the form has taken each start in.
        /// </summary>
        public static void Start(FormDriver driver, int level, string meeting = "1")
        {
            // Every level starts with a connection; levels above 2 do nothing more than level 2.
            driver.Connect();
            if (level > 0)
            {
                Enter(driver, "textBoxMeetingId=" + meeting + ";btnStartMeeting");
                // The meeting start must show in the notifications before the session or the
                // test's own steps run.
                driver.WaitFor(() => driver.Notification.Contains("Meeting With Id," + meeting + ", started"), "the meeting start");
            }

            if (level > 1)
            {
                Enter(driver, "textboxSessionId=1;btnStartSessionById");
                driver.WaitFor(() => driver.Notification.Contains("Session With Id,1, started"), "the session start");
            }
        }

        /// <summary>
        /// Fills boxes and check boxes ("name=value") and clicks buttons ("name"), in order.
        /// </summary>
        public static void Enter(FormDriver driver, string steps)
        {
            // Empty entries are dropped, so an empty script does nothing, as the error rows with
            // "" rely on.
            foreach (string step in steps.Split(new[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries))
            {
                // A value cannot contain '='. "txtMasterVolume=" gives two parts, the second
                // empty, so it clears the box instead of clicking.
                string[] parts = step.Split('=');
                // Looking the control up first makes an unknown name fail in Get, whatever the
                // step's kind.
                Control control = driver.Get<Control>(parts[0]);
                if (parts.Length == 1)
                {
                    driver.Click(parts[0]);
                }
                else if (control is CheckBox)
                {
                    ((CheckBox)control).Checked = bool.Parse(parts[1]);
                }
                else
                {
                    control.Text = parts[1];
                }
            }
        }

        /// <summary>
        /// Gets the name of the result a call wrote to the feedback box.
        /// </summary>
        public static string Result(string output)
        {
            // Takes the first "Error_Text." in the output and captures the word and hyphen
            // characters after it: "IConfigApi,IApi,Initialize,Error_Text.OK" gives "OK".
            Match result = Regex.Match(output, @"Error_Text\.([\w-]+)");
            // A missing result fails the test with the whole output in the message.
            Assert.True(result.Success, "No result in: " + output);
            return result.Groups[1].Value;
        }

        /// <summary>
        /// Changes the discussion settings through the settings tab.
        /// </summary>
        public static void Set(FormDriver driver, string settings)
        {
            Enter(driver, settings);
            // Setting is only taken as done when the call reports OK.
            Assert.Equal(API_ERROR.OK.ToString(), Result(driver.Do("btnSetDiscussionSettings")));
        }

        /// <summary>
        /// Reads the settings tab's number boxes, and below its check boxes.
        /// </summary>
        public static string Settings(FormDriver driver)
        {
            // The fixed box order gives strings such as "2,10,5,1,3", which the settings test
            // compares whole.
            return string.Join(",", new[] { "txtBoxActiveMicrosCount", "txtBoxMaxRequestsCount", "textBoxMaxRespRequest", "txtBoxPriorityTone", "txtBoxMicroControlMode" }
                .Select(box => driver.Get<TextBox>(box).Text));
        }

        /// <summary>
        /// Reads the six discussion check boxes in a fixed order, which the boolean arrays in the
        /// settings test follow.
        /// </summary>
        public static bool[] Checks(FormDriver driver)
        {
            return new[]
            {
                "chkBoxSwitchMicrosOffAfterShift", "chkBoxParticipantCanCancelRequest", "chkBoxParticipantCanSwitchMicroOff",
                "chkBoxAutomaticMicroOff", "chkBoxAmbientMicroControl", "chkBoxCancelAllOnChairmanPriority"
            }.Select(box => driver.Get<CheckBox>(box).Checked).ToArray();
        }

        /// <summary>
        /// Clicks a discussion button for a participant named by delegate id, seat id or both.
        /// </summary>
        public static string Press(FormDriver driver, string button, string delegateId, string seatId = "")
        {
            // Both boxes are always written, so an empty seat id clears any seat left from an
            // earlier step.
            Enter(driver, "textBoxDelegateId=" + delegateId + ";textBoxSeatId=" + seatId);
            return Result(driver.Do(button));
        }

        /// <summary>
        /// Lists a discussion list as "delegate/seat" entries, in order.
        /// </summary>
        public static string Participants(FormDriver driver, string button)
        {
            string output = driver.Do(button);
            // A list is only read from a call that reports OK.
            Assert.Equal(API_ERROR.OK.ToString(), Result(output));
            // Each "Delegate N Seat M" entry becomes "N/M": "Delegate 2 Seat 5" gives "2/5". An
            // empty list gives an empty string.
            return string.Join(",", Regex.Matches(output, @"Delegate (\d+) Seat (\d+)").Cast<Match>().Select(entry => entry.Groups[1].Value + "/" + entry.Groups[2].Value));
        }
    }
}
