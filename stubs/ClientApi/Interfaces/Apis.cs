// Stand-in for the conference system's client API (the interfaces of its Interfaces namespace);
// the real client library cannot be had. See README.md.
using System;

namespace Bosch.Dcn.Ecpc.Client.Api.Interfaces
{
    /// <summary>
    /// What the configuration and the control API have in common: the connection.
    /// </summary>
    public interface IApi : IDisposable
    {
        bool IsAvailable { get; }

        API_ERROR Initialize(string connectionString, string username, string password);

        API_ERROR Terminate();
    }

    public interface IConfigApi : IApi
    {
        event EventHandler AvailabilityChange;
        event EventHandler AuthorizationChange;

        bool IsConfigAllowed { get; }
        IMeetingDataApi MeetingApi { get; }
        IMeetingGroupApi MeetingGroupApi { get; }
        IDelegateDataApi DelegateApi { get; }
        IVoteDataApi VoteApi { get; }
        ISeatDataApi SeatDataApi { get; }
        ISystemApi SystemApi { get; }
    }

    public interface IControlApi : IApi
    {
        event EventHandler AuthorizationChange;

        bool IsControlAllowed { get; }
        IMeetingApi MeetingApi { get; }
        IDiscussionApi DiscussionApi { get; }
        IVoteApi VoteApi { get; }
        IDcnSystemApi DcnSystemApi { get; }
    }

    public interface IMeetingDataApi
    {
        event EventHandler<MeetingDataChangedEventArgs> MeetingDeletion;
        event EventHandler<MeetingDataChangedEventArgs> MeetingStore;
        event EventHandler<MeetingDataChangedEventArgs> MeetingUpdate;
        event EventHandler<SessionDataChangedEventArgs> SortPositionChanged;
        event EventHandler<SessionDataChangedEventArgs> SessionUpdate;

        API_ERROR RetrieveMeetings(ref int[] ids, ref MEETING_INFO[] infos);
        API_ERROR RetrieveMeetingSessions(int meetingId, ref int[] ids, ref SESSION_INFO[] infos);
        API_ERROR CopyMeeting(int meetingId, ref int newId);
        API_ERROR CopySession(int sessionId, out int newId);
        API_ERROR UpdateMeetingTitle(int meetingId, string title);
        API_ERROR UpdateSessionTitle(int sessionId, string title);
    }

    public interface IMeetingGroupApi
    {
        event EventHandler<MeetingGroupDataChangedEventArgs> MeetingGroupStore;
        event EventHandler<MeetingGroupDataChangedEventArgs> MeetingGroupUpdate;
        event EventHandler<MeetingGroupDataChangedEventArgs> MeetingGroupDeletion;

        API_ERROR RetrieveMeetingGroups(ref int[] ids, ref MEETING_GROUP_INFO[] infos);
        API_ERROR RetrieveMeetingGroupsById(int[] ids, ref MEETING_GROUP_INFO[] infos);
        API_ERROR AddMeetingGroup(ref int newId);
        API_ERROR UpdateMeetingGroup(int id, string title, string description);
    }

    public interface IDelegateDataApi
    {
        event EventHandler<RequestDataChangedEventArgs> RequestStore;
        event EventHandler<RequestDataChangedEventArgs> RequestUpdate;
        event EventHandler<RequestDataChangedEventArgs> RequestDeletion;
        event EventHandler<DelegateDataChangedEventArgs> DelegateDeletion;
        event EventHandler<DelegateDataChangedEventArgs> DelegateStore;
        event EventHandler<DelegateDataChangedEventArgs> DelegateUpdate;
        event EventHandler<DelegateRegistrationEventArgs> DelegateRegistration;
        event EventHandler<DelegateRegistrationEventArgs> DelegateRegistrationUpdate;
        event EventHandler<DelegateRegistrationEventArgs> DelegateUnregistration;

        bool IsDelegateRegistrationAllowed { get; }

        API_ERROR RetrieveRegisteredDelegatesForMeeting(int meetingId, ref int[] ids, ref PARTICIPATION_INFO[] infos);
        API_ERROR RetrieveSeatAssignmentForArea(int meetingId, int area, ref SEAT_ASSIGNMENT[] seats);
        API_ERROR UpdateRegistrationForDelegates(int meetingId, int[] ids, PARTICIPATION_INFO[] infos);
        API_ERROR RegisterDelegatesForMeeting(int meetingId, int[] ids, PARTICIPATION_INFO[] infos);
        API_ERROR RemoveAllRequestToSpeak(int id);
        API_ERROR ReadCard(ref int cardCode, ref int delegateId);
        API_ERROR ProduceCardForDelegate(int id);
        API_ERROR RetrieveDelegates(out int[] ids, out DELEGATE_INFO[] infos);
        API_ERROR RetrieveDelegateIdCardAssignments(int[] ids, out int[] cardIds);
        API_ERROR DeleteDelegates(int[] ids);
        API_ERROR UpdateDelegates(int[] ids, DELEGATE_INFO[] infos);
        API_ERROR AssignDelegateIdCards(int[] ids, int[] cardIds);
        API_ERROR StoreDelegates(DELEGATE_INFO[] infos, out int[] newIds);
    }

    public interface IVoteDataApi
    {
        event EventHandler<VoteDataChangedEventArgs> VoteStore;
        event EventHandler<VoteDataChangedEventArgs> VoteDeletion;

        API_ERROR CopyVoting(int id, out int newId);
        API_ERROR RetrieveVoteTemplatesById(int[] ids, out VOTE_TEMPLATE_INFO[] infos);
        API_ERROR RetrieveVotesById(int[] ids, out VOTE_INFO[] infos);
        API_ERROR RetrieveVoteTemplates(out int[] ids, out VOTE_TEMPLATE_INFO[] infos);
        API_ERROR RetrieveVotingScript(int sessionId, out int[] ids, out VOTE_INFO[] infos);
        API_ERROR DeleteVotes(int[] ids);
    }

    public interface ISeatDataApi
    {
        event EventHandler<SeatDataChangedEventArgs> SeatUpdate;

        API_ERROR UpdateNotebooker(int seatId, MicrophoneActivationMode mode);
    }

    public interface ISystemApi
    {
        API_ERROR RetrieveWebStreamingLicense(ref WEB_STREAMING_LICENSE state);
    }

    public interface IMeetingApi
    {
        event EventHandler MeetingStart;
        event EventHandler MeetingStop;
        event EventHandler SessionStart;
        event EventHandler SessionStop;
        event EventHandler<MeetingControlEventArgs> AttendanceStart;
        event EventHandler<MeetingControlEventArgs> AttendanceStop;

        API_ERROR StartMeetingById(int id);
        API_ERROR StopMeetingById(int id);
        API_ERROR StartSessionById(int id);
        API_ERROR StopSessionById(int id);
        API_ERROR RetrieveActiveMeetingId(ref int id);
        API_ERROR RetrieveActiveSessionId(ref int id);
        API_ERROR RetrieveDelegatesForActiveMeeting(ref DELEGATE[] delegates);
        API_ERROR InsertCard(int unitId, int cardCode);
    }

    public interface IDiscussionApi
    {
        event EventHandler SpeakersListUpdated;
        event EventHandler RequestToSpeakListUpdated;
        event EventHandler RequestToRespondListUpdated;
        event EventHandler RespondListUpdated;
        event EventHandler NotebookersListUpdated;
        event EventHandler DiscussionSettingsUpdate;
        event EventHandler MicOff;
        event EventHandler MicOn;
        event GroupTimerControlEventHandler GroupSpeechTimeUpdated;
        event TimeLeftControlEventHandler ParticipantTimeLeftUpdated;
        event EventHandler<ChairmanPriorityListUpdatedEventArgs> ChairmanPriorityListUpdated;

        API_ERROR SpeakNow(int delegateId, int seatId);
        API_ERROR StopSpeaking(int delegateId, int seatId);
        API_ERROR Shift(int delegateId, int seatId);
        API_ERROR AppendRequestToSpeak(int delegateId, int seatId);
        API_ERROR RemoveRequestToRespond(int delegateId, int seatId);
        API_ERROR RemoveRequestToSpeak(int delegateId, int seatId);
        API_ERROR CancelSpeaking(int delegateId, int seatId);
        API_ERROR InsertRequestToSpeak(int newDelegateId, int newSeatId, int oldDelegateId, int oldSeatId);
        API_ERROR ReplaceRequestToSpeak(int requestingDelegateId, int requestingSeatId, int withDelegateId, int withSeatId);
        API_ERROR RetrieveRespondList(ref PARTICIPANT[] participants);
        API_ERROR RetrieveRequestToRespondList(ref PARTICIPANT[] participants);
        API_ERROR RetrieveRequestToSpeakList(ref PARTICIPANT[] participants);
        API_ERROR RetrieveSpeakersList(ref PARTICIPANT[] participants);
        API_ERROR RetrieveNotebookersList(ref NOTEBOOKER_INFO[] notebookers);
        API_ERROR RetrieveGroupTimers(ref SESSION_GROUP_TIMER[] groupTimers);
        API_ERROR RemoveAllRequests();
        API_ERROR CancelAll();
        API_ERROR RetrieveDiscussionSettings(ref DISCUSSION_INFO settings);
        API_ERROR SetDiscussionSettings(DISCUSSION_INFO settings);
        API_ERROR RetrieveMicrophoneStatus(out SEAT_MICROPHONE_STATUS[] status);
        API_ERROR GetNumberOfActivePrios(out int keyPrios, out int virtualKeyPrios);
        API_ERROR SetChairmanPriority(int participantId, int seatId, bool on);
    }

    public interface IVoteApi
    {
        event EventHandler VotingStart;
        event EventHandler VotingStop;
        event EventHandler VotingHold;
        event EventHandler VotingContinue;
        event EventHandler VotingSelect;
        event EventHandler VotingAccepted;
        event EventHandler VotingRejected;
        event EventHandler VotingQuorumUpdated;
        event VotingTimerControlEventHandler VotingTimer;

        API_ERROR SelectVotingById(int id);
        API_ERROR RetrieveActiveVotingId(out int id);
        API_ERROR RetrieveVotingsForActiveSession(out int[] ids);
        API_ERROR StartAdhocVoting(ADHOC_VOTING_SETTINGS settings);
        API_ERROR SummonVoting();
        API_ERROR StartVotingById(int id);
        API_ERROR StopVoting();
        API_ERROR HoldVoting();
        API_ERROR ContinueVoting();
    }

    public interface IDcnSystemApi
    {
        event EventHandler<OnOffEventArgs> masterMuteChange;
        event EventHandler<CountEventArgs> masterVolumeChange;

        API_ERROR GetMasterVolume(out int volume);
        API_ERROR SetMasterVolume(int volume);
        API_ERROR GetMasterMute(out bool mute);
        API_ERROR SetMasterMute(bool mute);
    }
}
