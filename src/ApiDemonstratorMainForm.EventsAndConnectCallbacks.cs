#region Usings

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Bosch.Dcn.Ecpc.Client.Api.Interfaces;
using DcnApiDemonstrator.Properties;
using System.Linq;
using Version = Bosch.Dcn.Ecpc.Client.Api.Interfaces.Version;

#endregion

namespace DcnApiDemonstrator
{
    /// <summary>
    /// Represents the main form of the ApiDemonstrator.
    /// </summary>
    /// 
    public partial class ApiDemonstratorMainForm : Form
    {
        #region Constructor

        #endregion

        #region Public Methods

        #region Comment Methods

        #endregion

        #region Delegate Methods

        #endregion

        #region Session Settings Methods

        #endregion

        #region Seat Methods

        #endregion

        #region Discussion Methods

        #endregion

        #region System Methods

        #endregion

        #region Config Methods

        #endregion

        #region Control Methods

        #endregion

        #region Voting Methods

        #endregion

        #region Translation Methods

        #endregion

        #endregion

        #region Private Methods

        #region Events
        #region Config Api Events

        /// <summary>
        /// Called when session has started.
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The parameter is not used.</param>
        private void OnSessionStart(object sender, EventArgs e)
        {
            // Notifications arrive on the API's thread, and controls may only be touched from the
            // thread that created them. BeginInvoke queues the call and returns at once, so the
            // sender never waits for the UI. The same pattern and reason apply to every handler
            // below.
            if (InvokeRequired)
            {
                // Call this same method, but make sure it is using the UI thread to do stuff.
                BeginInvoke(new EventHandler(OnSessionStart), new[] { sender, e });
            }
            else
            {
                // Settings are refreshed before logging, so the log entry follows the moment the
                // UI reflects the new session.
                UpdateDiscussionSettings();
                // Unfortunately not even the session id is transfered in the session start notification, because the session has already been started at the moment of notification.
                LogNotification("OnSessionStart" + Resources.Comma + " Session With Id" + Resources.Comma + ActiveSessionId() + Resources.Comma + " started");
            }
        }

        /// <summary>
        /// Called when session has stopped.
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The parameter is not used.</param>
        private void OnSessionStop(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                // Call this same method, but make sure it is using the UI thread to do stuff.
                BeginInvoke(new EventHandler(OnSessionStop), new[] { sender, e });
            }
            else
            {
                // Unfortunately not even the session id is transfered in the session stop notification, because the session has already been stopped at the moment of notification.
                LogNotification("OnSessionStop" + Resources.Comma + " Session Stopped");
            }
        }

        /// <summary>
        /// Called when a meeting was added to the system (stored in the configuration database).
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The parameter is not used.</param>
        /// <remarks>This notification only carries one meeting id. You have to call Config.GetMeetingById if you need additional info on the meeting.</remarks>
        private void OnMeetingStore(object sender, MeetingDataChangedEventArgs e)
        {
            if (InvokeRequired)
            {
                // Call this same method, but make sure it is using the UI thread to do stuff.
                BeginInvoke(new EventHandler<MeetingDataChangedEventArgs>(OnMeetingStore), new[] { sender, e });
            }
            else
            {
                // This logs how many ids arrived, not which ones. An empty array logs 0.
                LogNotification("OnMeetingStore" + Resources.Comma + e.ConfigIds.Length + Resources.Comma + " Meetings Added");
            }
        }

        /// <summary>
        /// Called when the order of discussion sessions was updated.
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The parameter is not used.</param>
        private void OnSessionOrderUpdate(object sender, SessionDataChangedEventArgs e)
        {
            if (InvokeRequired)
            {
                // Call this same method, but make sure it is using the UI thread to do stuff.
                BeginInvoke(new EventHandler<SessionDataChangedEventArgs>(OnSessionOrderUpdate), new[] { sender, e });
            }
            else
            {
                // This logs a count of session ids. With three reordered sessions it reads "3".
                LogNotification("OnSessionOrderUpdate" + Resources.Comma + e.ConfigIds.Length + Resources.Comma + " Session Order Updated");
            }
        }

        /// <summary>
        /// Called when a meeting was deleted from the system (removed from the configuration database).
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The parameter is not used.</param>
        /// <remarks>This notification only carries one meeting id. You have to call Config.GetMeetingById if you need additional info on the meeting.</remarks>
        private void OnMeetingDeletion(object sender, MeetingDataChangedEventArgs e)
        {
            if (InvokeRequired)
            {
                // Call this same method, but make sure it is using the UI thread to do stuff.
                BeginInvoke(new EventHandler<MeetingDataChangedEventArgs>(OnMeetingDeletion), new[] { sender, e });
            }
            else
            {
                // The deletion notice is reduced to a count. Call Config.GetMeetingById before
                // deletion if details are needed, because afterwards the record is gone.
                LogNotification("OnMeetingDeletion" + Resources.Comma + e.ConfigIds.Length + Resources.Comma + " Meetings Deleted");
            }
        }

        /// <summary>
        /// Called when the speaker list was updated.
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The parameter is not used.</param>
        private void OnSpeakerListUpdated(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                // Call this same method, but make sure it is using the UI thread to do stuff.
                BeginInvoke(new EventHandler(OnSpeakerListUpdated), new[] { sender, e });
            }
            else
            {
                LogNotification("OnSpeakerListUpdated" + Resources.Comma + "Speaker List Updated");
            }
        }

        /// <summary>
        /// Called when the speech timer was interrupted.
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The parameter is not used.</param>
        private void OnSpeechTimerInterrupt(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                // Call this same method, but make sure it is using the UI thread to do stuff.
                BeginInvoke(new EventHandler(OnSpeechTimerInterrupt), new[] { sender, e });
            }
            else
            {
                LogNotification("OnSpeechTimerInterrupt" + Resources.Comma + "Speech Timer Unterrupted");
            }
        }

        /// <summary>
        /// Called when the speech timer was resumed.
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The parameter is not used.</param>
        private void OnSpeechTimerResume(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                // Call this same method, but make sure it is using the UI thread to do stuff.
                BeginInvoke(new EventHandler(OnSpeechTimerResume), new[] { sender, e });
            }
            else
            {
                LogNotification("OnSpeechTimerResume" + Resources.Comma + "Speech Timer Resumed");
            }
        }

        /// <summary>
        /// Called when the comment request list was updated.
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The parameter is not used.</param>
        private void OnResponseRequestListUpdated(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                // Call this same method, but make sure it is using the UI thread to do stuff.
                BeginInvoke(new EventHandler(OnResponseRequestListUpdated), new[] { sender, e });
            }
            else
            {
                LogNotification("OnResposneRequestListUpdated" + Resources.Comma + "Comment Request List Updated");
            }
        }

        /// <summary>
        /// Called when the comment requests list was updated.
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The parameter is not used.</param>
        private void OnRespondListUpdated(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                // Call this same method, but make sure it is using the UI thread to do stuff.
                BeginInvoke(new EventHandler(OnRespondListUpdated), new[] { sender, e });
            }
            else
            {
                LogNotification("OnRespondListUpdated" + Resources.Comma + "Comment speaker List Updated");
            }
        }

        /// <summary>
        /// Called when the special station list was updated.
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The parameter is not used.</param>
        private void OnSpecialStationListUpdated(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                // Call this same method, but make sure it is using the UI thread to do stuff.
                BeginInvoke(new EventHandler(OnSpecialStationListUpdated), new[] { sender, e });
            }
            else
            {
                LogNotification("OnSpecialStationListUpdated" + Resources.Comma + "Special Station List Updated");
            }
        }

        /// <summary>
        /// This event is raised for every group timer in the system at every second
        /// </summary>    
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The parameter is not used.</param>
        private void OnGroupSpeechTimeUpdated(object sender, GroupTimerControlEventArgs e)
        {
            // This fires for every group timer every second, so the log grows by one line per
            // group per second while timers run.
            if (InvokeRequired)
            {
                // Call this same method, but make sure it is using the UI thread to do stuff.
                BeginInvoke(new GroupTimerControlEventHandler(OnGroupSpeechTimeUpdated), new[] { sender, e });
            }
            else
            {
                // This logs the GroupTimerLimitInMillis field as delivered, in milliseconds as its
                // name shows. No conversion is applied.
                LogNotification("OnGroupSpeechTimeUpdated" + Resources.Comma + "GroupId: " + e.GroupTimer.GroupId + " RemainingTime :" + e.GroupTimer.GroupTimerLimitInMillis);
            }
        }

        /// <summary>
        /// This event is raised for every remaining speaking time of the participant at regular interval (1 sec)
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The parameter is not used.</param>
        private void OnParticipantTimeLeftUpdated(object sender, TimeLeftControlEventArgs e)
        {

            // This is raised about once a second for as long as speakers are active.
            if (InvokeRequired)
            {
                // Call this same method, but make sure it is using the UI thread to do stuff.
                BeginInvoke(new TimeLeftControlEventHandler(OnParticipantTimeLeftUpdated), new[] { sender, e });
            }
            else
            {
                // One log line is written per speaker entry. An empty list writes nothing at all,
                // so silence in the log does not mean the event stopped.
                foreach (SPEAKER_TIMELEFT_INFO speakerTimeLeftInfo in e.SpeakerTimeLeft)
                {
                    LogNotification("OnParticipantTimeLeftUpdated" +
                                    Resources.Comma + " ParticipantId: " + speakerTimeLeftInfo.ParticipantId + ", TimeLeft :" + speakerTimeLeftInfo.TimeLeft);
                }
            }
        }

        /// <summary>
        /// Called when the notebooker list was updated.
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The parameter is not used.</param>
        private void OnNotebookerListUpdated(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                // Call this same method, but make sure it is using the UI thread to do stuff.
                BeginInvoke(new EventHandler(OnNotebookerListUpdated), new[] { sender, e });
            }
            else
            {
                LogNotification("OnNotebookerListUpdated" + Resources.Comma + "Notebooker List Updated");
            }
        }

        /// <summary>
        /// Called when the request list was updated.
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The parameter is not used.</param>
        private void OnRequestListUpdated(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                // Call this same method, but make sure it is using the UI thread to do stuff.
                BeginInvoke(new EventHandler(OnRequestListUpdated), new[] { sender, e });
            }
            else
            {
                LogNotification("OnRequestListUpdated" + Resources.Comma + "Request List Updated");
            }
        }

        /// <summary>
        /// Called when microphone is switched off.
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The parameter is not used.</param>
        private void OnMicOff(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                // Call this same method, but make sure it is using the UI thread to do stuff.
                BeginInvoke(new EventHandler(OnMicOff), new[] { sender, e });
            }
            else
            {
                LogNotification("OnMicOff" + Resources.Comma + "Microphone is off.");
            }
        }

        /// <summary>
        /// Called when microphone is switched on.
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The parameter is not used.</param>
        private void OnMicOn(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                // Call this same method, but make sure it is using the UI thread to do stuff.
                BeginInvoke(new EventHandler(OnMicOn), new[] { sender, e });
            }
            else
            {
                LogNotification("OnMicOn" + Resources.Comma + "Microphone is on.");
            }
        }

        /// <summary>
        ///  This notification is called when a discussion setting has been modified.
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The parameter is not used.</param>
        private void OnDiscussionSettingsUpdate(object sender, EventArgs e)
        {
            // The same refresh as at session start. Keep both calls in step if
            // UpdateDiscussionSettings changes.
            if (InvokeRequired)
            {
                // Call this same method, but make sure it is using the UI thread to do stuff.
                BeginInvoke(new EventHandler(OnDiscussionSettingsUpdate), new[] { sender, e });
            }
            else
            {
                UpdateDiscussionSettings();

                LogNotification("OnDiscussionSettingsUpdate" + Resources.Comma + "DiscussionSettings were updated");
            }
        }

        /// <summary>
        /// Event handler for API availability changed notification.
        /// </summary>
        /// <param name="sender">The connection object that sends the notification event.</param>
        /// <param name="e">The parameter is not used.</param>
        private void OnApiAvailabilityChange(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                // Call this same method, but make sure it is using the UI thread to do stuff.
                BeginInvoke(new EventHandler(OnApiAvailabilityChange), new[] { sender, e });
            }
            else
            {
                // The sender is expected to be the configuration connection. Only its IsAvailable
                // is logged here.
                var connection = sender as IConfigApi;
                LogNotification("OnApiAvailabilityChange" + Resources.Comma + "The connection status to the DCN-SW server has changed to" + Resources.Comma + connection.IsAvailable);

                // The cached flag is read from the configApi field rather than from the sender, so
                // both must be the same connection for the log and the state to agree.
                isApiAvailable = configApi.IsAvailable;

                // Run this after the flag is stored, so the status display reads the new value.
                UpdateAvailabilityStatus();
            }
        }

        /// <summary>
        /// Event handler for API authorization changed notification.
        /// </summary>
        /// <param name="sender">The connection object that sends the notification event.</param>
        /// <param name="e">The parameter is not used.</param>
        private void OnApiAuthorizationChange(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                // Call this same method, but make sure it is using the UI thread to do stuff.
                BeginInvoke(new EventHandler(OnApiAuthorizationChange), new[] { sender, e });
            }
            else
            {
                var connection = sender as IConfigApi;

                // This logs IsAvailable, the same property the availability handler uses. The
                // config interface shows no separate authorization property here.
                LogNotification("OnApiAuthorizationChange" + Resources.Comma + "The authorization status has changed to" + Resources.Comma + connection.IsAvailable);

                UpdateAvailabilityStatus();
            }
        }

        /// <summary>
        /// Event handler for control API authorization changed notification.
        /// </summary>
        /// <param name="sender">The connection object that sends the notification event.</param>
        /// <param name="e">The parameter is not used.</param>
        private void OnControlApiAuthorizationChange(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                // Call this same method, but make sure it is using the UI thread to do stuff.
                BeginInvoke(new EventHandler(OnControlApiAuthorizationChange), new[] { sender, e });
            }
            else
            {
                // The control connection raises this, so the sender is cast to IControlApi, not
                // IConfigApi.
                var connection = sender as IControlApi;

                LogNotification("OnControlApiAuthorizationChange" + Resources.Comma + "The authorization status has changed to" + Resources.Comma + connection.IsAvailable);

                UpdateAvailabilityStatus();
            }
        }

        #endregion

        #region Seat Api Events

        /// <summary>
        /// Called when a delegate was added to the system (stored in the configuration database).
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The parameter is not used.</param>
        private void OnDelegateStore(object sender, DelegateDataChangedEventArgs e)
        {
            if (InvokeRequired)
            {
                // Call this same method, but make sure it is using the UI thread to do stuff.
                BeginInvoke(new EventHandler<DelegateDataChangedEventArgs>(OnDelegateStore), new[] { sender, e });
            }
            else
            {
                // Only the first id is logged. The handler relies on the notification holding at
                // least one id, or the index throws on the UI thread.
                LogNotification("OnDelegateStore" + Resources.Comma + e.ConfigIds[0] + Resources.Comma + " Delegate stored");
            }
        }

        /// <summary>
        /// Called when a delegate was modified in the system.
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The parameter is not used.</param>
        private void OnDelegateUpdate(object sender, DelegateDataChangedEventArgs e)
        {
            if (InvokeRequired)
            {
                // Call this same method, but make sure it is using the UI thread to do stuff.
                BeginInvoke(new EventHandler<DelegateDataChangedEventArgs>(OnDelegateUpdate), new[] { sender, e });
            }
            else
            {
                // As with store, only the first id appears, and at least one id is needed.
                LogNotification("OnDelegateUpdate" + Resources.Comma + e.ConfigIds[0] + Resources.Comma + " Delegate Updated");
            }
        }

        #endregion

        #region Meeting Api Events

        /// <summary>
        /// Called when a meeting group was added to the system (stored in the configuration database).
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The parameter is not used.</param>
        private void OnMeetingGroupStore(object sender, MeetingGroupDataChangedEventArgs e)
        {
            if (InvokeRequired)
            {
                // Call this same method, but make sure it is using the UI thread to do stuff.
                BeginInvoke(new EventHandler<MeetingGroupDataChangedEventArgs>(OnMeetingGroupStore), new[] { sender, e });
            }
            else
            {
                LogNotification("OnMeetingGroupStore" + Resources.Comma + " Meeting Group stored.");
            }
        }

        /// <summary>
        /// Called when a meeting group was modified in the system.
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The parameter is not used.</param>
        /// <remarks>Before this notification is sent you will be notified by the OnMeetingGroupStore notification event.</remarks>
        private void OnMeetingGroupUpdate(object sender, MeetingGroupDataChangedEventArgs e)
        {
            if (InvokeRequired)
            {
                // Call this same method, but make sure it is using the UI thread to do stuff.
                BeginInvoke(new EventHandler<MeetingGroupDataChangedEventArgs>(OnMeetingGroupUpdate), new[] { sender, e });
            }
            else
            {
                LogNotification("OnMeetingGroupUpdate" + Resources.Comma + " Meeting Group Updated.");
            }
        }

        /// <summary>
        /// Called when a meeting group was deleted in the system (removed from the configuration database).
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The parameter is not used.</param>
        /// <remarks>Before this notification is sent you will be notified by the OnMeetingGroupUpdate notification event.</remarks>
        private void OnMeetingGroupDeletion(object sender, MeetingGroupDataChangedEventArgs e)
        {
            if (InvokeRequired)
            {
                // Call this same method, but make sure it is using the UI thread to do stuff.
                BeginInvoke(new EventHandler<MeetingGroupDataChangedEventArgs>(OnMeetingGroupDeletion), new[] { sender, e });
            }
            else
            {
                LogNotification("OnMeetingGroupDeletion" + Resources.Comma + " Meeting Group deleted");
            }
        }

        /// <summary>
        /// Called when a delegate was deleted in the system (removed from the configuration database).
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The parameter is not used.</param>
        private void OnDelegateDeletion(object sender, DelegateDataChangedEventArgs e)
        {
            if (InvokeRequired)
            {
                // Call this same method, but make sure it is using the UI thread to do stuff.
                BeginInvoke(new EventHandler<DelegateDataChangedEventArgs>(OnDelegateDeletion), new[] { sender, e });
            }
            else
            {
                // Same single-id rule as store and update.
                LogNotification("OnDelegateDeletion" + Resources.Comma + e.ConfigIds[0] + Resources.Comma + " Delegate Deleted");
            }
        }

        /// <summary>
        /// Raised for every delegate registration when the delegate registration is continuing. This event is raised every second while the delegate button is pressed.
        /// </summary>
        private void OnDelegateRegistration(object sender, DelegateRegistrationEventArgs e)
        {
            // Only marshalling happens here. Once on the UI thread the call does nothing, so
            // registration progress is never logged. Add work in an else branch if needed.
            if (InvokeRequired)
            {
                // Call this same method, but make sure it is using the UI thread to do stuff.
                BeginInvoke(new EventHandler<DelegateRegistrationEventArgs>(OnDelegateRegistration), new[] { sender, e });
            }
        }

        /// <summary>
        /// Raised for every delegate registration when the delegate registration is sucessfully completed 
        /// </summary>
        private void OnDelegateRegistrationUpdate(object sender, DelegateRegistrationEventArgs e)
        {
            // Marshal-only, like OnDelegateRegistration. A completed registration leaves no log
            // entry.
            if (InvokeRequired)
            {
                // Call this same method, but make sure it is using the UI thread to do stuff.
                BeginInvoke(new EventHandler<DelegateRegistrationEventArgs>(OnDelegateRegistrationUpdate), new[] { sender, e });
            }
        }

        /// <summary>
        /// Raised for every delegate registration when the delegate registration is unsucessfully completed 
        /// </summary>
        private void OnDelegateUnregistration(object sender, DelegateRegistrationEventArgs e)
        {
            // Marshal-only as well. A failed registration leaves no log entry.
            if (InvokeRequired)
            {
                // Call this same method, but make sure it is using the UI thread to do stuff.
                BeginInvoke(new EventHandler<DelegateRegistrationEventArgs>(OnDelegateUnregistration), new[] { sender, e });
            }
        }

        /// <summary>
        /// Called when a meeting was modified in the system.
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The parameter is not used.</param>
        /// <remarks>This notification only carries one meeting id. You have to call Config.GetMeetingById if you need additional info on the meeting.</remarks>
        private void onMeetingUpdate(object sender, MeetingDataChangedEventArgs e)
        {
            if (InvokeRequired)
            {
                // Call this same method, but make sure it is using the UI thread to do stuff.
                BeginInvoke(new EventHandler<MeetingDataChangedEventArgs>(onMeetingUpdate), new[] { sender, e });
            }
            else
            {
                LogNotification("onMeetingUpdate" + Resources.Comma + " Meeting updated");
            }
        }

        /// <summary>
        /// Called when a session was updated.
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The parameter is not used.</param>
        /// <remarks>This notification only carries one session id. You have to call Config.GetSessionById if you need additional info on the meeting.</remarks>
        private void onSessionUpdate(object sender, SessionDataChangedEventArgs e)
        {
            if (InvokeRequired)
            {
                // Call this same method, but make sure it is using the UI thread to do stuff.
                BeginInvoke(new EventHandler<SessionDataChangedEventArgs>(onSessionUpdate), new[] { sender, e });
            }
            else
            {
                LogNotification("onSessionUpdate" + Resources.Comma + " session updated");
            }
        }

        /// <summary>
        /// Called when a seat was modified in the system.
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The parameter is not used.</param>
        private void onSeatUpdate(object sender, SeatDataChangedEventArgs e)
        {
            if (InvokeRequired)
            {
                // Call this same method, but make sure it is using the UI thread to do stuff.
                BeginInvoke(new EventHandler<SeatDataChangedEventArgs>(onSeatUpdate), new[] { sender, e });
            }
            else
            {
                // Only the first seat id is logged. At least one id must be present.
                LogNotification("onSeatUpdate" + Resources.Comma + " seat updated , Seat id =" + e.ConfigIds[0]);
            }
        }

        #endregion
        #region Voting API Events
        /// <summary>
        /// Click event of button "btnSelectVote".
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The parameter is not used.</param>
        private void btnSelectVote_Click(object sender, EventArgs e)
        {
            // This prefix identifies the call in the feedback log, as interface, sub-interface,
            // then method.
            string sourceMethod = Resources.ControlApiInterface + Resources.Comma
             + Resources.VoteApiInterface + Resources.Comma
             + "SelectVotingById" + Resources.Comma;
            try
            {
                // Before the control connection exists the click does nothing and logs nothing.
                if (controlApi != null)
                {
                    int selectVotingId = 0;
                    API_ERROR err = API_ERROR.NOT_OK;
                    // The length check short-circuits before conversion, so an empty box is
                    // skipped without calling the converter. Non-numeric text is skipped too, also
                    // without feedback.
                    if (textBoxVotingId.Text.Length > 0 && CheckAndConvertStringValueToInt(textBoxVotingId.Text, out selectVotingId))
                    {

                        // Any API result, success or error code, is written to feedback in the
                        // same format.
                        err = controlApi.VoteApi.SelectVotingById(selectVotingId);
                        if (err == API_ERROR.OK)
                        {
                            LogFeedback(sourceMethod + apiErrorString + err.ToString());
                        }
                        else
                        {
                            LogFeedback(sourceMethod + apiErrorString + err.ToString());
                        }
                    }


                }
            }
            catch (Exception exception)
            {
                // Exceptions from the API are reduced to their message in the feedback log. The
                // form keeps running.
                LogFeedback(sourceMethod + exception.Message);
            }
        }

        /// <summary>
        /// Click event of button "HoldVotingButton".
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The parameter is not used.</param>
        private void btnHoldVote_Click(object sender, EventArgs e)
        {
            HoldVoting();
        }

        /// <summary>
        /// Click event of button "ResumeVoteButton".
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The parameter is not used.</param>
        private void btnResumeVote_Click(object sender, EventArgs e)
        {
            ResumeVoting();
        }

        /// <summary>
        /// Click event of button "btnStopVoting".
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The parameter is not used.</param>
        private void btnStopVoting_Click(object sender, EventArgs e)
        {
            StopVoting();
        }

        /// <summary>
        /// Click event of button "StartVotingButtonById".
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The parameter is not used.</param>
        private void btnStartVotingById_Click(object sender, EventArgs e)
        {
            // This starts at 0 but is passed on only after a successful conversion, so 0 is never
            // sent by default.
            int votingId = 0;
            // The same input rule as SelectVote: empty or non-numeric input silently does
            // nothing. Any feedback comes from StartVoting.
            if (textBoxVotingId.Text.Length > 0 && CheckAndConvertStringValueToInt(textBoxVotingId.Text, out votingId))
            {
                StartVoting(votingId);
            }
        }

        #endregion
        #endregion

        #region ControlApi Connector Callback

        /// <summary>
        /// This completes the asynchronous control API connect. The AsyncState must be the
        /// AsyncConnector that began the call, because EndInvoke has to run on that same object.
        /// </summary>
        private void ControlApiConnectorCallback(IAsyncResult ar)
        {
            if (InvokeRequired)
            {
                // Call this same method, but make sure it is using the UI thread to do stuff.
                BeginInvoke(new AsyncCallback(ControlApiConnectorCallback), new object[] { ar });
            }
            else
            {
                var connector = ar.AsyncState as AsyncConnector;

                // EndInvoke returns the result of the connect and must be called once per begun
                // operation. It runs on the UI thread here, after marshalling.
                API_ERROR err = connector.EndInvoke(ar);
                string outputString = Resources.ControlApiInterface + Resources.Comma
                + Resources.ApiInterface + Resources.Comma
                + "Initialize" + Resources.Comma
                + apiErrorString;

                if (err == API_ERROR.OK)
                {
                    // isInConnection tells a connect request from a disconnect. Only a connect
                    // marks the demonstrator initialized.
                    if (isInConnection)
                    {
                        isApiDemonstratorInitialized = true;
                        UpdateAvailabilityStatus();
                        // The button is re-enabled only after the outcome is known, so the
                        // operator cannot start a second connect while one is pending.
                        btnConnectAndDisconnect.Enabled = true;
                        LogFeedback(outputString + err.ToString());
                    }
                    else
                    {
                        LogFeedback(outputString + err.ToString());
                    }
                }
                else
                {
                    // On failure the button text is set to the disconnect text and the button is
                    // re-enabled, so the operator can act again.
                    btnConnectAndDisconnect.Text = Resources.MainForm_btnDisconnectText;
                    UpdateAvailabilityStatus();
                    btnConnectAndDisconnect.Enabled = true;
                    LogFeedback(outputString + err.ToString());
                }
            }
        }

        #endregion
        #region ConfigApi Connector Callback

        /// <summary>
        /// This is the configuration counterpart of ControlApiConnectorCallback. Keep the two in
        /// step when changing either one.
        /// </summary>
        private void ConfigApiConnectorCallback(IAsyncResult ar)
        {
            if (InvokeRequired)
            {
                // Call this same method, but make sure it is using the UI thread to do stuff.
                BeginInvoke(new AsyncCallback(ConfigApiConnectorCallback), new object[] { ar });
            }
            else
            {
                var connector = ar.AsyncState as AsyncConnector;

                API_ERROR err = connector.EndInvoke(ar);
                string outputString = Resources.ConfigApiInterface + Resources.Comma
                + Resources.ApiInterface + Resources.Comma
                + "Initialize" + Resources.Comma
                + apiErrorString;

                if (err == API_ERROR.OK)
                {
                    if (isInConnection)
                    {
                        // Either callback may set the initialized flag. Whichever connection
                        // succeeds first marks the demonstrator initialized.
                        isApiDemonstratorInitialized = true;
                        UpdateAvailabilityStatus();
                        btnConnectAndDisconnect.Enabled = true;
                        LogFeedback(outputString + err.ToString());
                        // Delegates are fetched only after a successful connect, and only when
                        // connecting. By then the API can serve queries and the UI state is
                        // already updated.
                        RetrieveDelegates();
                    }
                    else
                    {
                        LogFeedback(outputString + err.ToString());
                    }
                }
                else
                {
                    // The failure path mirrors the control callback: same button text, re-enable,
                    // then log.
                    btnConnectAndDisconnect.Text = Resources.MainForm_btnDisconnectText;
                    UpdateAvailabilityStatus();
                    btnConnectAndDisconnect.Enabled = true;
                    LogFeedback(outputString + err.ToString());
                }
            }
        }

        #endregion
        #endregion
    }
}
