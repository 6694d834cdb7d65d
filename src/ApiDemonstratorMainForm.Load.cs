/*
 * Wires the form to the DCN client API when the form loads. The Load handler takes the
 * configuration and control interfaces from the static DcnApi entry point, stores them in the
 * form's fields, and attaches handlers for availability, authorization, meeting, session,
 * delegate, discussion, voting, system, seat and attendance events. Only after every handler is
 * attached does it refresh the form's status and fetch the delegates.
 * UpdateApiDemonstratorMainForm is the shared step that refreshes the availability display and
 * enables the connect button.
 */
using Bosch.Dcn.Ecpc.Client.Api.Interfaces;

namespace DcnApiDemonstrator
{
    using System;
    using System.Windows.Forms;
    using Bosch.Dcn.Ecpc.Client.Api.Logic;

    /// <summary>
    /// main application class of simple program that uses the DCN and ctrl-API
    /// to provide a connection and an easy GUI to use DCN and mainly control the microphone queus
    /// </summary>
    public partial class ApiDemonstratorMainForm : Form
    {
        #region events handled by this app

        /// <summary>
        /// Stored data such as meetings, delegates, votes and seats is watched through configApi,
        /// while live state such as running meetings, speaker lists, voting progress, microphones
        /// and master volume is watched through controlApi.
        /// </summary>
        private void APIDemonstratorMainForm_Load(object sender, EventArgs e)
        {
            // Every subscription below goes through these two fields, so they must be assigned
            // before any event is wired.
            configApi = DcnApi.ConfigApi;
            controlApi = DcnApi.ControlApi;

            configApi.AvailabilityChange += OnApiAvailabilityChange;

            // Each interface raises its own AuthorizationChange, so authorization is tracked
            // separately for configuration and for control.
            configApi.AuthorizationChange += OnApiAuthorizationChange;
            controlApi.AuthorizationChange += OnControlApiAuthorizationChange;

            controlApi.MeetingApi.MeetingStart += OnMeetingStart;
            controlApi.MeetingApi.MeetingStop += OnMeetingStop;
            controlApi.MeetingApi.SessionStart += OnSessionStart;
            controlApi.MeetingApi.SessionStop += OnSessionStop;
            configApi.MeetingApi.MeetingDeletion += OnMeetingDeletion;

            configApi.MeetingApi.MeetingStore += OnMeetingStore;

            configApi.MeetingApi.MeetingUpdate += onMeetingUpdate;
            configApi.MeetingApi.SortPositionChanged += OnSessionOrderUpdate;
            configApi.MeetingApi.SessionUpdate += onSessionUpdate;

            // MeetingGroupStore and MeetingGroupUpdate get a second handler each further down, and
            // with standard event semantics both handlers run on every raise, in the order they
            // were attached.
            configApi.MeetingGroupApi.MeetingGroupStore += onNewMeetingGroupStore;
            configApi.MeetingGroupApi.MeetingGroupUpdate += onMeetingGroupUpdate;

            configApi.DelegateApi.RequestStore += onRequestStore;
            configApi.DelegateApi.RequestUpdate += onRequestUpdate;
            configApi.DelegateApi.RequestDeletion += onRequestDeletion;

            // Each discussion list has its own update event, so each can be refreshed separately:
            // speakers, requests to speak, requests to respond, responders and notebookers.
            controlApi.DiscussionApi.SpeakersListUpdated += OnSpeakerListUpdated;
            controlApi.DiscussionApi.RequestToSpeakListUpdated += OnRequestListUpdated;
            controlApi.DiscussionApi.RequestToRespondListUpdated += OnResponseRequestListUpdated;
            controlApi.DiscussionApi.RespondListUpdated += OnRespondListUpdated;
            controlApi.DiscussionApi.NotebookersListUpdated += OnNotebookerListUpdated;
            controlApi.DiscussionApi.GroupSpeechTimeUpdated += OnGroupSpeechTimeUpdated;
            controlApi.DiscussionApi.DiscussionSettingsUpdate += OnDiscussionSettingsUpdate;
            controlApi.DiscussionApi.ParticipantTimeLeftUpdated += OnParticipantTimeLeftUpdated;

            configApi.DelegateApi.DelegateDeletion += OnDelegateDeletion;
            configApi.DelegateApi.DelegateStore += OnDelegateStore;
            configApi.DelegateApi.DelegateRegistration += OnDelegateRegistration;
            configApi.DelegateApi.DelegateRegistrationUpdate += OnDelegateRegistrationUpdate;
            configApi.DelegateApi.DelegateUnregistration += OnDelegateUnregistration;
            configApi.DelegateApi.DelegateUpdate += OnDelegateUpdate;

            configApi.MeetingGroupApi.MeetingGroupStore += OnMeetingGroupStore;
            configApi.MeetingGroupApi.MeetingGroupUpdate += OnMeetingGroupUpdate;
            configApi.MeetingGroupApi.MeetingGroupDeletion += OnMeetingGroupDeletion;

            configApi.VoteApi.VoteStore += OnVotingStore;
            configApi.VoteApi.VoteDeletion += OnVoteDeletion;

            controlApi.DiscussionApi.MicOff += OnMicOff;
            controlApi.DiscussionApi.MicOn += OnMicOn;

            controlApi.VoteApi.VotingStart += OnVotingStart;
            controlApi.VoteApi.VotingStop += OnVotingStop;
            controlApi.VoteApi.VotingHold += OnVotingHold;
            controlApi.VoteApi.VotingContinue += OnVotingContinue;
            controlApi.VoteApi.VotingSelect += OnVotingSelect;
            controlApi.VoteApi.VotingTimer += OnVotingTimer;
            controlApi.VoteApi.VotingAccepted += OnVotingAccepted;
            controlApi.VoteApi.VotingRejected += OnVotingRejected;
            controlApi.VoteApi.VotingQuorumUpdated += OnVotingQuorumUpdated;

            controlApi.DcnSystemApi.masterMuteChange += onMasterMuteChange;
            controlApi.DcnSystemApi.masterVolumeChange += onMasterVolumeChange;
            controlApi.DiscussionApi.ChairmanPriorityListUpdated += onNumberofActivePriosChange;
            configApi.SeatDataApi.SeatUpdate += onSeatUpdate;

            controlApi.MeetingApi.AttendanceStart += onAttendanceStart;
            controlApi.MeetingApi.AttendanceStop += onAttendanceStop;

            // The initial status read and delegate retrieval come after all subscriptions, so
            // changes raised during or after them reach the handlers.
            UpdateApiDemonstratorMainForm();
            RetrieveDelegates();
        }

        #endregion

        /// <summary>
        /// The availability status is refreshed first, and only then is the connect/disconnect
        /// button enabled, so the button is offered alongside the status it acts on.
        /// </summary>
        private void UpdateApiDemonstratorMainForm()
        {
            UpdateAvailabilityStatus();
            btnConnectAndDisconnect.Enabled = true;
        }
    }
}
