namespace DcnApiDemonstrator
{
    using System;
    using System.Windows.Forms;
    using Bosch.Dcn.Ecpc.Client.Api.Interfaces;

    /// <summary>
    /// Main form for the API Demonstrator
    /// </summary>
    public partial class ApiDemonstratorMainForm : Form
    {
        #region Form events
        /// \endcond
        /// <summary>
        /// handling the form closed event
        /// releasing the api object memory and unsubscribe the events 
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosingEventArgs" /> instance containing the event data.</param>
        private void APIDemonstratorMainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // remove event handler
            configApi.AvailabilityChange -= this.OnApiAvailabilityChange;
            // All handlers are removed before Terminate and Dispose further down, so no
            // notification can reach this form while its API objects and grid are being shut down
            // or after they are set to null.
            configApi.AuthorizationChange -= this.OnApiAuthorizationChange;
            // The control API's AuthorizationChange carries its own handler, which is removed from
            // the control API it was attached to.
            controlApi.AuthorizationChange -= this.OnControlApiAuthorizationChange;

            // remove control event handler
           
            controlApi.MeetingApi.MeetingStart -= this.OnMeetingStart;
            // Removing a handler that is not currently attached is a no-op for ordinary events, so
            // this list may include handlers that were never subscribed.
            controlApi.MeetingApi.MeetingStop -= this.OnMeetingStop;
            controlApi.MeetingApi.SessionStart -= this.OnSessionStart;
            controlApi.MeetingApi.SessionStop -= this.OnSessionStop;
            configApi.MeetingApi.MeetingDeletion -= this.OnMeetingDeletion;
            configApi.MeetingApi.MeetingStore -= this.OnMeetingStore;
            configApi.MeetingApi.MeetingUpdate -= this.onMeetingUpdate;
            configApi.MeetingApi.SessionUpdate -= this.onSessionUpdate;
            configApi.MeetingApi.SortPositionChanged -= this.OnSessionOrderUpdate;
            // MeetingGroupStore and MeetingGroupUpdate are detached again further down with
            // differently named handlers; both sets are removed because either could have been
            // attached.
            configApi.MeetingGroupApi.MeetingGroupStore -= this.onNewMeetingGroupStore;
            configApi.MeetingGroupApi.MeetingGroupUpdate -= this.onMeetingGroupUpdate;
            configApi.DelegateApi.RequestStore -= this.onRequestStore;
            configApi.DelegateApi.RequestUpdate -= this.onRequestUpdate;
            configApi.DelegateApi.RequestDeletion -= this.onRequestDeletion;
            controlApi.DiscussionApi.SpeakersListUpdated -= this.OnSpeakerListUpdated;
            controlApi.DiscussionApi.RequestToSpeakListUpdated -= this.OnRequestListUpdated;
            controlApi.DiscussionApi.RequestToRespondListUpdated -= this.OnResponseRequestListUpdated;
            controlApi.DiscussionApi.NotebookersListUpdated -= this.OnNotebookerListUpdated;
            controlApi.DiscussionApi.RespondListUpdated -= this.OnRespondListUpdated;
            controlApi.DiscussionApi.GroupSpeechTimeUpdated -= this.OnGroupSpeechTimeUpdated;
            controlApi.DiscussionApi.DiscussionSettingsUpdate -= this.OnDiscussionSettingsUpdate;
            controlApi.DiscussionApi.ParticipantTimeLeftUpdated -= this.OnParticipantTimeLeftUpdated;

            // remove config event handler
            configApi.DelegateApi.DelegateDeletion -= this.OnDelegateDeletion;
            configApi.DelegateApi.DelegateStore -= this.OnDelegateStore;
            configApi.DelegateApi.DelegateRegistration -= this.OnDelegateRegistration;
            configApi.DelegateApi.DelegateRegistrationUpdate -= this.OnDelegateRegistrationUpdate;
            configApi.DelegateApi.DelegateUnregistration -= this.OnDelegateUnregistration;
            configApi.DelegateApi.DelegateUpdate -= this.OnDelegateUpdate;
            

            // These are the second set of meeting group handlers, separate from the lower-case
            // ones removed above.
            configApi.MeetingGroupApi.MeetingGroupStore -= this.OnMeetingGroupStore;
            configApi.MeetingGroupApi.MeetingGroupUpdate -= this.OnMeetingGroupUpdate;
            configApi.MeetingGroupApi.MeetingGroupDeletion -= this.OnMeetingGroupDeletion;

            controlApi.DiscussionApi.MicOff -= this.OnMicOff;
            controlApi.DiscussionApi.MicOn -= this.OnMicOn;
            configApi.VoteApi.VoteStore -= this.OnVotingStore;
            configApi.VoteApi.VoteDeletion -= this.OnVoteDeletion;
            controlApi.VoteApi.VotingStart -= this.OnVotingStart;
            controlApi.VoteApi.VotingStop -= this.OnVotingStop;
            controlApi.VoteApi.VotingHold -= this.OnVotingHold;
            controlApi.VoteApi.VotingContinue -= this.OnVotingContinue;
            controlApi.VoteApi.VotingSelect -= this.OnVotingSelect;
            controlApi.VoteApi.VotingTimer -= this.OnVotingTimer;
            controlApi.VoteApi.VotingAccepted -= this.OnVotingAccepted;
            controlApi.VoteApi.VotingRejected -= this.OnVotingRejected;
            controlApi.VoteApi.VotingQuorumUpdated -= this.OnVotingQuorumUpdated;

            // The DCN system events use lower-case names and are removed with the handler names
            // exactly as they are declared.
            controlApi.DcnSystemApi.masterMuteChange -= this.onMasterMuteChange;
            controlApi.DcnSystemApi.masterVolumeChange -= this.onMasterVolumeChange;
            // removing prio count events
            controlApi.DiscussionApi.ChairmanPriorityListUpdated -= this.onNumberofActivePriosChange;

            //seat events
            configApi.SeatDataApi.SeatUpdate -= this.onSeatUpdate;

            controlApi.MeetingApi.AttendanceStart -= this.onAttendanceStart;
            controlApi.MeetingApi.AttendanceStop -= this.onAttendanceStop;

            // Terminate is called only once initialization has completed, so closing a form whose
            // connection never came up does not try to stop threads or disconnect from a server.
            if (isApiDemonstratorInitialized)
            {
                TerminateApiConnection();
                
            }

            // The dataset and grid are disposed only after every handler is detached, since a late
            // notification could otherwise write into a disposed control.
            DelegateDataset.Dispose();
            DelegateDatagridview.Dispose();
            // The API objects are disposed after TerminateApiConnection, so their threads are
            // stopped and the server connection is closed before their resources are released.
            configApi.Dispose();
            controlApi.Dispose();
            // Setting the fields to null makes the null checks in TerminateApiConnection skip
            // these objects if it is reached again.
            DelegateDataset = null;
            DelegateDatagridview = null;
            configApi = null;
            controlApi = null;
        }

        /// <summary>
        /// call API Terminate method
        /// which stops all the threads and disconnets form the server
        /// </summary>
        private void TerminateApiConnection()
        {
            // call the Terminate() on all connected Api objects
            if (configApi != null)
            {
                // Each API object is checked for null on its own, so a form where only one of them
                // was created still shuts that one down.
                configApi.Terminate();
            }

            // The control API is stopped after the config API; each Terminate call is independent
            // of the other.
            if (controlApi != null)
            {
                controlApi.Terminate();
            }
        }
        #endregion
        /// \cond
        /// <summary>
        /// event handler for on attendance start
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="Bosch.Dcn.Ecpc.Client.Api.Interfaces.MeetingControlEventArgs" /> instance containing the event data.</param>
        private void onAttendanceStart(object sender, MeetingControlEventArgs e)
        {
            // Handling the different thread invocation
            if (this.InvokeRequired)
            {
                // API events are raised on worker threads. The handler posts itself to the UI
                // thread with BeginInvoke and returns, and the second call goes on to the logging
                // code because InvokeRequired is then false.
                EventHandler<MeetingControlEventArgs> handler = new EventHandler<MeetingControlEventArgs>(onAttendanceStart);
                // BeginInvoke queues the call and does not wait, so the API's event thread is
                // never blocked by UI work. Sender and event args are passed through unchanged.
                this.BeginInvoke(handler, new object[] { sender, e });
                // Returning here is required; otherwise the logging below would also run on the
                // worker thread and touch controls from the wrong thread.
                return;
            }

            // You can access Windows Forms controls directly.

            LogNotification("Attendance started");
            // The attendance message goes to both the notification log and the feedback output.
            LogFeedback("Attendance started");
        }

        /// <summary>
        /// event handler for on attendance stop
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="Bosch.Dcn.Ecpc.Client.Api.Interfaces.MeetingControlEventArgs" /> instance containing the event data.</param>
        private void onAttendanceStop(object sender, MeetingControlEventArgs e)
        {
            // Handling the different thread invocation
            if (this.InvokeRequired)
            {
                // This follows the same marshal-and-return pattern as onAttendanceStart.
                EventHandler<MeetingControlEventArgs> handler = new EventHandler<MeetingControlEventArgs>(onAttendanceStop);
                this.BeginInvoke(handler, new object[] { sender, e });
                return;
            }

            // You can access Windows Forms controls directly.

            LogNotification("Attendance stopped");
            // The stop message goes to both logs, matching the start handler.
            LogFeedback("Attendance stopped");
        }

        /// <summary>
        /// event handler for on request store
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="Bosch.Dcn.Ecpc.Client.Api.Interfaces.RequestDataChangedEventArgs" /> instance containing the event data.</param>
        private void onRequestStore(object sender, RequestDataChangedEventArgs e)
        {
            // Handling the different thread invocation
            if (this.InvokeRequired)
            {
                // This handler is marshalled to the UI thread in the same way before it reads the
                // event args.
                EventHandler<RequestDataChangedEventArgs> handler = new EventHandler<RequestDataChangedEventArgs>(onRequestStore);
                this.BeginInvoke(handler, new object[] { sender, e });
                return;
            }

            // You can access Windows Forms controls directly.

            LogNotification("onRequestStore session id " + Properties.Resources.Comma + e.SessionIds[0].ToString());
        }


        /// <summary>
        /// event handler for on onRequestUpdate
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="Bosch.Dcn.Ecpc.Client.Api.Interfaces.RequestDataChangedEventArgs" /> instance containing the event data.</param>
        private void onRequestUpdate(object sender, RequestDataChangedEventArgs e)
        {
            // Handling the different thread invocation
            if (this.InvokeRequired)
            {
                // Only the first entry of SessionIds is logged, so the event is expected to carry
                // at least one session id.
                EventHandler<RequestDataChangedEventArgs> handler = new EventHandler<RequestDataChangedEventArgs>(onRequestUpdate);
                this.BeginInvoke(handler, new object[] { sender, e });
                return;
            }

            // You can access Windows Forms controls directly.

            LogNotification("onRequestUpdate session id  " + Properties.Resources.Comma + e.SessionIds[0].ToString());
        }



        /// <summary>
        /// event handler for on request deletion
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="Bosch.Dcn.Ecpc.Client.Api.Interfaces.RequestDataChangedEventArgs" /> instance containing the event data.</param>
        private void onRequestDeletion(object sender, RequestDataChangedEventArgs e)
        {
            // Handling the different thread invocation
            if (this.InvokeRequired)
            {
                // The deletion message also reads SessionIds[0], so at least one id is expected
                // here as well.
                EventHandler<RequestDataChangedEventArgs> handler = new EventHandler<RequestDataChangedEventArgs>(onRequestDeletion);
                this.BeginInvoke(handler, new object[] { sender, e });
                return;
            }

            // You can access Windows Forms controls directly.

            LogNotification("onRequestDeletion session id  " + Properties.Resources.Comma + e.SessionIds[0].ToString());
        }





        /// <summary>
        /// event handler for on meeting group store
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="Bosch.Dcn.Ecpc.Client.Api.Interfaces.MeetingGroupDataChangedEventArgs" /> instance containing the event data.</param>
        private void onNewMeetingGroupStore(object sender, MeetingGroupDataChangedEventArgs e)
        {
            // Handling the different thread invocation
            if (this.InvokeRequired)
            {
                // The handler is queued on the UI thread before ConfigIds is read and logged.
                EventHandler<MeetingGroupDataChangedEventArgs> handler = new EventHandler<MeetingGroupDataChangedEventArgs>(onNewMeetingGroupStore);
                this.BeginInvoke(handler, new object[] { sender, e });
                return;
            }

            // You can access Windows Forms controls directly.

            LogNotification("onMeetingGroupStore " + Properties.Resources.Comma + e.ConfigIds.ToString());
        }

        /// <summary>
        /// event handler for on meeting group update
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="Bosch.Dcn.Ecpc.Client.Api.Interfaces.MeetingGroupDataChangedEventArgs" /> instance containing the event data.</param>
        private void onMeetingGroupUpdate(object sender, MeetingGroupDataChangedEventArgs e)
        {
            // Handling the different thread invocation
            if (this.InvokeRequired)
            {
                // This uses the same UI-thread marshalling as the meeting group store handler.
                EventHandler<MeetingGroupDataChangedEventArgs> handler = new EventHandler<MeetingGroupDataChangedEventArgs>(onMeetingGroupUpdate);
                this.BeginInvoke(handler, new object[] { sender, e });
                return;
            }

            // You can access Windows Forms controls directly.

            LogNotification("onMeetingGroupUpdate " + Properties.Resources.Comma + e.ConfigIds.ToString());
        }

        /// <summary>
        /// The master volume arrives through the Count property of CountEventArgs and is logged as
        /// a number.
        /// </summary>
        private void onMasterVolumeChange(object sender, CountEventArgs e)
        {
            // Handling the different thread invocation
            if (this.InvokeRequired)
            {
                // The handler is generic over CountEventArgs so that it matches the delegate
                // BeginInvoke has to call.
                EventHandler<CountEventArgs> handler = new EventHandler<CountEventArgs>(onMasterVolumeChange);
                this.BeginInvoke(handler, new object[] { sender, e });
                return;
            }

            // You can access Windows Forms controls directly.
            LogNotification("onMasterVolumeChange" + Properties.Resources.Comma + e.Count.ToString());
        }

        /// <summary>
        /// The master mute state arrives as OnOffEventArgs, and its OnOff value is logged through
        /// ToString.
        /// </summary>
        private void onMasterMuteChange(object sender, OnOffEventArgs e)
        {
            // Handling the different thread invocation
            if (this.InvokeRequired)
            {
                // This handler is queued on the UI thread like the other notification handlers.
                EventHandler<OnOffEventArgs> handler = new EventHandler<OnOffEventArgs>(onMasterMuteChange);
                this.BeginInvoke(handler, new object[] { sender, e });
                return;
            }

            // You can access Windows Forms controls directly.
            LogNotification("onMaterMuteChange" + Properties.Resources.Comma + e.OnOff.ToString());
        }

        /// <summary>
        /// The handler reports both counts from the chairman priority list update, key priorities
        /// and virtual key priorities, in one line.
        /// </summary>
        private void onNumberofActivePriosChange(object sender, ChairmanPriorityListUpdatedEventArgs e)
        {

            // Handling the different thread invocation
            if (this.InvokeRequired)
            {
                // The delegate type has to match the event signature exactly so that BeginInvoke
                // can call this method again on the UI thread.
                EventHandler<ChairmanPriorityListUpdatedEventArgs> handler = new EventHandler<ChairmanPriorityListUpdatedEventArgs>(onNumberofActivePriosChange);
                this.BeginInvoke(handler, new object[] { sender, e });
                return;
            }

            // Keyprio and Virtualkeyprio are joined straight into the string, so they are
            // formatted with their default ToString.
            LogNotification("OnChairmanPriorityListUpdated" + Properties.Resources.Comma + " Key Prios = "
                + e.Keyprio + " Virtual Key Prios = " + e.Virtualkeyprio);
        }

        /// <summary>
        /// The voting events without data use the plain EventHandler; the args are only passed back
        /// to this same method.
        /// </summary>
        private void OnVotingQuorumUpdated(object sender, EventArgs e)
        {
            // Handling the different thread invocation
            if (this.InvokeRequired)
            {
                // A non-generic EventHandler is used because the handler takes a plain EventArgs.
                EventHandler handler = new EventHandler(OnVotingQuorumUpdated);
                this.BeginInvoke(handler, new object[] { sender, e });
                return;
            }

            // You can access Windows Forms controls directly.

            LogNotification("OnVotingQuorumUpdated" + Properties.Resources.Comma + " Voting Quorum Updated");

        }

        private void OnVotingRejected(object sender, EventArgs e)
        {
            // Handling the different thread invocation
            if (this.InvokeRequired)
            {
                EventHandler handler = new EventHandler(OnVotingRejected);
                this.BeginInvoke(handler, new object[] { sender, e });
                return;
            }

            // You can access Windows Forms controls directly.
            LogNotification("OnVotingRejected" + Properties.Resources.Comma + " Voting Rejected");
        }

        private void OnVotingAccepted(object sender, EventArgs e)
        {
            // Handling the different thread invocation
            if (this.InvokeRequired)
            {
                EventHandler handler = new EventHandler(OnVotingAccepted);
                this.BeginInvoke(handler, new object[] { sender, e });
                return;
            }

            // You can access Windows Forms controls directly.

            LogNotification("OnVotingAccepted" + Properties.Resources.Comma + " Voting Accepted");

        }

        private void OnVotingSelect(object sender, EventArgs e)
        {
            // Handling the different thread invocation
            if (this.InvokeRequired)
            {
                EventHandler handler = new EventHandler(OnVotingSelect);
                this.BeginInvoke(handler, new object[] { sender, e });
                return;
            }

            // You can access Windows Forms controls directly.

            LogNotification("OnVotingSelect" + Properties.Resources.Comma + " Voting Selected");
        }

        private void OnVotingContinue(object sender, EventArgs e)
        {
            // Handling the different thread invocation
            if (this.InvokeRequired)
            {
                EventHandler handler = new EventHandler(OnVotingContinue);
                this.BeginInvoke(handler, new object[] { sender, e });
                return;
            }

            // You can access Windows Forms controls directly.

            LogNotification("OnVotingContinue" + Properties.Resources.Comma + " Voting Continue");
        }

        private void OnVotingHold(object sender, EventArgs e)
        {
            // Handling the different thread invocation
            if (this.InvokeRequired)
            {
                EventHandler handler = new EventHandler(OnVotingHold);
                this.BeginInvoke(handler, new object[] { sender, e });
                return;
            }

            // You can access Windows Forms controls directly.

            LogNotification("OnVotingHold" + Properties.Resources.Comma + " Voting put on Hold");
        }

        private void OnVotingStop(object sender, EventArgs e)
        {
            // Handling the different thread invocation
            if (this.InvokeRequired)
            {
                EventHandler handler = new EventHandler(OnVotingStop);
                this.BeginInvoke(handler, new object[] { sender, e });
                return;
            }

            // You can access Windows Forms controls directly.

            LogNotification("OnVotingStop" + Properties.Resources.Comma + " Voting Stopped");

        }

        private void OnVotingStart(object sender, EventArgs e)
        {
            // Handling the different thread invocation
            if (this.InvokeRequired)
            {
                EventHandler handler = new EventHandler(OnVotingStart);
                this.BeginInvoke(handler, new object[] { sender, e });
                return;
            }

            // You can access Windows Forms controls directly.
            LogNotification(" OnVotingStart" + Properties.Resources.Comma + " Voting With Id" + Properties.Resources.Comma + Properties.Resources.Comma + " started");
        }

        /// <summary>
        /// The voting timer event uses its own delegate type, VotingTimerControlEventHandler,
        /// instead of EventHandler&lt;T&gt;.
        /// </summary>
        private void OnVotingTimer(object sender, VotingTimerControlEventArgs e)
        {
            // Handling the different thread invocation
            if (this.InvokeRequired)
            {
                // The delegate built for BeginInvoke has to be of that same type so that the call
                // lands on this method with matching parameters.
                VotingTimerControlEventHandler handler = new VotingTimerControlEventHandler(OnVotingTimer);
                this.BeginInvoke(handler, new object[] { sender, e });
                return;
            }

            // You can access Windows Forms controls directly.

            LogNotification(" OnVotingTimer" + Properties.Resources.Comma + " Voting Time Left  " + e.VotingTimer.VotingTimeLeft.ToString());
        }

        /// <summary>
        /// The event args here are named args rather than e, and that name is what gets forwarded
        /// through BeginInvoke.
        /// </summary>
        private void OnVotingStore(object sender, VoteDataChangedEventArgs args)
        {
            // Handling the different thread invocation
            if (this.InvokeRequired)
            {
                EventHandler<VoteDataChangedEventArgs> handler = new EventHandler<VoteDataChangedEventArgs>(OnVotingStore);
                this.BeginInvoke(handler, new object[] { sender, args });
                return;
            }

            // You can access Windows Forms controls directly.

            LogNotification(" OnVotingStore" + Properties.Resources.Comma + " Vote Stored");
        }

        private void OnVoteDeletion(object sender, VoteDataChangedEventArgs args)
        {
            // Handling the different thread invocation
            if (this.InvokeRequired)
            {
                EventHandler<VoteDataChangedEventArgs> handler = new EventHandler<VoteDataChangedEventArgs>(OnVoteDeletion);
                this.BeginInvoke(handler, new object[] { sender, args });
                return;
            }

            // You can access Windows Forms controls directly.
            LogNotification(" OnVoteDeletion" + Properties.Resources.Comma + " Vote Deleted");
        }

        /// <summary>
        /// The meeting start handler does more than log, so it must be on the UI thread before it
        /// updates the discussion settings.
        /// </summary>
        private void OnMeetingStart(object sender, EventArgs e)
        {
            // Handling the different thread invocation
            if (this.InvokeRequired)
            {
                EventHandler handler = new EventHandler(OnMeetingStart);
                this.BeginInvoke(handler, new object[] { sender, e });
                return;
            }

            // You can access Windows Forms controls directly.
            UpdateDiscussionSettings();
            // ActiveMeetingId is read after UpdateDiscussionSettings has run, on the UI thread, so
            // the logged id belongs to the meeting that has just started.
            LogNotification(" OnMeetingStart" + Properties.Resources.Comma + " Meeting With Id" + Properties.Resources.Comma + ActiveMeetingId().ToString() + Properties.Resources.Comma + " started");
        }

        /// <summary>
        /// The stop message carries no meeting id, only a fixed text.
        /// </summary>
        private void OnMeetingStop(object sender, EventArgs e)
        {
            // Handling the different thread invocation
            if (this.InvokeRequired)
            {
                EventHandler handler = new EventHandler(OnMeetingStop);
                this.BeginInvoke(handler, new object[] { sender, e });
                return;
            }

            // You can access Windows Forms controls directly.

            LogNotification("OnMeetingStop" + Properties.Resources.Comma + " Meeting Stopped");


        }
        /// \endcond

        
    }
}
